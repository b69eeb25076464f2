// Stand-in for the Unity engine: only what the scripts, tests and start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events { public delegate void UnityAction<T0>(T0 arg0); }

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	}

	public struct Quaternion { public float x, y, z, w; }

	public class RequireComponent : System.Attribute { public RequireComponent(System.Type type) {} }

	public enum AvatarIKGoal { LeftHand }

	public class Object {
		public string name;

		/// <summary>
		/// Makes an empty GameObject named after the original plus "(Clone)"; Unity copies the
		/// original and its components.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var go = new GameObject(original.name + "(Clone)");
			go.transform.position = position;
			go.transform.rotation = rotation;
			return go;
		}
	}

	public class GameObject : Object {
		static List<GameObject> wszystkie = new();
		internal List<Component> skladniki = new();
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			wszystkie.Add(this);
		}

		public static GameObject Find(string name) => wszystkie.Find(go => go.name == name);

		/// <summary>
		/// Start is never called here, unlike Unity, which calls it before the first frame.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { name = name, gameObject = this };
			skladniki.Add(c);
			Wyslij(c, "Awake");
			Wyslij(c, "OnEnable");
			return c;
		}

		public void SetActive(bool value) => SendMessage(value ? "OnEnable" : "OnDisable");

		public void SendMessage(string methodName, object value = null) {
			foreach( Component c in skladniki.ToArray())
				Wyslij(c, methodName, value);
		}

		static void Wyslij(Component c, string metoda, object wartosc = null) {
			var m = c.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { wartosc });
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => (T)gameObject.skladniki.Find(c => c is T);
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position, localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;
		Transform rodzic;

		public Transform parent {
			get => rodzic;
			set {
				rodzic = value;
				// Only localScale is divided by the parent's; Unity also adjusts position and
				// rotation to keep world values.
				localScale = new Vector3(localScale.x / value.localScale.x, localScale.y / value.localScale.y, localScale.z / value.localScale.z);
			}
		}
	}

	public class Animator : Component {
		Dictionary<string, object> ik = new();

		public void SetIKPosition(AvatarIKGoal goal, Vector3 v) => ik["P" + goal] = v;
		public void SetIKRotation(AvatarIKGoal goal, Quaternion v) => ik["R" + goal] = v;
		public void SetIKPositionWeight(AvatarIKGoal goal, float v) => ik["PW" + goal] = v;
		public void SetIKRotationWeight(AvatarIKGoal goal, float v) => ik["RW" + goal] = v;
		public Vector3 GetIKPosition(AvatarIKGoal goal) => (Vector3)ik["P" + goal];
		public Quaternion GetIKRotation(AvatarIKGoal goal) => (Quaternion)ik["R" + goal];
		public float GetIKPositionWeight(AvatarIKGoal goal) => (float)ik["PW" + goal];
		public float GetIKRotationWeight(AvatarIKGoal goal) => (float)ik["RW" + goal];
	}
}
