// Stand-in for the Unity engine (UnityEngine), which cannot be had here and is not rebuilt: only the
// members that src/ calls, plus the few that the engine's part (the example, the tests) needs to run
// the scripts. Nothing is drawn, simulated or loaded; the engine's part builds the scenes and steps the
// frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Collider : Component {
	}

	public class Transform : Component {
		public Vector3 position;

		// No rotation is kept: nothing here draws, and no script reads one.
		public void LookAt (Transform target) {
		}

		// Turns the position by angle degrees about the axis through point (Rodrigues' rotation).
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Vector3 k = axis * (1f / axis.magnitude);
			Vector3 v = position - point;
			float radians = angle * (float)Math.PI / 180f;
			float cos = (float)Math.Cos (radians);
			float sin = (float)Math.Sin (radians);
			position = point + v * cos + Vector3.Cross (k, v) * sin + k * (Vector3.Dot (k, v) * (1f - cos));
		}
	}

	public class GameObject {
		public string name;
		public string tag = "Untagged";
		public Transform transform;
		bool active = true;
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		// Calls methodName, private ones included, on each component that has it; a method with no
		// parameter is called without the value. A disabled script gets no message here, so Start and
		// Update skip it as in the engine.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray ()) {
				if (component is Behaviour && !((Behaviour)component).enabled) {
					continue;
				}
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, method.GetParameters ().Length == 0 ? null : new object[] { value });
				}
			}
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up {
			get { return new Vector3 (0, 1, 0); }
		}

		public static Vector3 down {
			get { return new Vector3 (0, -1, 0); }
		}

		public float magnitude {
			get { return (float)Math.Sqrt (x * x + y * y + z * z); }
		}

		public static float Distance (Vector3 a, Vector3 b) {
			return (a - b).magnitude;
		}

		public static float Dot (Vector3 a, Vector3 b) {
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public override string ToString () {
			return string.Format ("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	public static class Time {
		public static float timeScale = 1f;
		// The frame's real length, set by whatever steps the frames.
		public static float unscaledDeltaTime;

		public static float deltaTime {
			get { return unscaledDeltaTime * timeScale; }
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class AudioListener {
		public static bool pause;
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class Application {
		// The running scene, set by the engine's part when it builds one.
		public static int loadedLevel;
		public static string loadedLevelName = "";
		// The scene index last asked for, -1 for none; the engine's part loads it.
		public static int requestedLevel = -1;

		public static void LoadLevel (int index) {
			Console.WriteLine ("Application.LoadLevel " + index);
			requestedLevel = index;
		}

		// No browser here: the URL is printed.
		public static void OpenURL (string url) {
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text;
	}
}

// Only imported by src/.
namespace UnityEngine.SceneManagement {
}
