// Stand-in for the Unity engine: keeps the state that the scripts use and plays frames; draws and sounds nothing.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		bool destroyed;

		/// <summary>
		/// Takes effect at once here, so the object tests false right away; Unity waits until the
		/// end of the frame.
		/// </summary>
		public static void Destroy(Object obj) { obj.destroyed = true; }
		public static implicit operator bool(Object obj) { return obj != null && !obj.destroyed; }
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;

		public GameObject() { scene.Add(this); }

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			Engine.Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)components.Find(component => component is T); }
		public void SetActive(bool value) { activeSelf = value; }

		public void SendMessage(string methodName) {
			foreach (var component in components.ToArray()) Engine.Call(component, methodName);
		}
	}

	public class Component : Object { public GameObject gameObject; }
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { internal bool started; }
	public class ScriptableObject : Object {}
	public class Sprite : Object {}
	public class AudioClip : Object {}

	public class SpriteRenderer : Component {
		public Color color;
		public Sprite sprite;
		public int sortingOrder;
	}

	public class BoxCollider : Component {
		public bool enabled = true;
		public Vector3 size;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }

		/// <summary>
		/// isPlaying stays true until Stop, since no clip ever finishes here, unlike Unity.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public record struct Color(float r, float g, float b, float a);
	public record struct Vector3(float x, float y, float z);

	public static class Time { public static float deltaTime; }

	public static class Resources {
		/// <summary>
		/// Always returns a new asset named after the path, where Unity gives null for a missing
		/// one.
		/// </summary>
		public static T Load<T>(string path) where T : Object, new() { return new T { name = path }; }
		public static void UnloadUnusedAssets() {}
	}

	public static class Application {
		public static string loadedLevelName, openedURL;
		public static bool quitAsked;

		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void OpenURL(string url) { openedURL = url; }
		public static void Quit() { quitAsked = true; }
	}

	public static class Engine {
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (var gameObject in GameObject.scene.ToArray()) {
				foreach (var component in gameObject.components.ToArray()) {
					if (gameObject && gameObject.activeSelf && component is MonoBehaviour behaviour && behaviour.enabled) {
						if (!behaviour.started) {
							behaviour.started = true;
							Call(behaviour, "Start");
						}
						Call(behaviour, "Update");
					}
				}
			}
		}

		internal static void Call(Component component, string methodName) {
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
