/*
 * Drives the shop scroll view: hiding resets its position, and the two show methods scroll it by
 * opposite amounts, 10 for dollars and -10 for chips.
 */
using UnityEngine;

public class ShopControl : BaseControlInformer {

    public UIScrollView scrollView;

    public override void Hide() {
        scrollView.ResetPosition();
    }

    public void ShowDollars() {
        scrollView.Scroll(10);
    }

    public void ShowChips() {
        scrollView.Scroll(-10);
    }
}
