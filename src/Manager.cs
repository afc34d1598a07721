/*
 * Play sets IsPlaying at once through a coroutine, which clears it after waiting buffTime seconds.
 */
using System.Collections;
using UnityEngine;

public class Manager : MonoBehaviour {
    public float buffTime = 30;

    public bool IsPlaying { get; private set; }

    public void Play() {
        StartCoroutine(Buff());
    }

    IEnumerator Buff() {
        IsPlaying = true;
        yield return new WaitForSeconds(buffTime);
        IsPlaying = false;
    }
}
