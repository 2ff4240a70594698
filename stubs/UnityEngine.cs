// A stand-in for the Unity engine, not the engine; its host services print what they would do.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    // Every object but prefabs.
    public static List<GameObject> Scene = new List<GameObject>();

    public string name;
    public bool activeSelf = true;
    public Transform transform;
    // Set on a prefab.
    public Func<GameObject> Recipe;
    internal List<Component> components = new List<Component>();

    public GameObject(string name, Func<GameObject> recipe = null)
    {
        this.name = name;
        Recipe = recipe;
        transform = AddComponent<Transform>();
        if (recipe == null) Scene.Add(this);
    }

    public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => Scene.Find(g => g.name == name && g.activeInHierarchy);
    public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;

    // Calls no Awake.
    public T AddComponent<T>() where T : Component, new()
    {
        T c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 localScale;
    public Vector3 eulerAngles;
    public void SetParent(Transform p) => parent = p;
    public void Rotate(Vector3 angles) => eulerAngles += angles;
}

public class MonoBehaviour : Component
{
    int state; // 0 new, 1 awoken, 2 started

    // Wakes, starts, then updates each behaviour of an active object.
    public static void RunFrame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        for (int phase = 0; phase < 3; phase++)
            for (int n = 0; n < GameObject.Scene.Count; n++)
                for (int k = 0; k < GameObject.Scene[n].components.Count; k++)
                    (GameObject.Scene[n].components[k] as MonoBehaviour)?.Run(phase);
    }

    void Run(int phase)
    {
        if (!gameObject.activeInHierarchy) return;
        if (state == 0) Call("Awake", 1);
        if (phase > 0 && state == 1) Call("Start", 2);
        if (phase == 2) Call("Update", 2);
    }

    // Moves to the state, then calls the method if the behaviour has one.
    void Call(string method, int next)
    {
        state = next;
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static GameObject Instantiate(GameObject original) => original.Recipe();
}

public static class Time
{
    public static float deltaTime;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 one = new(1, 1, 1), forward = new(0, 0, 1);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Color32(byte r, byte g, byte b, byte a);

// Missing art: blank.
public class Sprite
{
}

public static class Resources
{
    public static T Load<T>(string path) where T : new() => new T();
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("open URL " + url);
    public static void LoadLevel(string name) => Console.WriteLine("load scene " + name);
}

// Google Play Games on the device.
public static class Social
{
    public static void ShowLeaderboardUI() => Console.WriteLine("Google Play Games: leaderboard");
    public static void ShowAchievementsUI() => Console.WriteLine("Google Play Games: achievements");
}
