// Stand-in for the Unity engine: only what src/ uses.
namespace UnityEngine;

using System.Reflection;

public class SerializeField : Attribute { }

public class MonoBehaviour {
	public Transform transform = new();
	public List<object> components = new();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// This stub calls only this script's own method and skips it silently if absent, while Unity
	/// sends to every script on the GameObject and reports a missing receiver.
	/// </summary>
	public void SendMessage(string name) =>
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Camera { public bool enabled = true; }
public class AudioSource { public float pitch = 1; }
public class Renderer { public Material material = new(); }
public class Material { public Color color; }
public class Transform { public Vector3 localEulerAngles; }

public record struct Vector3(float x, float y, float z);

public record struct Color(float r, float g, float b) {
	public static Color red => new(1, 0, 0);
	public static Color green => new(0, 1, 0);
	public static Color Lerp(Color a, Color b, float t) =>
		new(Mathf.Lerp(a.r, b.r, t), Mathf.Lerp(a.g, b.g, t), Mathf.Lerp(a.b, b.b, t));
}

public static class Mathf {
	public static float Abs(float f) => Math.Abs(f);
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
	public static float PingPong(float t, float length) => length - Math.Abs(t % (2 * length) - length);
}

public static class Time { public static float time, deltaTime; }
