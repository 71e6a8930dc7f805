// A stand-in for Unity: only what the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;
    static bool Dead(Object o) => o is null || o.destroyed;
    public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
    public override bool Equals(object o) => base.Equals(o);
    public override int GetHashCode() => base.GetHashCode();

    /// <summary>
    /// Marks the object dead at once, whereas Unity destroys it after the current Update; a
    /// destroyed component gets no OnDestroy here, unlike in Unity.
    /// </summary>
    public static void Destroy(Object o) { (o as GameObject)?.SendMessage("OnDestroy"); o.destroyed = true; }
}

public class GameObject : Object
{
    internal List<MonoBehaviour> components = new();
    public Transform transform;
    public GameObject() => transform = AddComponent<Transform>();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    public void SendMessage(string method) => components.ForEach(c => Call(c, method));

    static void Call(object target, string method) => target.GetType()
        .GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public T GetComponentInParent<T>() where T : class => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();
}

public class Transform : MonoBehaviour
{
    public Transform parent;
    /// <summary>
    /// Setting forward here changes neither up nor eulerAngles, whereas Unity derives all three
    /// from one rotation.
    /// </summary>
    public Vector3 position, eulerAngles, forward, up;
    public void LookAt(Vector3 target, Vector3 worldUp) => (forward, up) = (target + position * -1, worldUp);
}

public class RectTransform : MonoBehaviour { public Vector2 sizeDelta; }

public class Camera : MonoBehaviour { public static Camera main; public float orthographicSize; public void Render() { } }

public static class Screen { public static int width = 1920, height = 1080; }

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 down => new(0, -1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}
