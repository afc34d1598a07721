using System.Collections;
using UnityEngine;

public class CityController : MonoBehaviour {
    public UnlockFloorBtn unlockBtn;
    public float buildTime = 60;

    int maxId = 1;

    void Start() {
        unlockBtn.Init(this, maxId);
    }

    /// <summary>
    /// Hides the unlock button until the new restaurant is built; passedTime is the seconds already spent.
    /// </summary>
    public void CreateTimerBuilding(int passedTime) {
        unlockBtn.gameObject.SetActive(false);
        StartCoroutine(Build(buildTime - passedTime));
    }

    IEnumerator Build(float time) {
        yield return new WaitForSeconds(time);
        maxId++;
        unlockBtn.gameObject.SetActive(true);
        unlockBtn.Init(this, maxId);
    }
}
