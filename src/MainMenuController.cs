/*
 * Tracks which menu screen is open and keeps a stack of earlier states for Back. Awake collects
 * every BaseControlInformer under this object, inactive ones included. ChangeState pushes the
 * current state and Back pops it, so Shop, then Message, then Back returns to Shop. Show hides and
 * deactivates the old screen before activating the new one.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// City means that no screen is open.
/// </summary>
public enum MainMenuState { City, Shop, UpgradeFloor, Settings, SelectLanguage, PassiveIncome, Message }

public class MainMenuController : MonoBehaviour {
    public static MainMenuController Instance;

    public MainMenuState CurrentState { get; private set; }

    BaseControlInformer[] informers;
    readonly Stack<MainMenuState> history = new Stack<MainMenuState>();

    void Awake() {
        Instance = this;
        informers = transform.GetComponentsInChildren<BaseControlInformer>(true);
    }

    public BaseControlInformer GetInformer(MainMenuState state) {
        // Gives the first screen whose State matches, or null when none does, as for City.
        return System.Array.Find(informers, informer => informer.State == state);
    }

    public void ChangeState(MainMenuState state) {
        history.Push(CurrentState);
        Show(state);
    }

    public void Back() {
        if (history.Count > 0) {
            Show(history.Pop());
        }
    }

    public void ShowMessage() {
        ChangeState(MainMenuState.Message);
    }

    void Show(MainMenuState state) {
        var informer = GetInformer(CurrentState);
        if (informer != null) {
            informer.Hide();
            informer.gameObject.SetActive(false);
        }
        CurrentState = state;
        informer = GetInformer(state);
        if (informer != null) {
            informer.gameObject.SetActive(true);
        }
    }
}
