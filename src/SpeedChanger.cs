/*
 * Works as a radio group of speed buttons: a click resets every sibling to its original colour,
 * passes this speed to the upgrade window, then highlights this one.
 */
using UnityEngine;

public class SpeedChanger : MonoBehaviour {
    public Color selectColor;
    Color normColor;
    public UpgradeFloorControl window;
    public int speed;

    UISprite sprite;
    UIButton button;

    void Awake () {
        sprite = GetComponent<UISprite>();
        button = GetComponent<UIButton>();
        normColor = sprite.color;
    }
    public void Start() {
        // The selector whose speed is 1 selects itself at start, making it the default choice.
        if(speed == 1) {
            OnClick();
        }
    }

    void ResetColors() {
        // Searches from the parent, so this selector is also reset before it is highlighted again.
        SpeedChanger[] all = transform.parent.GetComponentsInChildren<SpeedChanger>();
        foreach (SpeedChanger changer in all) {
            changer.SetNormColor();
        }
    }

    public void SetNormColor() {
        sprite.color = normColor;
        button.defaultColor = normColor;
        button.CacheDefaultColor();
    }

	public void OnClick () {
        ResetColors();
        window.SetSpeed(speed);
        
        sprite.color = selectColor;
        button.defaultColor = selectColor;
        button.CacheDefaultColor();
    }
}
