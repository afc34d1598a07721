/*
 * Sets the localization language to this SystemLanguage's enum name, such as "English", then steps
 * the menu back.
 */
using UnityEngine;

public class SelectLanguageBtn : MonoBehaviour {

    public SystemLanguage Language;

    public void OnClick() {
        Localization.language = Language.ToString();
        MainMenuController.Instance.Back();
    }
}
