// A plain stand-in for Unity's UnityEngine, not Unity: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Runs a minimal frame loop: objects live in one scene list, components are called by method name
/// through reflection, rigidbodies move under gravity only, and delayed invokes are timed by game
/// time.
/// </summary>
public struct Vector2 { public float x, y; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    /// <summary>
    /// Unlike Unity, which follows a damped spring and updates currentVelocity, this stub ignores
    /// currentVelocity and shrinks the gap to target by exp(-deltaTime/smoothTime) on each call.
    /// </summary>
    public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
    {
        float stay = MathF.Exp(-Time.deltaTime / smoothTime);
        return new Vector3(target.x + (current.x - target.x) * stay, target.y + (current.y - target.y) * stay, target.z + (current.z - target.z) * stay);
    }
}

public struct Quaternion { public static Quaternion identity; }

public class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) { } }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform;
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new() => Add(new T());
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    internal T Add<T>(T component) where T : Component { component.gameObject = this; components.Add(component); return component; }

    /// <summary>
    /// A message with no receiver is dropped silently here, whereas Unity's default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var behaviour in components.OfType<MonoBehaviour>().Where(b => b.enabled).ToList()) behaviour.Call(methodName, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject(original.name + "(Clone)");
        clone.transform.position = position;
        foreach (var c in original.components.Where(c => c != original.transform)) clone.Add((Component)c.MemberwiseClone());
        return clone;
    }
}

public class Transform : Component { public Vector3 position; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collision2D { public Component collider; public Vector2 relativeVelocity; }

public class MonoBehaviour : Component
{
    public bool enabled = true;
    public void Invoke(string methodName, float time) => Time.invokes.Add((Time.time + time, () => Call(methodName)));

    internal void Call(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public static class Time
{
    public static float deltaTime, time;
    internal static List<(float time, Action call)> invokes = new();

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        time += deltaTime;
        var objects = GameObject.scene.ToList();
        foreach (var o in objects) o.SendMessage("FixedUpdate");
        foreach (var o in objects)
            if (o.GetComponent<Rigidbody2D>() is Rigidbody2D rb)
            {
                rb.velocity.y -= 9.81f * deltaTime;
                rb.transform.position.x += rb.velocity.x * deltaTime;
                rb.transform.position.y += rb.velocity.y * deltaTime;
            }
        foreach (var o in objects) o.SendMessage("Update");
        foreach (var due in invokes.Where(i => i.time <= time).ToList())
        {
            invokes.Remove(due);
            due.call();
        }
    }
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}
