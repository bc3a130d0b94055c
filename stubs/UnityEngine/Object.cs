// A plain stand-in for the Unity engine: objects, components and their messages, with only the
// members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.Active().OfType<T>().FirstOrDefault();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			// Only the object's own components are copied, each as a shallow memberwise copy, and
			// children are left out; Unity clones the whole hierarchy.
			foreach (var c in source.components.Where(c => !(c is Transform)))
			{
				var clone = c.Clone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			Engine.Print(copy.name + " created");
			if (!Engine.Loading)
				Engine.Wake(copy);
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// Here the object is destroyed at once, with its children and OnDisable handled before
			// the call returns; Unity waits until the end of the current frame.
			if (obj is GameObject go && Engine.Objects.Contains(go))
			{
				foreach (var child in Engine.Objects.Where(o => o.transform.parent == go.transform).ToList())
					Destroy(child);
				if (go.activeInHierarchy)
					Engine.SendAll(go, "OnDisable");
				Engine.Objects.Remove(go);
				Engine.Print(go.name + " destroyed");
			}
			else if (obj is Component c && c.gameObject.components.Remove(c) && c.gameObject.activeInHierarchy)
				Engine.Send(c, "OnDisable");
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public void SetActive(bool value)
		{
			if (value == activeSelf)
				return;
			var tree = Engine.Objects.Where(go => go == this || go.transform.IsChildOf(transform)).ToList();
			var before = tree.Where(go => go.activeInHierarchy).ToList();
			activeSelf = value;
			if (Engine.Loading)
				return;
			Engine.Print(name + (value ? " shown" : " hidden"));
			foreach (var go in tree)
			{
				if (go.activeInHierarchy && !before.Contains(go))
					Engine.Wake(go);
				else if (!go.activeInHierarchy && before.Contains(go))
					Engine.SendAll(go, "OnDisable");
			}
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(c => need.type.IsInstanceOfType(c)))
					AddComponent(need.type);
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (!Engine.Loading && Engine.Objects.Contains(this) && activeInHierarchy)
				Engine.Wake(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (var c in components.ToList())
				received |= Engine.Send(c, methodName, value);
			if (!received)
				Engine.Print("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool awake, started;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage(string methodName, object value = null)
		{
			gameObject.SendMessage(methodName, value);
		}

		internal Component Clone()
		{
			var copy = (Component)MemberwiseClone();
			copy.awake = copy.started = false;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (on == value)
					return;
				on = value;
				EnabledChanged();
			}
		}

		internal virtual void EnabledChanged()
		{
			if (gameObject.activeInHierarchy)
				Engine.Send(this, on ? "OnEnable" : "OnDisable");
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(string methodName)
		{
			var method = Engine.Find(GetType(), methodName);
			Engine.StartCoroutine(this, (IEnumerator)method.Invoke(this, null));
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// Here the position is a plain field, so moving a parent leaves its children in place; in
		/// Unity, children move with their parent.
		/// </summary>
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		public Transform parent;

		public bool IsChildOf(Transform other)
		{
			return parent != null && (parent == other || parent.IsChildOf(other));
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
