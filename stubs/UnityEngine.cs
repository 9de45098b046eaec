// Stand-in for the Unity engine: the members the game's scripts call, and Host, the host's side
// of Unity, which loads an empty scene and plays frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		/// <summary>
		/// Clamps t only from above; Unity's Vector3.Lerp also clamps a negative t, giving a.
		/// </summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return t >= 1 ? b : a + (b - a) * t; }
	}

	public class Object {
		public string name;

		/// <summary>
		/// The copy keeps the original's name, unlike Unity, which appends "(Clone)" and also
		/// copies children and the position; here the Transform is new, at the origin.
		/// </summary>
		public static GameObject Instantiate(GameObject original) {
			GameObject copy = new GameObject(original.name);
			copy.SetActive(original.activeSelf);
			foreach(Component component in original.components.Skip(1)) { copy.Add((Component)component.MemberwiseClone()); }
			return copy;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			Add(component);
			return component;
		}

		internal void Add(Component component) {
			component.gameObject = this;
			components.Add(component);
			if(activeSelf) { Enable(component); }
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		/// <summary>
		/// Deactivating calls no OnDisable here, unlike Unity.
		/// </summary>
		public void SetActive(bool value) {
			if(value == activeSelf) { return; }
			activeSelf = value;
			if(value) { components.ForEach(Enable); }
		}

		public void SendMessage(string methodName, object value) {
			if(!activeSelf) { return; }
			foreach(Component component in components.ToArray()) { Host.Call(component, methodName, value); }
		}

		private void Enable(Component component) {
			if(component is MonoBehaviour behaviour && !behaviour.awake) {
				behaviour.awake = true;
				Host.Call(component, "Awake");
			}
			Host.Call(component, "OnEnable");
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	/// <summary>
	/// No rotation or scale: the world position is the parent's plus the local one.
	/// </summary>
	public class Transform : Component {
		private Transform parentTransform;
		public Vector3 localPosition { get; set; }

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 worldPosition = position;
				parentTransform = value;
				position = worldPosition;
			}
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}
	}

	public class MonoBehaviour : Component {
		internal bool awake, started;

		public void StartCoroutine(IEnumerator routine) { Host.Run(routine); }
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class WaitForEndOfFrame {}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application {
		/// <summary>
		/// The program's folder here, unlike Unity, where this is a per-user folder set by the
		/// platform.
		/// </summary>
		public static readonly string persistentDataPath = AppContext.BaseDirectory;
	}

	public static class Host {
		internal static List<GameObject> objects = new List<GameObject>();
		private static List<IEnumerator> routines = new List<IEnumerator>();

		public static void LoadScene() {
			objects.Clear();
			routines.Clear();
		}

		/// <summary>
		/// Start once and Update for each active behaviour, then the coroutines that are due.
		/// </summary>
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach(GameObject gameObject in objects.ToArray()) {
				foreach(MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray()) {
					if(!gameObject.activeSelf) { break; }
					if(!behaviour.started) {
						behaviour.started = true;
						Call(behaviour, "Start");
					}
					Call(behaviour, "Update");
				}
			}
			Resume(routine => !(routine.Current is WaitForEndOfFrame) && (!(routine.Current is WaitForSeconds wait) || (wait.seconds -= deltaTime) <= 0));
			Resume(routine => routine.Current is WaitForEndOfFrame);
		}

		internal static void Run(IEnumerator routine) {
			if(routine.MoveNext()) { routines.Add(routine); }
		}

		private static void Resume(Predicate<IEnumerator> due) {
			foreach(IEnumerator routine in routines.FindAll(due)) {
				routines.Remove(routine);
				Run(routine);
			}
		}

		internal static void Call(Component component, string methodName, params object[] args) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if(method != null) { method.Invoke(component, args); }
		}
	}
}
