// A plain stand-in for the Unity engine: only what src/ and Program.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => a * (1 - t) + b * t;
	}

	public struct Quaternion { public static Quaternion identity; }

	public static class Mathf { public static float Clamp (float value, float min, float max) => System.Math.Clamp(value, min, max); }

	/// <summary>
	/// Time.deltaTime is fixed at 0.02 in this stub, whereas in Unity it is the time of the last
	/// frame and varies.
	/// </summary>
	public static class Time { public const float deltaTime = 0.02f; }

	public static class Random {
		static System.Random random = new();
		public static int Range (int min, int max) => random.Next(min, max);
	}

	public static class Input {
		public static string keys = "";
		public static float GetAxis (string axisName) => keys.Contains("up") ? 1 : keys.Contains("down") ? -1 : 0;
		public static bool GetMouseButton (int button) => keys.Contains("click");
	}

	public class Object {
		/// <summary>
		/// Destroy removes the object at once here, while Unity defers destruction until the end of
		/// the current frame.
		/// </summary>
		public static void Destroy (Object obj) => GameObject.scene.Remove(obj as GameObject);

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject { tag = original.tag };
			copy.transform.position = position;
			foreach (Component component in original.components)
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.SendMessage("Awake");
			return copy;
		}
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public string tag;
		public Transform transform;
		internal List<Component> components = new();

		public GameObject ()
		{
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component => components.Find(c => c is T) as T;
		public static GameObject FindGameObjectWithTag (string tag) => scene.Find(o => o.tag == tag);

		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}

	public class Transform : Component {
		Vector3 offset;
		Transform parentTransform;
		public Vector3 position { get => parentTransform == null ? offset : parentTransform.position + offset; set => offset = parentTransform == null ? value : value + parentTransform.position * -1; }
		public Transform parent { get => parentTransform; set { Vector3 world = position; parentTransform = value; position = world; } }
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class TextMesh : Component { public string text; }

	public class Rigidbody : Component {
		public bool isKinematic;
		public Vector3 velocity;
		public void AddForce (Vector3 force) { velocity += force * Time.deltaTime; }
		/// <summary>
		/// FixedUpdate moves the body by its velocity even when isKinematic is set, unlike Unity,
		/// where a kinematic body is not moved by physics.
		/// </summary>
		void FixedUpdate () { transform.position += velocity * Time.deltaTime; }
	}
}
