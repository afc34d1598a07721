/*
 * Awake-set singleton holding coins. ChangeCoins adds delta (negative to spend) and raises
 * OnChangeCoin, which direct writes to CoinsCount skip.
 */
using System;
using UnityEngine;

public class PlayerComtext : MonoBehaviour {
    public static PlayerComtext instance;

    public double CoinsCount;
    public event Action OnChangeCoin;

    void Awake() {
        instance = this;
    }

    public void ChangeCoins(double delta) {
        CoinsCount += delta;
        OnChangeCoin?.Invoke();
    }
}
