// Stand-in for the Unity engine: only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Component {
		internal static List<Component> all = new();
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		/// <summary>
		/// Throws when the object has no GUITexture, whereas Unity's property returns null.
		/// </summary>
		public GUITexture guiTexture { get { return all.OfType<GUITexture>().First(c => c.gameObject == gameObject); } }
		public T[] GetComponentsInChildren<T>() {
			return all.Where(c => c.transform.IsBelow(transform)).OfType<T>().ToArray();
		}
	}

	public class MonoBehaviour : Component {
		public static void print(object message) { System.Console.WriteLine(message); }
	}

	public class GameObject {
		public Transform transform;
		public GameObject() { transform = AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			Component.all.Add(component);
			return component;
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
		internal bool IsBelow(Transform above) { return this == above || parent?.IsBelow(above) == true; }
	}

	public class GUITexture : Component {
		public Rect pixelInset;
		public Rect GetScreenRect() {
			return new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
		public bool HitTest(Vector3 point) { return GetScreenRect().Contains(point); }
	}

	public class GUIText : Component {}

	public struct Vector3 {
		public float x, y;
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector3 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public static class Screen {
		/// <summary>
		/// Settable here for the runner; in Unity both are read-only.
		/// </summary>
		public static int width, height;
	}

	public static class Input {
		public static Vector3 mousePosition;
		public static bool pressed;
		public static bool GetMouseButtonDown(int button) { return pressed && button == 0; }
	}

	public static class Application {
		public static string loadedLevelName, openedURL;
		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void OpenURL(string url) { openedURL = url; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> prefs = new();
		public static string GetString(string key) { return prefs.GetValueOrDefault(key, ""); }
		public static void SetString(string key, string value) { prefs[key] = value; }
	}
}
