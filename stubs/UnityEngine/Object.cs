// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform, with a GameObject registry that the Host's frames run over.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static void Destroy(Object obj)
		{
			// Destruction is immediate here and child objects are left alone; Unity destroys at
			// the end of the frame and takes the children with their parent.
			if (obj is GameObject go)
			{
				GameObject.all.Remove(go);
				go.components.ForEach(component => component.destroyed = true);
			}
			// A destroyed component stays in its object's list here, so GetComponent can still
			// return it even though it compares equal to null; Unity removes it.
			obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component).gameObject;
			go.kept = true;
		}

		static bool Alive(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		// As in Unity, a destroyed object compares equal to null and reads as false.
		public static implicit operator bool(Object o)
		{
			return Alive(o);
		}

		public static bool operator ==(Object a, Object b)
		{
			return Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool activeFlag = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			all.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }

		public bool activeSelf { get { return activeFlag; } }

		// Active in the hierarchy: an object under an inactive parent counts as inactive.
		public bool active
		{
			get
			{
				Transform parent = transform.parent;
				return activeFlag && (parent == null || parent.gameObject.active);
			}
		}

		public void SetActive(bool value)
		{
			activeFlag = value;
		}

		public static GameObject Find(string name)
		{
			return all.Find(go => go.name == name && go.active);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Collider2D collider2D { get { return gameObject.collider2D; } }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		Vector3 localPosition;

		public Transform parent { get; private set; }

		// A child keeps its offset from its parent, so it follows when the parent moves.
		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		internal Transform root { get { return parent == null ? this : parent.root; } }

		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			parent = newParent;
			position = world;
		}
	}
}
