// Stands in for the Unity engine, which can't run here: only the members that the game's scripts call, and what
// PlayerLoop needs to drive them. A GameObject holds its components; Input and Time answer from what PlayerLoop
// sets for the frame; a scene load, quitting, a log line and a label are printed on standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject {
		internal static List<GameObject> all = new List<GameObject>();
		public string name;
		public Transform transform;
		List<Component> components = new List<Component>();

		public GameObject (string name, params Type[] components) {
			this.name = name;
			all.Add(this);
			transform = (Transform)AddComponent(typeof(Transform));
			foreach (var type in components)
				AddComponent(type);
		}

		public static GameObject Find (string name) => all.Find(o => o.name == name);

		public Component AddComponent (Type componentType) {
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();

		// Calls the method of that name on each script of this object that has one, as Unity calls Start or Update.
		public void SendMessage (string methodName) {
			// Only public methods are found here; Unity's SendMessage also reaches private ones
			// and logs an error when no script has the method.
			foreach (var script in components.OfType<MonoBehaviour>())
				script.GetType().GetMethod(methodName)?.Invoke(script, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		/// <summary>
		/// Always (1, 0, 0) here; Unity's right turns with the object's rotation.
		/// </summary>
		public Vector3 right => new Vector3(1, 0, 0);
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class Material {
		public Color color;
	}

	public struct Color {
		public float r, g, b, a;
		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public struct Vector2 {
		public float x, y;
		public static Vector2 zero => new Vector2();
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public static class Input {
		internal static string key;
		internal static bool mouseDown;
		public static bool GetKey (string name) => name == key;
		public static bool GetMouseButtonDown (int button) => button == 0 && mouseDown;
	}

	public static class Time {
		public static float time { get; internal set; }
	}

	public static class Application {
		public static bool isPlaying { get; internal set; } = true;

		public static void Quit () {
			Console.WriteLine("Application.Quit");
			isPlaying = false;
		}
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine("Debug.Log " + message);
		// Pauses Unity's editor; a built game goes on.
		public static void Break () {}
	}

	public static class GUILayout {
		public static void Label (string text) => Console.WriteLine("GUILayout.Label " + text);
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string sceneName) => Console.WriteLine("SceneManager.LoadScene " + sceneName);
	}
}
