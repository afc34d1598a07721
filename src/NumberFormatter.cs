using System.Globalization;

public static class NumberFormatter {
    static readonly string[] suffixes = { "", "K", "M", "B", "T" };

    /// <summary>
    /// Shortens a number with K, M, B or T and at most two decimals, e.g. 1500 gives "1.5K".
    /// </summary>
    public static string Minify(double value) {
        int i = 0;
        while (value >= 1000 && i < suffixes.Length - 1) {
            value /= 1000;
            i++;
        }
        return value.ToString("0.##", CultureInfo.InvariantCulture) + suffixes[i];
    }
}
