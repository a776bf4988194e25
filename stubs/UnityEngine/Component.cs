// Stand-in for the Unity engine's UnityEngine.Component and UnityEngine.Behaviour.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		[ThreadStatic]
		static GameObject owner;

		readonly GameObject ownerObject;

		public Component()
		{
			// Set by Create, so that the component knows its object before its own constructor runs.
			ownerObject = owner;
			owner = null;
		}

		internal static Component Create(Type type, GameObject go)
		{
			owner = go;
			try
			{
				// A script with only constructors that take arguments (the game's effects) is made as the engine makes it,
				// without those arguments: here its first constructor gets default values.
				if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
				{
					ConstructorInfo ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)[0];
					return (Component)ctor.Invoke(Array.ConvertAll(ctor.GetParameters(), p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null));
				}
				return (Component)Activator.CreateInstance(type, true);
			}
			finally
			{
				owner = null;
			}
		}

		public GameObject gameObject { get { return ownerObject; } }

		public Transform transform { get { return ownerObject.transform; } }

		internal override string GetName()
		{
			return ownerObject.name;
		}

		internal override void SetName(string value)
		{
			ownerObject.name = value;
		}

		// Copies what the engine would serialize for engine-made components; see Cloner.
		internal virtual void CopyFrom(Component original)
		{
		}

		public T GetComponent<T>()
		{
			return ownerObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return ownerObject.GetComponent(type);
		}

		public T[] GetComponents<T>()
		{
			return ownerObject.GetComponents<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return ownerObject.GetComponentInChildren<T>();
		}

		public Component GetComponentInChildren(Type type)
		{
			return ownerObject.GetComponentInChildren(type);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return ownerObject.GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return ownerObject.GetComponentsInChildren<T>(includeInactive);
		}
	}

	public class Behaviour : Component
	{
		internal bool enabledFlag = true;

		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag != value)
				{
					enabledFlag = value;
					EngineRuntime.EnabledChanged(this);
				}
			}
		}
	}
}
