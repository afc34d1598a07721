// Stand-in for the NGUI widget kit: only the members the game calls, kept in memory; nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour {
    public string spriteName;
    public Color color = Color.white;
}

public class UILabel : MonoBehaviour {
    public string text;
    public Color color = Color.white;
}

public class UIButton : MonoBehaviour {
    public Color defaultColor;
    public void CacheDefaultColor() { }
}

public class UIScrollView : MonoBehaviour {
    public float position;
    public void Scroll(float delta) => position += delta;
    public void ResetPosition() => position = 0;
}

public static class Localization {
    static string current;
    public static event Action OnLocalize;

    public static string language {
        get => current;
        set {
            current = value;
            OnLocalize?.Invoke();
        }
    }

    public static string Get(string key) {
        // Rereads and splits the file on every call, whereas NGUI loads its table once and keeps
        // it in memory.
        var rows = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources/Localization.txt")).Select(l => l.Split(',')).ToArray();
        int column = Array.IndexOf(rows[0], current);
        var row = rows.FirstOrDefault(r => r[0] == key);
        return column > 0 && row != null ? row[column] : key;
    }
}
