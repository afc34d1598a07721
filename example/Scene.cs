// The engine's part: builds the scene as its Unity scene file would, starts it and delivers typed clicks.
using UnityEngine;

public static class Scene {
    /// <summary>
    /// Every object Build makes, keyed by the name given to Add. Build replaces the whole table,
    /// Run finds clicked buttons here and Get reads status widgets from it.
    /// </summary>
    static Dictionary<string, GameObject> objects;

    /// <summary>
    /// Registers the new object under name before adding T, so a repeated name would replace the
    /// earlier entry. An object made inactive here later gets no Awake or Start from Build.
    /// </summary>
    static T Add<T>(string name, Component parent = null, bool active = true) where T : Component, new() {
        var go = objects[name] = new GameObject(parent?.transform);
        go.SetActive(active);
        return go.AddComponent<T>();
    }

    /// <summary>
    /// Screens go under Menu, start inactive and are named after their state.
    /// MainMenuController.Awake therefore finds them among its inactive children, and Run can Get
    /// "Shop" or "UpgradeFloor".
    /// </summary>
    static T Screen<T>(MainMenuState state) where T : BaseControlInformer, new() {
        var screen = Add<T>(state.ToString(), objects["Menu"].transform, false);
        screen.State = state;
        return screen;
    }

    /// <summary>
    /// Throws KeyNotFoundException for a name Build never added.
    /// </summary>
    static T Get<T>(string name) => objects[name].GetComponent<T>();

    public static void Build() {
        objects = new();
        Add<MainMenuController>("Menu");
        var shop = Screen<ShopControl>(MainMenuState.Shop);
        shop.scrollView = shop.gameObject.AddComponent<UIScrollView>();
        var upgrade = Screen<UpgradeFloorControl>(MainMenuState.UpgradeFloor);
        upgrade.levelLbl = upgrade.gameObject.AddComponent<UILabel>();
        // These buttons are active children of the inactive screen. SendMessage checks only an
        // object's own flag, so they still receive Awake and Start.
        foreach (var speed in new[] { 1, 10, 100 }) {
            var changer = Add<SpeedChanger>("Speed" + speed, upgrade);
            changer.gameObject.AddComponent<UISprite>();
            changer.gameObject.AddComponent<UIButton>();
            changer.speed = speed;
            changer.selectColor = Color.red;
            changer.window = upgrade;
        }
        Screen<SettingsControl>(MainMenuState.Settings);
        Screen<SelectLanguageControl>(MainMenuState.SelectLanguage);
        Screen<PassiveIncomeControl>(MainMenuState.PassiveIncome);
        Screen<BaseControlInformer>(MainMenuState.Message);
        Add<PlayerComtext>("Player").CoinsCount = 1500;
        Add<Configs>("Configs");
        var sound = Add<SoundManager>("Sound");
        sound.source = sound.gameObject.AddComponent<AudioSource>();
        // Clips follow SoundType order, since SoundManager.Play indexes them by the enum's number.
        sound.clips = new[] { new AudioClip { name = "Click" }, new AudioClip { name = "PlayManager" } };
        Add<OpenShopBuyCoins>("BuyCoins");
        Add<OpenShopDollarsBtn>("ShopDollars");
        Add<OpenUpgrateBtn>("Upgrade").UpgradeObj = Add<BaseUpgradeObj>("Floor");
        Add<UISprite>("SoundBtn").gameObject.AddComponent<SoundBtn>();
        Add<SelectLanguageBtn>("English").Language = SystemLanguage.English;
        Add<SelectLanguageBtn>("Russian").Language = SystemLanguage.Russian;
        var managers = Add<ManagerControl>("Managers");
        // Pages follow ManagerType order for ManagerControl.OnChangePage. ElevatorPage starts
        // inactive, which Run reports as page Floor.
        managers.pages = new[] { Add<UISprite>("FloorPage", managers).gameObject, Add<UISprite>("ElevatorPage", managers, false).gameObject };
        foreach (var type in Enum.GetValues<ManagerType>()) {
            var tab = Add<PagesManagerBtn>(type + "Tab", managers);
            tab.control = managers;
            tab.type = type;
        }
        Add<PlayBuffBtn>("Buff").manager = Add<Manager>("Manager");
        var city = Add<CityController>("City");
        // CityController.Start calls Init on unlockBtn, so the field must be set before the Start
        // pass below.
        var unlock = city.unlockBtn = Add<UnlockFloorBtn>("Unlock", city);
        unlock.unlockPriceLbl = Add<UILabel>("UnlockPrice", unlock);
        (unlock.txt = Add<UILabel>("UnlockText", unlock)).text = "Новый ресторан";
        // Every Awake goes out before any Start, so singletons set in Awake, such as
        // MainMenuController.Instance, already exist during Start.
        foreach (var go in objects.Values) go.SendMessage("Awake");
        foreach (var go in objects.Values) go.SendMessage("Start");
    }

    /// <summary>Does what a typed line asks; answers with the scene's status.</summary>
    public static string Run(string line) {
        var menu = MainMenuController.Instance;
        // The rest of the line must be an exact MainMenuState name; anything else makes Enum.Parse
        // throw.
        if (line.StartsWith("open ")) menu.ChangeState(Enum.Parse<MainMenuState>(line[5..]));
        else if (line == "back") menu.Back();
        else if (line == "wait") MonoBehaviour.StepCoroutines();
        else if (objects.TryGetValue(line, out var button)) button.SendMessage("OnClick");
        else return "No button " + line;
        var unlock = Get<UnlockFloorBtn>("Unlock");
        // Colors print in the Color record's form, e.g. Color { r = 1, g = 0, b = 0, a = 1 } for
        // red, which the tests match.
        return $"{menu.CurrentState}, scroll {Get<UIScrollView>("Shop").position}, coins {Get<PlayerComtext>("Player").CoinsCount}, unlock "
            + (unlock.gameObject.activeSelf ? $"{unlock.unlockPriceLbl.text} {unlock.unlockPriceLbl.color} {unlock.txt.text}" : "hidden")
            + $", upgrade {Get<UILabel>("UpgradeFloor").text}, Speed10 {Get<UISprite>("Speed10").color}, sound {Get<UISprite>("SoundBtn").spriteName}"
            + $", page {(objects["ElevatorPage"].activeSelf ? "Elevator" : "Floor")}, buff {(Get<Manager>("Manager").IsPlaying ? "plays" : "off")}";
    }

    static void Main() {
        Build();
        // One status line per command until input ends.
        for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Run(line));
    }
}
