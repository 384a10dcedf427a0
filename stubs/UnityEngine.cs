// Stand-in for the Unity engine: just the members that src/ and example/ call; no drawing, no physics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);

    public override string ToString() => $"({x}, {y})";
}

public struct Quaternion { public static Quaternion identity; }
public class Transform { public Vector2 position; }

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        GameObject copy = new GameObject { tag = original.tag, transform = { position = position } };
        // Copies only component types, so fields stay at their defaults and no Awake is sent,
        // unlike Unity, which clones field values and runs Awake on the copy.
        original.components.ForEach(component => copy.AddComponent(component.GetType()));
        return copy;
    }
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class CircleCollider2D : Collider2D { }
public class Rigidbody2D : Component { public Vector2 velocity; }

public class Animator : Component
{
    public string trigger;
    public void SetTrigger(string name) => trigger = name;
}

public class GameObject
{
    public static List<GameObject> scene = new List<GameObject>();
    public string tag;
    public Transform transform = new Transform();
    internal List<Component> components = new List<Component>();

    public GameObject()
    {
        scene.Add(this);
    }

    public Component AddComponent(Type type)
    {
        Component component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            // Only non-public methods are found here, unlike Unity, which also calls public ones.
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)
                ?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public static class Physics2D { public static Vector2 gravity; }
public static class Screen { public static int width = 1080; }
public static class Time { public static float deltaTime = 0.1f; }

public static class Input
{
    public static Vector2 mousePosition;
    public static bool pressed, released;
    /// <summary>
    /// The button argument is ignored here, unlike Unity.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => pressed;
    public static bool GetMouseButtonUp(int button) => released;
}

public static class Random
{
    static System.Random random = new System.Random();
    public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}
