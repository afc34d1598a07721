/*
 * Rebuilds the scene for each case, runs its comma-separated commands through Scene.Run in order
 * and matches the last status against a regular expression. Build makes fresh objects, but static
 * state such as PlayerPrefs and waiting coroutines is not reset between cases.
 */
using Xunit;

public class SceneTests {
    [Theory]
    [InlineData("back", "^City, scroll 0,")]
    [InlineData("BuyCoins,BuyCoins", "^Shop, scroll -10,")]
    [InlineData("BuyCoins,back", "^City, scroll 0,")]
    [InlineData("open Shop,open Message,ShopDollars", "^Shop, scroll 10,")]
    [InlineData("open Message,ShopDollars", "^Shop, scroll 0,")]
    [InlineData("open Settings,open SelectLanguage,English", "^Settings,.* New restaurant,")]
    [InlineData("Upgrade,Speed10", "^UpgradeFloor,.*upgrade 1 > 11, Speed10 Color \\{ r = 1, g = 0,")]
    [InlineData("Upgrade,Speed10,Speed100", "upgrade 1 > 101, Speed10 Color \\{ r = 1, g = 1,")]
    [InlineData("ElevatorTab", "page Elevator,")]
    [InlineData("Buff", "buff plays$")]
    [InlineData("Buff,wait", "buff off$")]
    [InlineData("SoundBtn", "sound SoundOffBtnClick,")]
    [InlineData("Unlock", "coins 500, unlock hidden,")]
    [InlineData("Unlock,wait", "coins 500, unlock 10K Color \\{ r = 1, g = 0,")]
    [InlineData("Unlock,wait,Unlock", "^Message,.*coins 500,")]
    public void Clicks(string lines, string expected) {
        Scene.Build();
        string status = null;
        foreach (var line in lines.Split(',')) status = Scene.Run(line);
        // Matches searches anywhere in the status, so patterns anchor with ^ or $ only where
        // placement matters.
        Assert.Matches(expected, status);
    }
}
