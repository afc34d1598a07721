/*
 * Awake-set singleton that prices an unlock as unlockPrice times unlockPriceRate to the power id,
 * so with the defaults id 1 costs 10000.
 */
using UnityEngine;

public class Configs : MonoBehaviour {
    public static Configs instance;

    public double unlockPrice = 1000, unlockPriceRate = 10;

    void Awake() {
        instance = this;
    }

    public double GetUnlockPrice(int id) {
        return unlockPrice * System.Math.Pow(unlockPriceRate, id);
    }
}
