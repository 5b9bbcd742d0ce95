// Stand-in for the Unity engine: plays no sound, draws nothing, runs no frames, keeps PlayerPrefs in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component { }
public class MonoBehaviour : Component { }

public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public class Transform { public Vector3 localScale = new Vector3(1, 1, 1); }

public class GameObject
{
    public Transform transform = new();
    List<Component> components = new();
    /// <summary>
    /// Objects start inactive and AddComponent runs no messages, unlike Unity, where new objects
    /// are active and AddComponent calls Awake at once.
    /// </summary>
    bool active, awoken;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T();
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

    public void SetActive(bool value)
    {
        // Start runs here at once; Unity defers it to the first frame.
        if (value && !active)
            foreach (var message in awoken ? new[] { "OnEnable" } : new[] { "Awake", "OnEnable", "Start" })
                foreach (var component in components)
                    component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        awoken |= value;
        active = value;
    }
}

public class AudioSource : Component
{
    public float volume = 1, time;
    public bool isPlaying;
    public void Play() { isPlaying = true; time = 0; }
    public void Stop() { isPlaying = false; }
}

public static class AudioListener { public static float volume = 1; }

public static class PlayerPrefs
{
    static Dictionary<string, object> prefs = new();
    public static bool HasKey(string key) => prefs.ContainsKey(key);
    public static float GetFloat(string key) => prefs.GetValueOrDefault(key) is float value ? value : 0;
    public static int GetInt(string key) => prefs.GetValueOrDefault(key) is int value ? value : 0;
    public static void SetFloat(string key, float value) => prefs[key] = value;
    public static void SetInt(string key, int value) => prefs[key] = value;
}
