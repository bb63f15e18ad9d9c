// A plain stand-in for Unity, the host: only what the scripts and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	/// <summary>
	/// Unlike Unity, which clones the original's components, this stub gives a fresh object with
	/// only the name, position and rotation.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name) { transform = { position = position, rotation = rotation } };
	public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
}

public class GameObject : Object {
	public static List<GameObject> scene = new();
	public string tag;
	public Transform transform;
	private List<Component> _components = new();
	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
	public static GameObject Find(string name) => scene.Find(o => o.name == name);
	public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
	public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; _components.Add(c); return c; }
	public Component GetComponent(string type) => _components.Find(c => c.GetType().Name == type);
	public void SendMessage(string methodName, object value = null) {
		foreach (Component c in _components) {
			MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			// A message with no receiver passes silently here, while Unity logs an error by
			// default.
			if (m != null) m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component {}
public class Collider : Component {}
public class ParticleEmitter : Component {}
public class AudioSource : Component { public void Play() => Debug.Log("Sound from " + gameObject.name); }

public class Transform : Component {
	public Transform parent;
	public Vector3 position, eulerAngles;
	public Quaternion rotation;
	public void Rotate(float x, float y, float z) { eulerAngles.x += x; eulerAngles.y += y; eulerAngles.z += z; }
}

public struct Vector3 { public float x, y, z; }
public struct Quaternion {}
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
