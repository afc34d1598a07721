/*
 * On click, plays the manager sound, then calls Play on the assigned manager.
 */
using UnityEngine;

public class PlayBuffBtn : MonoBehaviour {

    public Manager manager;

    public void OnClick() {
        SoundManager.instance.Play(SoundType.PlayManager);
        manager.Play();
    }
}
