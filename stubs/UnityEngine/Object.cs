// A plain stand-in for the Unity engine's object model, with only what src/ calls; not the real engine.
// The host builds objects with AddComponent and runs their messages with SendMessage.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>Seconds after which Destroy was asked to remove this object; null while not asked.</summary>
		public float? destroyAfter;

		public static void Destroy(Object obj, float t) { obj.destroyAfter = t; }

		/// <summary>Makes a bare clone at the given place; the original keeps it in clones.</summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var clone = new GameObject(original.name + "(Clone)") { layer = original.layer };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			original.clones.Add(clone);
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		public void Rotate(float xAngle, float yAngle, float zAngle) { rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle); }
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		public int layer;
		public bool activeSelf = true;
		public Transform transform;
		public List<GameObject> clones = new List<GameObject>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		/// <summary>Runs the named method, private ones too, on each component that has it.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null)
					m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}
}
