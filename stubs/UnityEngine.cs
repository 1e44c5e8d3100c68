// A plain stand-in for the Unity engine: only what the scripts call, and the frames that run them.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class RequireComponent : Attribute { public RequireComponent(Type type) {} }
public class GUIStyle {}
public record struct Rect(float x, float y, float width, float height);
public static class Screen { public static int width = 800; }
public static class Time { public static float time; }
public class AudioClip { public float length; }
public class WaitForSeconds(float seconds) { public float until = Time.time + seconds; }

/// <summary>
/// Draws nothing and returns true only for the style in GUI.pressed, unlike Unity, which draws a
/// button and reports a click.
/// </summary>
public static class GUI { public static GUIStyle pressed; public static bool Button(Rect position, string text, GUIStyle style) => style == pressed; }

public class GameObject
{
	public string tag;
	public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; Component.scene.Add(c); return c; }
}

public class Component
{
	public static List<Component> scene = new();
	public GameObject gameObject;
	public AudioSource audio => scene.OfType<AudioSource>().First(s => s.gameObject == gameObject);
}

public class AudioSource : Component { public AudioClip clip; public float volume; public void Play() {} public void Stop() {} }
public class ParticleSystem : Component { public bool enableEmission; }
public class Collider : Component {}

public class MonoBehaviour : Component
{
	bool started;
	IEnumerator routine;

	public static void print(object message) => Console.WriteLine(message);
	public static void Destroy(GameObject obj) => scene.RemoveAll(c => c.gameObject == obj);
	/// <summary>
	/// Holds one coroutine and replaces any running one, unlike Unity, which runs several.
	/// </summary>
	public void StartCoroutine(IEnumerator coroutine) { routine = coroutine; routine.MoveNext(); }
	public void StopAllCoroutines() => routine = null;
	void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

	public static void Frame(float seconds)
	{
		Time.time += seconds;
		foreach (MonoBehaviour b in scene.OfType<MonoBehaviour>().ToArray())
		{
			if (!b.started) { b.started = true; b.Call("Awake"); b.Call("Start"); }
			b.Call("Update");
			if (b.routine?.Current is WaitForSeconds wait && wait.until <= Time.time) b.routine.MoveNext();
			b.Call("OnGUI");
		}
		GUI.pressed = null;
	}
}
