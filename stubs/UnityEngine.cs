// A plain stand-in for the Unity engine: only the members src/ uses, and a frame loop.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// This stub keeps only a y angle, read as degrees by Transform.forward, unlike Unity's quaternion
/// with x, y, z and w components.
/// </summary>
public struct Quaternion { public float y; public static Quaternion identity; }

public enum KeyCode { Mouse0 }

public static class Time { public static float deltaTime = 0.02f, time; }

public static class Random
{
    static System.Random random = new(235);
    public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
}

public static class Input
{
    public static HashSet<string> held = new(), last = new();
    public static bool GetKey(string key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => GetKey(key.ToString()) && !last.Contains(key.ToString());
    public static float GetAxis(string axis) => axis == "Horizontal" ? Key("d") - Key("a") : Key("w") - Key("s");
    static float Key(string key) => GetKey(key) ? 1 : 0;
}

public class WaitForSeconds(float seconds) { public float end = Time.time + seconds; }

public class Collision { }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 forward => new(MathF.Sin(rotation.y * MathF.PI / 180), 0, MathF.Cos(rotation.y * MathF.PI / 180));
    /// <summary>
    /// Only y is applied here; x and z are ignored, unlike Unity, which rotates about all three
    /// axes.
    /// </summary>
    public void Rotate(float x, float y, float z) => rotation.y += y;
    /// <summary>
    /// Only z is applied, along forward; x and y are ignored, unlike Unity, which moves along all
    /// three local axes.
    /// </summary>
    public void Translate(float x, float y, float z) => position += forward * z;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public Component[] components;
    public float? destroyAt;

    public GameObject(params Component[] components)
    {
        this.components = components;
        foreach (var component in components) component.gameObject = this;
    }

    /// <summary>
    /// A missing component type throws here, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        Engine.Add(new GameObject(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray())
            { tag = original.tag, transform = new Transform { position = position, rotation = rotation } });

    public static void Destroy(GameObject obj, float delay = 0) => obj.destroyAt = Time.time + delay;
}

public class Rigidbody : Component { public Vector3 velocity; }

public class Collider : Component { public bool isTrigger; }

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Engine.coroutines.Add(routine);
}

public static class Engine
{
    public static List<GameObject> scene = new();
    public static List<IEnumerator> coroutines = new();
    static HashSet<(Collider, Collider)> touching = new();

    public static GameObject Add(GameObject obj)
    {
        scene.Add(obj);
        Send(obj, "Start");
        return obj;
    }

    public static void Step()
    {
        Time.time += Time.deltaTime;
        foreach (var obj in scene.ToList()) Send(obj, "Update");
        coroutines.RemoveAll(c => !(c.Current is WaitForSeconds wait && wait.end > Time.time) && !c.MoveNext());
        Input.last = Input.held;
        foreach (var body in All<Rigidbody>()) body.transform.position += body.velocity * Time.deltaTime;
        var now = (from a in All<Collider>() from b in All<Collider>()
                   where a != b && Vector3.Distance(a.transform.position, b.transform.position) < 1 select (a, b)).ToHashSet();
        foreach (var (a, b) in now.Except(touching))
            if (a.isTrigger || b.isTrigger) Send(a.gameObject, "OnTriggerEnter", b);
            else Send(a.gameObject, "OnCollisionEnter", new Collision());
        foreach (var (a, b) in touching.Except(now))
            if (a.isTrigger || b.isTrigger) Send(a.gameObject, "OnTriggerExit", b);
        touching = now;
        scene.RemoveAll(obj => obj.destroyAt <= Time.time);
    }

    static IEnumerable<T> All<T>() => scene.SelectMany(obj => obj.components.OfType<T>());

    static void Send(GameObject obj, string message, params object[] args)
    {
        foreach (var component in obj.components)
            component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
    }
}
