// A plain stand-in for the Unity engine: only what the scripts and the start call.
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    public static readonly List<GameObject> instantiated = new();

    /// <summary>
    /// Unlike Unity, only a GameObject can be passed, since anything else fails the cast, and each
    /// copy is also recorded in instantiated.
    /// </summary>
    public static T Instantiate<T>(T original) where T : Object
    {
        GameObject copy = (GameObject)original.MemberwiseClone();
        copy.components = copy.components.ConvertAll(c => (Component)c.MemberwiseClone());
        copy.components.ForEach(c => c.gameObject = copy);
        instantiated.Add(copy);
        return (T)(Object)copy;
    }

    public static implicit operator bool(Object o) => o is not null;
}

public class GameObject : Object
{
    internal List<Component> components = new();
    public bool activeSelf = true;
    public Transform transform => (Transform)components[0];
    public GameObject() => AddComponent<Transform>();
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 localPosition; }
public class Renderer : Component { public Material sharedMaterial; }
public class Material : Object { }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

/// <summary>
/// Values are kept only in memory, unlike Unity, which saves them between runs.
/// </summary>
public static class PlayerPrefs
{
    static readonly Dictionary<string, float> floats = new();
    public static bool HasKey(string key) => floats.ContainsKey(key);
    public static float GetFloat(string key) => floats.GetValueOrDefault(key);
    public static void SetFloat(string key, float value) => floats[key] = value;
}
