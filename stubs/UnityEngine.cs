// Plain stand-in for the Unity engine and its frame loop.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z)
{
    public static readonly Vector3 zero = new(), one = new(1, 1, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public static float time;
    internal static List<(float due, Action call)> invokes = new();

    public static void Pass(float seconds)
    {
        for (float end = time + seconds - 0.01f; time < end;)
        {
            time += 0.02f;
            invokes.FindAll(i => i.due <= time).ForEach(i => { invokes.Remove(i); i.call(); });
            GameObject.All.Where(g => g.activeSelf).SelectMany(g => g.components).ToList().ForEach(c => { c.Call("FixedUpdate"); c.Call("Update"); });
        }
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();

    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public class GameObject
{
    public static List<GameObject> All = new();
    public List<Component> components = new();
    public string name;
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        All.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        // Awake runs here even when the object is inactive, unlike Unity, which holds Awake back
        // until the object is first activated.
        component.Call("Awake");
        return component;
    }
}

public class Transform
{
    public Vector3 position, localScale = Vector3.one;
}

public class Component
{
    public GameObject gameObject;

    /// <summary>
    /// Gives a new object with only the name plus "(Clone)" and the position, unlike Unity, which
    /// copies the original along with its components.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new(original.name + "(Clone)") { transform = { position = position } };

    public static implicit operator bool(Component exists) => exists != null;

    public T GetComponent<T>() => gameObject.components.OfType<T>().First();

    internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Time.invokes.Add((Time.time + time, () => Call(methodName)));
}

public class Renderer : Component
{
    public Material material = new();
}

public class Material
{
    public Vector2 mainTextureOffset;
}

public class Animator : Component
{
    public void SetTrigger(string name) { }
}

public class AudioSource : Component
{
    public void Play() { }
}
