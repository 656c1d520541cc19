// A stand-in for the Unity engine.
using System.Collections;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public static List<IEnumerator> coroutines = [];
    public object[] components;
    /// <summary>
    /// Throws when absent, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
    public object Call(string message) => GetType().GetRuntimeMethods().First(method => method.Name == message).Invoke(this, null);
    /// <summary>
    /// Only queues the enumerator, unlike Unity, which runs it to its first yield at once.
    /// </summary>
    public void StartCoroutine(string methodName) => coroutines.Add((IEnumerator)Call(methodName));
}

public class WaitForSeconds(float seconds) { public float end = Time.time + seconds; }

public record struct Color(Vector3 rgb)
{
    public static Color red = new(Vector3.UnitX), green = new(Vector3.UnitY);
    public static Color Lerp(Color a, Color b, float t) => new(Vector3.Lerp(a.rgb, b.rgb, t));
}

public static class Mathf { public static float PingPong(float t, float length) => length - Math.Abs(t % (2 * length) - length); }

public static class Time { public static float time; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Input { public static bool held; public static bool GetMouseButton(int button) => held; }

public class Renderer { public Material material = new(); }

public class Material { public Color color; }

public class GUITexture { public Texture texture; }

public record Texture(string name);

public class RequireComponent(Type type) : Attribute { public Type type = type; }
