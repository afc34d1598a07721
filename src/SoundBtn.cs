/*
 * Toggles a sound preference stored in PlayerPrefs under "Sound" as "on" or "off", and swaps the
 * sprite to match; each click writes the key before Rebind reads it back.
 */
using UnityEngine;

public class SoundBtn : MonoBehaviour {
    public UISprite sprite;
    bool soundState = true;

    void Start() {
        if(sprite == null) {
            sprite = GetComponent<UISprite>();
        }
        Rebind();
    }

    public void Rebind() {
        // A missing key counts as on, and any stored value other than "on" counts as off.
        soundState = (PlayerPrefs.GetString("Sound", "on") == "on");

        if (soundState) {
            sprite.spriteName = "SoundBtn";
        } else {
            sprite.spriteName = "SoundOffBtnClick";
        }
    }
    
    public void OnClick() {
        soundState = !soundState;

        if (soundState) {
            PlayerPrefs.SetString("Sound", "on");
        } else {
            PlayerPrefs.SetString("Sound", "off");
        }

        Rebind();
        SoundManager.instance.ChackSound();
    }
}
