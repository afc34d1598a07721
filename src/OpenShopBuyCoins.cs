/*
 * Opens the shop from any other menu state and calls ShowChips to scroll it toward chips; clicking
 * while the shop is already open does nothing.
 */
using UnityEngine;

public class OpenShopBuyCoins : MonoBehaviour {

    public void OnClick() {
        if (MainMenuController.Instance.CurrentState != MainMenuState.Shop) {
            MainMenuController.Instance.ChangeState(MainMenuState.Shop);
            var info = (ShopControl)MainMenuController.Instance.GetInformer(MainMenuState.Shop);
            info.ShowChips();
        }
    }
}
