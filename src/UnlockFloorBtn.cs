/*
 * Shows the coin price to unlock a new restaurant, tints it red when the player can't afford it,
 * and on click spends the coins and calls CreateTimerBuilding(0) on the city. Init must run before
 * a click, since it sets the city and the price.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UnlockFloorBtn : MonoBehaviour {

    CityController city;
    public UILabel unlockPriceLbl, txt;

    double Price;

    void Start() {
        Localization.OnLocalize += OnLocalize;
    }

    void OnLocalize() {
        txt.text = Localization.Get("Новый ресторан");
    }

    public void Init(CityController city, int maxId) {
        this.city = city;
        // The price is looked up one below maxId; for example, maxId 3 reads unlock price index 2.
        Price = Configs.instance.GetUnlockPrice(maxId - 1);
        unlockPriceLbl.text = NumberFormatter.Minify(Price);
        if (PlayerComtext.instance != null) {
            PlayerComtext.instance.OnChangeCoin += UpdatePriceColor;
            UpdatePriceColor();
        } else {
            // If the player context does not exist yet, the coin subscription is retried once
            // after one second.
            StartCoroutine(LongUpdatePriceColor());
        }
    }

    void OnDestroy() {
        if(PlayerComtext.instance != null) {
            PlayerComtext.instance.OnChangeCoin -= UpdatePriceColor;
        }

        Localization.OnLocalize -= OnLocalize;
    }

    public void OnClick() {
        // Buys only when coins are at least the price; otherwise a message is shown and no coins
        // are spent.
        if(PlayerComtext.instance.CoinsCount >= Price) {
            city.CreateTimerBuilding(0);
            PlayerComtext.instance.ChangeCoins(-Price);
        } else {
            MainMenuController.Instance.ShowMessage();
        }
    }

    IEnumerator LongUpdatePriceColor() {
        yield return new WaitForSeconds(1);
        PlayerComtext.instance.OnChangeCoin += UpdatePriceColor;
        UpdatePriceColor();
    }

    public void UpdatePriceColor() {
        if(PlayerComtext.instance != null) {
            unlockPriceLbl.color = (PlayerComtext.instance.CoinsCount >= Price ? Color.white : Color.red);
        }
    }

    
}
