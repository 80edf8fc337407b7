// Stands in for the Unity engine: nothing is drawn and no physics runs.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3 (float x, float y, float z)
{
	public static Vector3 zero => default;
	public float magnitude => MathF.Sqrt (x * x + y * y + z * z);
	public void Normalize () => this = this * (1 / magnitude);
	public static Vector3 operator - (Vector3 a, Vector3 b) => new (a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
}

public class GameObject
{
	internal static List<GameObject> scene = [];
	List<Component> components = [];
	public string name, tag;
	public bool activeSelf = true;
	public Transform transform = new ();
	public GameObject gameObject => this;

	public GameObject (string name)
	{
		this.name = name;
		scene.Add (this);
	}

	public void SetActive (bool value) => activeSelf = value;
	public static GameObject Find (string name) => scene.Find (o => o.activeSelf && o.name == name);
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

	public T AddComponent<T> () where T : Component, new ()
	{
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public void SendMessage (string method, params object[] args)
	{
		foreach (var c in components)
			c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args);
	}
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}

public class Transform { public Vector3 position; }
public class Collider : Component { }
/// <summary>
/// Keeps only the last force, where Unity feeds it to physics.
/// </summary>
public class Rigidbody : Component { public Vector3 velocity, force; public void AddForce (Vector3 force) => this.force = force; }
public class AudioSource : Component { public void Play () { } }
/// <summary>
/// Scales x and y by z, ignoring camera position and projection, unlike Unity.
/// </summary>
public class Camera : Component { public static Camera main; public Vector3 ScreenToWorldPoint (Vector3 p) => new (p.x * p.z, p.y * p.z, p.z); }
public static class Input { public static Vector3 mousePosition; }
public static class Time { public static float time; }
public static class Application { public static bool quit; public static void Quit () => quit = true; }
public class WaitForSeconds (float seconds) { public float end = Time.time + seconds; }

public class MonoBehaviour : Component
{
	static List<IEnumerator> routines = [];
	public static void print (object message) => Console.WriteLine (message);
	public static void Destroy (GameObject obj) => GameObject.scene.Remove (obj);

	public void StartCoroutine (IEnumerator routine)
	{
		routine.MoveNext ();
		routines.Add (routine);
	}

	public static void Frame (float seconds)
	{
		Time.time += seconds;
		// Each yield must be a WaitForSeconds here, unlike Unity, which also accepts null.
		routines.RemoveAll (r => Time.time >= ((WaitForSeconds) r.Current).end && !r.MoveNext ());
		// Inactive objects get Update too, unlike Unity.
		foreach (var obj in GameObject.scene.ToArray ())
			obj.SendMessage ("Update");
	}
}
