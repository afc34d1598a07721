/*
 * Awake-set singleton that plays clips by SoundType through one AudioSource. Awake applies the
 * saved mute setting first.
 */
using UnityEngine;

public enum SoundType { Click, PlayManager }

public class SoundManager : MonoBehaviour {
    public static SoundManager instance;

    public AudioSource source;
    /// <summary>
    /// One clip a SoundType, in its order.
    /// </summary>
    public AudioClip[] clips;

    void Awake() {
        instance = this;
        ChackSound();
    }

    public void Play(SoundType type) {
        source.PlayOneShot(clips[(int)type]);
    }

    public void ChackSound() {
        // Any stored value but "on" mutes; a missing key counts as on.
        source.mute = PlayerPrefs.GetString("Sound", "on") != "on";
    }
}
