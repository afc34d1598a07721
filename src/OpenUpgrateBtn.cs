/*
 * Binds the upgrade window to UpgradeObj through Init before ChangeState switches to it, so the
 * object is set when the window opens; a click sound follows.
 */
using UnityEngine;

public class OpenUpgrateBtn : MonoBehaviour {

    public BaseUpgradeObj UpgradeObj;

    public void OnClick() {
        var info = (UpgradeFloorControl)MainMenuController.Instance.GetInformer(MainMenuState.UpgradeFloor);
        info.Init(UpgradeObj);
        MainMenuController.Instance.ChangeState(MainMenuState.UpgradeFloor);
        SoundManager.instance.Play(SoundType.Click);
    }
}
