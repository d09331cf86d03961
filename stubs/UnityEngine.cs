// Stand-in for the Unity engine, with only what AdsManager uses.
using System;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool destroyed;

    // The engine's part when a scene puts a script on an object.
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }

    public static void Destroy(GameObject obj) => obj.destroyed = true;

    public static void DontDestroyOnLoad(GameObject obj) { }

    public static void print(object message) => Console.WriteLine(message);
}
