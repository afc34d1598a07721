using UnityEngine;

/// <summary>
/// A menu screen; MainMenuController opens the one whose State is asked for.
/// </summary>
public class BaseControlInformer : MonoBehaviour {
    public MainMenuState State;

    public virtual void Hide() {
    }
}
