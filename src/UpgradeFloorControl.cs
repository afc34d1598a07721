/*
 * Upgrade screen whose label previews the level after one upgrade at the current speed: level 1 at
 * speed 10 shows "1 > 11".
 */
using UnityEngine;

public class UpgradeFloorControl : BaseControlInformer {
    public UILabel levelLbl;

    BaseUpgradeObj upgradeObj;
    int speed = 1;

    public void Init(BaseUpgradeObj upgradeObj) {
        this.upgradeObj = upgradeObj;
        UpdateLevel();
    }

    /// <summary>
    /// speed is how many levels one upgrade buys.
    /// </summary>
    public void SetSpeed(int speed) {
        this.speed = speed;
        UpdateLevel();
    }

    void UpdateLevel() {
        // Before Init, SetSpeed only stores the speed.
        if (upgradeObj != null) {
            levelLbl.text = upgradeObj.level + " > " + (upgradeObj.level + speed);
        }
    }
}
