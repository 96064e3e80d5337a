// Stand-in for the Unity engine, not Unity itself: only the members that the scripts in src/ call,
// and the host's side (Engine), which runs the frames as the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class HideInInspector : Attribute { }
	public class AddComponentMenu(string menuName) : Attribute { }
	public class RequireComponent(Type requiredComponent) : Attribute { }

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 forward => new(0f, 0f, 1f);
		public static Vector3 down => new(0f, -1f, 0f);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public record struct Quaternion(float x, float y, float z, float w) {
		public static Quaternion identity => new(0f, 0f, 0f, 1f);

		// Unity's order: about z, then x, then y.
		internal static Quaternion Euler(Vector3 e) => Axis(0f, 1f, 0f, e.y) * Axis(1f, 0f, 0f, e.x) * Axis(0f, 0f, 1f, e.z);
		static Quaternion Axis(float x, float y, float z, float degrees) {
			var half = degrees * Math.PI / 360.0;
			var s = (float)Math.Sin(half);
			return new(x * s, y * s, z * s, (float)Math.Cos(half));
		}
		public static Quaternion operator *(Quaternion a, Quaternion b) => new(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		public static Vector3 operator *(Quaternion q, Vector3 v) {
			var r = q * new Quaternion(v.x, v.y, v.z, 0f) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new(r.x, r.y, r.z);
		}
	}

	public record struct Rect(float x, float y, float width, float height);

	public static class Mathf {
		public static float Abs(float f) => Math.Abs(f);
	}

	public static class Random {
		static readonly System.Random random = new();
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public class Object {
		internal bool gone;

		// As in Unity, a destroyed object compares equal to null.
		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.gone;
		public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);

		public static void Destroy(Object obj, float t = 0f) {
			Engine.doomed.Add((obj, Time.time + t));
		}

		// Copies the original's object: a new component of each type, with its public fields.
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component {
			var from = original.gameObject;
			var clone = new GameObject(from.name + "(Clone)") { tag = from.tag };
			foreach (var c in from.components.Skip(1)) {
				var copy = clone.AddComponent(c.GetType());
				foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
					f.SetValue(copy, f.GetValue(c));
				}
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return (T)clone.components[from.components.IndexOf(original)];
		}
	}

	public class GameObject : Object {
		public string name;
		public string tag = "Untagged";
		internal readonly List<Component> components = new();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public Transform transform => (Transform)components[0];
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		internal Component AddComponent(Type type) {
			// Awake is not called here but in the next Engine.Step, unlike Unity, which calls it
			// within AddComponent; fields set just after adding are therefore seen by Awake.
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public void SendMessage(string methodName) {
			if (gameObject.components.ToList().Count(c => Engine.Send(c, methodName)) == 0) {
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }
		public void Translate(Vector3 translation) { position = position + rotation * translation; }
	}

	public class MonoBehaviour : Component {
		internal int state;
		public bool useGUILayout = true;
	}

	public class Camera : Component {
		public static Camera main => Engine.Objects.Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
	}

	// Plays from its creation for its duration.
	public class ParticleSystem : Component {
		public float duration = 5f;
		readonly float started = Time.time;
		/// <summary>
		/// Alive only for duration seconds after construction, ignoring looping and particle
		/// lifetimes, unlike Unity, where a looping system stays alive.
		/// </summary>
		public bool IsAlive() => Time.time < started + duration;
	}

	public static class GUI {
		/// <summary>
		/// Prints the text instead of drawing it, unlike Unity.
		/// </summary>
		public static void Label(Rect position, string text) { Console.WriteLine(text); }
		/// <summary>
		/// Prints the caption and returns true when Engine's pending click falls inside the rect,
		/// unlike Unity, which draws the button and reacts to the real mouse.
		/// </summary>
		public static bool Button(Rect position, string text) {
			Console.WriteLine("[" + text + "]");
			var c = Engine.click;
			return c != null && c.Value.x >= position.x && c.Value.x < position.x + position.width
				&& c.Value.y >= position.y && c.Value.y < position.y + position.height;
		}
	}

	public static class Application {
		public static int loadedLevel { get; private set; }
		/// <summary>
		/// Only records the index and makes the end of the current or next Step kill every object;
		/// unlike Unity, no scene is loaded.
		/// </summary>
		public static void LoadLevel(int index) {
			loadedLevel = index;
			Console.WriteLine("LoadLevel " + index);
			Engine.unload = true;
		}
	}

	// The host's side: what the engine does each frame.
	public static class Engine {
		public static readonly List<GameObject> Objects = new();
		internal static readonly List<(Object obj, float at)> doomed = new();
		internal static (float x, float y)? click;
		internal static bool unload;

		public static void Click(float x, float y) { click = (x, y); }

		public static void Step(float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Each("Awake", 0);
			Each("Start", 1);
			Each("Update", 2);
			Each("OnGUI", 2);
			click = null;
			foreach (var d in doomed.Where(d => d.at <= Time.time).ToList()) {
				doomed.Remove(d);
				Kill(d.obj);
			}
			if (unload) {
				unload = false;
				Objects.ToList().ForEach(Kill);
			}
		}

		// state: 0 new, 1 awake, 2 started
		static void Each(string message, int state) {
			foreach (var b in Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.state == state).ToList()) {
				if (state < 2) {
					b.state++;
				}
				Send(b, message);
			}
		}

		internal static bool Send(Component c, string message) {
			var m = c.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			m?.Invoke(c, null);
			return m != null;
		}

		static void Kill(Object o) {
			o.gone = true;
			if (o is GameObject g) {
				Objects.Remove(g);
				g.components.ForEach(c => c.gone = true);
			} else if (o is Component c) {
				c.gameObject.components.Remove(c);
			}
		}
	}
}
