// Stand-in for the Unity engine: only the members the game calls, kept in memory; nothing is drawn or played.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
    internal readonly List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject(Transform parent = null) {
        transform = AddComponent<Transform>();
        transform.parent = parent;
        parent?.children.Add(transform);
    }

    /// <summary>
    /// Only sets the flag, while Unity also runs OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>An inactive object gets no messages.</summary>
    public void SendMessage(string method) {
        if (!activeSelf) return;
        foreach (var c in components)
            c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
    }
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component {
    public Transform parent;
    internal readonly List<Transform> children = new();

    public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
        includeInactive || gameObject.activeSelf
            ? gameObject.components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>(includeInactive))).ToArray()
            : [];
}

public class MonoBehaviour : Component {
    static readonly List<IEnumerator> routines = new();

    public void StartCoroutine(IEnumerator routine) {
        if (routine.MoveNext()) routines.Add(routine);
    }

    /// <summary>Stands in for time passing: every routine goes on to its next yield.</summary>
    public static void StepCoroutines() => routines.RemoveAll(r => !r.MoveNext());
}

public class WaitForSeconds {
    /// <summary>
    /// Seconds are ignored: the wait ends at the next StepCoroutines, not after game time as in
    /// Unity.
    /// </summary>
    public WaitForSeconds(float seconds) { }
}

/// <summary>
/// Prints as Color { r = 1, ... }, unlike Unity's RGBA text; the tests match this form.
/// </summary>
public record struct Color(float r, float g, float b, float a = 1) {
    public static Color white => new(1, 1, 1);
    public static Color red => new(1, 0, 0);
}

public static class PlayerPrefs {
    static readonly Dictionary<string, string> values = new();
    public static string GetString(string key, string defaultValue) => values.GetValueOrDefault(key, defaultValue);
    public static void SetString(string key, string value) => values[key] = value;
}

public enum SystemLanguage { English, Russian }

public class AudioClip {
    public string name;
}

public class AudioSource : Component {
    public bool mute;

    public void PlayOneShot(AudioClip clip) {
        if (!mute) Console.WriteLine("Sound: " + clip.name);
    }
}
