using UnityEngine;

public enum ManagerType { Floor, Elevator }

public class ManagerControl : MonoBehaviour {
    /// <summary>
    /// One page a ManagerType, in its order.
    /// </summary>
    public GameObject[] pages;

    public void OnChangePage(ManagerType type) {
        for (int i = 0; i < pages.Length; i++) {
            pages[i].SetActive(i == (int)type);
        }
    }
}
