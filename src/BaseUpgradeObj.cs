/*
 * Holds an upgradeable object's level, starting at 1.
 */
using UnityEngine;

public class BaseUpgradeObj : MonoBehaviour {
    public int level = 1;
}
