// Stand-in for the Unity engine's UnityEngine.GameObject: components, activation, lookups and SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;
		bool active = true;

		public bool isStatic;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = (Transform)AddComponentQuiet(typeof(Transform));
			EngineRuntime.Register(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components)
			{
				AddComponent(t);
			}
		}

		public Transform transform { get { return ownTransform; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = ownTransform; !(t is null); t = t.parentTransform)
				{
					if (!t.gameObject.active)
					{
						return false;
					}
				}
				return !isDestroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (active == value || isDestroyed)
			{
				return;
			}
			bool was = activeInHierarchy;
			active = value;
			EngineRuntime.ActivationChanged(this, was);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// Awake (then OnEnable) runs at once if the object is active, else at its first activation.
		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(req.m_Type0) is null)
				{
					AddComponent(req.m_Type0);
				}
			}
			Component c = AddComponentQuiet(componentType);
			if (activeInHierarchy)
			{
				EngineRuntime.Activate(c);
			}
			return c;
		}

		internal Component AddComponentQuiet(Type componentType)
		{
			Component c = Component.Create(componentType, this);
			components.Add(c);
			EngineRuntime.Register(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T t)
				{
					return t;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
			{
				if (c is T t)
				{
					found.Add(t);
				}
			}
			return found.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			Component c = GetComponentInChildren(typeof(T));
			return c is T t ? t : default(T);
		}

		// Depth first, self included, active objects only.
		public Component GetComponentInChildren(Type type)
		{
			if (!activeInHierarchy)
			{
				return null;
			}
			Component c = GetComponent(type);
			if (!(c is null))
			{
				return c;
			}
			foreach (Transform child in ownTransform.children)
			{
				c = child.gameObject.GetComponentInChildren(type);
				if (!(c is null))
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			CollectInChildren(found, includeInactive);
			return found.ToArray();
		}

		void CollectInChildren<T>(List<T> found, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy)
			{
				return;
			}
			found.AddRange(GetComponents<T>());
			foreach (Transform child in ownTransform.children)
			{
				child.gameObject.CollectInChildren(found, includeInactive);
			}
		}

		// Calls the named method (private ones too) on every MonoBehaviour of this object.
		public void SendMessage(string methodName)
		{
			EngineRuntime.SendMessage(this, methodName, null, false, true);
		}

		public void SendMessage(string methodName, object value)
		{
			EngineRuntime.SendMessage(this, methodName, value, true, true);
		}

		// Active objects only.
		public static GameObject Find(string name)
		{
			foreach (GameObject go in EngineRuntime.AllObjects())
			{
				// Names are compared whole. Unity's Find reads a name containing '/' as a path
				// down the hierarchy, but here "Parent/Child" finds only an object literally named
				// "Parent/Child".
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}
	}
}
