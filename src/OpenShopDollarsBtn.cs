/*
 * Steps the menu back first; if that lands on the shop, the shop view scrolls to its dollars side,
 * otherwise the shop state is opened with no scroll.
 */
using UnityEngine;

public class OpenShopDollarsBtn : MonoBehaviour {

    public void OnClick() {
        MainMenuController.Instance.Back();
        if(MainMenuController.Instance.CurrentState == MainMenuState.Shop) {
            var info = (ShopControl)MainMenuController.Instance.GetInformer(MainMenuState.Shop); 
            info.ShowDollars();
        } else {
            MainMenuController.Instance.ChangeState(MainMenuState.Shop);
        }
    }
}
