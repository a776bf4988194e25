// Stand-in for the Unity engine's UnityEngine.Object: names, the "fake null" of destroyed objects, Instantiate, Destroy and FindObjectOfType.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Engine-style null for objects marked destroyed, with Instantiate, Destroy and lookup handed
	/// to Cloner and EngineRuntime.
	/// </summary>
	public class Object
	{
		string objectName = string.Empty;
		internal bool isDestroyed;

		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName()
		{
			return objectName;
		}

		internal virtual void SetName(string value)
		{
			objectName = value;
		}

		// A destroyed object compares equal to null, as in the engine.
		static bool IsNull(Object o)
		{
			return o is null || o.isDestroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a);
			bool bNull = IsNull(b);
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNull(exists);
		}

		public override bool Equals(object other)
		{
			Object o = other as Object;
			return (other is null || !(o is null)) && this == o;
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static Object Instantiate(Object original)
		{
			return Cloner.Instantiate(original, false, Vector3.zero, Quaternion.identity);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Instantiate(original, true, position, rotation);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Instantiate(original, false, Vector3.zero, Quaternion.identity);
		}

		// Takes effect at the end of the frame (EngineRuntime.RunFrame).
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj))
			{
				return;
			}
			EngineRuntime.ScheduleDestroy(obj, Time.time + t);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (!IsNull(obj))
			{
				EngineRuntime.DestroyNow(obj);
			}
		}

		/// <summary>
		/// The body is empty here, whereas in the engine this keeps the object alive when a new
		/// scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		// Only components on active objects are found, as in the engine.
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in EngineRuntime.AllObjects())
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				Component c = go.GetComponent(type);
				if (!(c is null))
				{
					return c;
				}
			}
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}
	}
}
