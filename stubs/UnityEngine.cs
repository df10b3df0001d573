// Stands in for the Unity engine: what src/ calls, and fields the host's part sets and reads.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;
public enum SendMessageOptions { RequireReceiver }
public enum RuntimePlatform { WindowsEditor, Android }
public enum KeyCode { None, Escape }

public record struct Vector3(float x, float y, float z) {
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float k) => new(a.x * k, a.y * k, a.z * k);
}

// A rotation is kept as the unit direction it faces.
public record struct Quaternion(Vector3 forward) {
	public static Quaternion LookRotation(Vector3 d) => new(d * (1 / d.magnitude));
	/// <summary>
	/// Blends the two directions along a straight line and rescales, where Unity's Slerp turns
	/// along the arc.
	/// </summary>
	public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => LookRotation(a.forward + (b.forward - a.forward) * Math.Clamp(t, 0, 1));
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = new(new(0, 0, 1));
	public Vector3 forward => rotation.forward;
}

public class GameObject {
	static readonly List<GameObject> all = new();
	readonly List<MonoBehaviour> parts = new();
	public string name, tag;
	public Transform transform = new();
	public GameObject(string name) { this.name = name; all.Add(this); }
	public static GameObject FindWithTag(string tag) => all.Find(o => o.tag == tag);
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		var c = new T { gameObject = this };
		// Only Awake runs here; Unity also runs OnEnable, then Start before the first Update.
		parts.Add(c); Call(c, "Awake", null); return c;
	}
	public void SendMessage(string m, object v = null) {
		if (parts.FindAll(c => Call(c, m, v)).Count == 0)
			Console.Error.WriteLine($"{m} has no receiver");
	}
	static bool Call(object c, string m, object v) {
		var f = c.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		f?.Invoke(c, f.GetParameters().Length == 0 ? null : new[] { v });
		return f != null;
	}
}

public class MonoBehaviour {
	internal GameObject gameObject;
	public Transform transform => gameObject.transform;
	public void SendMessage(string m, object v = null, SendMessageOptions o = 0) => gameObject.SendMessage(m, v);
}

public class Collider(GameObject gameObject) { public string name => gameObject.name; }

public static class Time { public static float deltaTime = 0.02f; }
public static class Screen { public static int width = 800, height = 600; }
public static class Input { public static KeyCode held; public static bool GetKey(KeyCode k) => k == held; }

public static class Application {
	public static RuntimePlatform platform;
	public static object level;
	public static string url;
	public static bool quit;
	public static void LoadLevel(object scene) => level = scene;
	public static void Quit() => quit = true;
	public static void OpenURL(string u) => url = u;
}

public class GUIStyle { }
public record struct Rect(float x, float y, float width, float height);
public static class GUI {
	public static List<(Rect, string)> drawn = new();
	public static (float x, float y) click;
	public static void Box(Rect r, string text, GUIStyle style) => drawn.Add((r, text));
	public static bool Button(Rect r, string text, GUIStyle style = null) {
		drawn.Add((r, text));
		// Counts as pressed on every call whose rect holds the fixed click point; Unity returns
		// true only during the event of an actual click.
		return click.x >= r.x && click.x < r.x + r.width && click.y >= r.y && click.y < r.y + r.height;
	}
}
