// Stands in for the Unity engine on an Android phone, with Android's log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class MonoBehaviour { }

public enum KeyCode { Escape, Menu }
public enum RuntimePlatform { Android }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

public record struct Color(float r, float g, float b, float a);
public record struct Touch(Vector3 position);
public record struct Ray(Vector3 origin);
public struct RaycastHit { public Transform transform; }

public class Transform
{
    public string name;
    public Vector3 position, localScale = new(1, 1, 1);
    public List<MonoBehaviour> components = new();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public Transform transform;
    public GameObject(string name)
    {
        transform = new Transform { name = name };
        scene.Add(this);
    }
}

public class Camera
{
    public static Camera main = new();
    public Vector3 position;
    public Ray ScreenPointToRay(Vector3 point) => new(new Vector3(position.x + point.x / 100, position.y + point.y / 100, position.z));
}

public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
    {
        Vector3 origin = ray.origin;
        // This stub hits every scene object as a box from its position and scale, with no
        // colliders, unlike Unity, which only hits colliders.
        hit = new RaycastHit { transform = GameObject.scene.Select(g => g.transform).Where(t => t.position.z > origin.z && t.position.z - origin.z <= maxDistance
            && Math.Abs(t.position.x - origin.x) <= t.localScale.x / 2 && Math.Abs(t.position.y - origin.y) <= t.localScale.y / 2).MinBy(t => t.position.z) };
        return hit.transform != null;
    }
}

public static class Input
{
    static Touch[] touches = { };
    static int touchesBefore;
    static KeyCode? heldKey;
    public static int touchCount => touches.Length;
    public static Vector3 mousePosition => touchCount > 0 ? touches[0].position : default;
    public static Touch GetTouch(int index) => touches[index];
    public static bool GetKey(KeyCode key) => heldKey == key;
    public static bool GetMouseButtonDown(int button) => button == 0 && touchCount > 0 && touchesBefore == 0;
    public static bool GetMouseButtonUp(int button) => button == 0 && touchCount == 0 && touchesBefore > 0;

    public static void SetFrame(Touch[] fingers, KeyCode? key)
    {
        touchesBefore = touchCount;
        touches = fingers;
        heldKey = key;
    }
}

public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
/// <summary>
/// Fixed at a quarter second in this stub, unlike Unity, where it is the time since the last frame.
/// </summary>
public static class Time { public static float deltaTime => 0.25f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Application
{
    public static RuntimePlatform platform => RuntimePlatform.Android;
    public static void Quit() => Environment.Exit(0);
}

public class AndroidJavaClass
{
    public AndroidJavaClass(string className) { }
    public T CallStatic<T>(string methodName, params object[] args)
    {
        // Only prints and returns default here, where Unity would call the named Java method.
        Console.WriteLine($"{methodName.ToUpper()}/{args[0]}: {args[1]}");
        return default;
    }
}
