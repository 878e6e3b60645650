// A plain stand-in of the Unity engine, with only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Vector = System.Numerics.Vector3;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Unlike Unity, the object leaves the scene at once rather than at the end of the frame, and
    /// passing a component does nothing instead of removing that component.
    /// </summary>
    public static void Destroy(Object obj) => PlayerLoop.scene.Remove(obj as GameObject);

    public override string ToString() => $"{name} ({GetType().FullName})";
}

public class GameObject : Object
{
    public string tag = "Untagged";
    public bool activeSelf = true;
    public Transform transform { get; }
    internal readonly List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        PlayerLoop.scene.Add(this);
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => activeSelf = value;

    public static GameObject Find(string name) => PlayerLoop.Active().FirstOrDefault(o => o.name == name);

    /// <summary>
    /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => PlayerLoop.Active().Where(o => o.tag == tag).ToArray();
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public static void print(object message) => Debug.Log(message);
}

// No parents. Rotate and Translate work in the object's own space.
public class Transform : Component
{
    public Vector3 position;
    public Quaternion localRotation = Quaternion.Euler(0, 0, 0);
    public Vector3 forward => localRotation * new Vector3(0, 0, 1);

    public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);

    public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));

    public void Translate(Vector3 translation) => position = position + localRotation * translation;

    public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
}

public class Light : Behaviour
{
    public float intensity = 1;
}

public class Camera : Behaviour
{
    public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").FirstOrDefault()?.GetComponent<Camera>();
}

public class Rigidbody : Component
{
    public Vector3 velocity;
}

public abstract class Collider : Component
{
    public abstract Bounds bounds { get; }
}

public class BoxCollider : Collider
{
    public Vector3 size = new(1, 1, 1);
    /// <summary>
    /// Unlike Unity, the box ignores the object's rotation and scale and stays axis-aligned around
    /// its position.
    /// </summary>
    public override Bounds bounds => new() { min = transform.position - size * 0.5f, max = transform.position + size * 0.5f };
}

public struct Bounds
{
    public Vector3 min, max;
}

public struct RaycastHit
{
    public Collider collider;
}

public static class Physics
{
    // The nearest box the ray enters; one that holds the origin is not hit.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        hit = default;
        foreach (var box in PlayerLoop.Active<Collider>())
        {
            Vector toMin = (box.bounds.min - origin) / (Vector)direction, toMax = (box.bounds.max - origin) / (Vector)direction;
            Vector near = Vector.Min(toMin, toMax), far = Vector.Max(toMin, toMax);
            float enter = Math.Max(near.X, Math.Max(near.Y, near.Z));
            if (enter > 0 && enter <= Math.Min(far.X, Math.Min(far.Y, far.Z)) && enter <= maxDistance)
                (maxDistance, hit.collider) = (enter, box);
        }
        return hit.collider != null;
    }

    public static bool CheckSphere(Vector3 position, float radius) => PlayerLoop.Active<Collider>().Any(box =>
        Vector.Distance(Vector.Clamp(position, box.bounds.min, box.bounds.max), position) <= radius);
}

// Each frame, on the enabled scripts of active objects: Start once, FixedUpdate, physics, Update.
public static class PlayerLoop
{
    public static readonly List<GameObject> scene = new();
    static readonly HashSet<MonoBehaviour> started = new();
    static readonly HashSet<(Collider, Collider)> touching = new();

    public static void Run(int frames)
    {
        for (int frame = 0; frame < frames; frame++)
        {
            Send(Scripts(Active()).Where(started.Add), "Start");
            Send(Scripts(Active()), "FixedUpdate");
            // Unlike Unity, FixedUpdate and physics run exactly once per frame, whatever the frame
            // time.
            Simulate();
            Send(Scripts(Active()), "Update");
        }
    }

    public static void Clear()
    {
        scene.Clear();
        started.Clear();
        touching.Clear();
        Input.axes.Clear();
        Input.pressed.Clear();
    }

    internal static GameObject[] Active() => scene.Where(o => o.activeSelf).ToArray();

    internal static IEnumerable<T> Active<T>() => Active().Select(o => o.GetComponent<T>()).Where(c => c != null);

    static IEnumerable<MonoBehaviour> Scripts(params GameObject[] objects) =>
        objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(s => s.enabled);

    static void Send(IEnumerable<MonoBehaviour> scripts, string message, params object[] args)
    {
        foreach (var script in scripts.ToList())
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
    }

    // Moves the Rigidbodies, then tells both boxes of each pair that begins to overlap.
    static void Simulate()
    {
        foreach (var body in Active<Rigidbody>())
            body.transform.position = body.transform.position + body.velocity * Time.fixedDeltaTime;
        var boxes = Active<Collider>().ToList();
        foreach (var box in boxes)
            foreach (var other in boxes.Where(o => o != box))
            {
                Vector min = Vector.Max(box.bounds.min, other.bounds.min), max = Vector.Min(box.bounds.max, other.bounds.max);
                if (min.X >= max.X || min.Y >= max.Y || min.Z >= max.Z) touching.Remove((box, other));
                else if (touching.Add((box, other))) Send(Scripts(box.gameObject), "OnTriggerEnter", other);
            }
    }
}

public static class Time
{
    /// <summary>
    /// In Unity deltaTime changes from frame to frame; here it is fixed.
    /// </summary>
    public const float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
}

public enum KeyCode { F, Mouse0 }

// The host holds the axes and keys until the scene is emptied.
public static class Input
{
    public static readonly Dictionary<string, float> axes = new();
    public static readonly HashSet<KeyCode> pressed = new();

    /// <summary>
    /// Unlike Unity, the value is not smoothed, and an unknown axis gives 0 instead of throwing.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

    /// <summary>
    /// Unlike Unity, a held key reports true in every frame, not only in the frame it was pressed.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);

    public static bool GetMouseButtonDown(int button) => pressed.Contains(KeyCode.Mouse0 + button);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    // No renderer: the ray is logged.
    public static void DrawRay(Vector3 start, Vector3 dir, Color color) => Log($"DrawRay {start} {dir} {color}");
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static implicit operator Vector(Vector3 v) => new(v.x, v.y, v.z);
    public static implicit operator Vector3(Vector v) => new(v.X, v.Y, v.Z);

    public static Vector3 up => new(0, 1, 0);

    public static Vector3 operator +(Vector3 a, Vector3 b) => (Vector)a + (Vector)b;
    public static Vector3 operator -(Vector3 a, Vector3 b) => (Vector)a - (Vector)b;
    public static Vector3 operator *(Vector3 a, float d) => (Vector)a * d;
    public static Vector3 operator *(float d, Vector3 a) => a * d;

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(float d, Vector2 a) => new(a.x * d, a.y * d);

    public override string ToString() => $"({x:F2}, {y:F2})";
}

public struct Quaternion
{
    const float Deg2Rad = MathF.PI / 180;
    System.Numerics.Quaternion q;

    // Unity's order: z, x, then y.
    public static Quaternion Euler(float x, float y, float z) =>
        new() { q = System.Numerics.Quaternion.CreateFromYawPitchRoll(y * Deg2Rad, x * Deg2Rad, z * Deg2Rad) };

    public static Quaternion operator *(Quaternion a, Quaternion b) => new() { q = a.q * b.q };
    public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector.Transform(point, rotation.q);
}

public struct Color
{
    string name;

    public static Color red => new() { name = "red" };

    public override string ToString() => name;
}

public static class Mathf
{
    public const float Infinity = float.PositiveInfinity;

    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}
