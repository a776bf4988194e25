// Stand-in for the Unity engine's object cloning behind Object.Instantiate: the whole hierarchy with its components and
// what the engine serializes (public and [SerializeField] fields); references into the copied hierarchy point at the
// copies, references outside it are kept. Awake and OnEnable then run on the copy if it is active.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Assembly engine = typeof(Object).Assembly;

		internal static Object Instantiate(Object original, bool placed, Vector3 position, Quaternion rotation)
		{
			if (original is null || original.isDestroyed)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject sourceRoot = original is GameObject g ? g : (original as Component)?.gameObject;
			if (sourceRoot is null)
			{
				// This is a shallow copy, so arrays, lists and [Serializable] objects in the
				// fields are shared with the original. Unity's clone copies serialized data by
				// value instead.
				Object copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
				copy.name = original.name + "(Clone)";
				return copy;
			}

			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree(sourceRoot, map);
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (pair.Key is Component source && !(source is Transform))
				{
					CopyFields(source, (Component)pair.Value, map);
				}
			}
			root.name = sourceRoot.name + "(Clone)";
			Transform t = root.transform;
			Transform st = sourceRoot.transform;
			t.localPosition = placed ? position : st.position;
			t.localRotation = placed ? rotation : st.rotation;
			t.localScale = st.localScale;
			if (root.activeInHierarchy)
			{
				EngineRuntime.ActivateTree(root);
			}
			return map[original];
		}

		// New objects and components, not yet awake; the copy of the root has no parent.
		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.SetActive(source.activeSelf);
			map[source] = copy;
			foreach (Component c in source.components)
			{
				Component cc = c is Transform ? copy.transform : copy.AddComponentQuiet(c.GetType());
				map[c] = cc;
			}
			Transform t = copy.transform;
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			foreach (Transform child in source.transform.children)
			{
				GameObject childCopy = CopyTree(child.gameObject, map);
				childCopy.transform.parentTransform = t;
				t.children.Add(childCopy.transform);
			}
			return copy;
		}

		static void CopyFields(Component source, Component copy, Dictionary<Object, Object> map)
		{
			if (source is Behaviour b)
			{
				((Behaviour)copy).enabledFlag = b.enabledFlag;
			}
			for (Type type = source.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
			{
				// The engine's own components keep all their state in fields; game scripts keep what is serialized.
				bool engineType = type.Assembly == engine && (type.Namespace == "UnityEngine" || type.Namespace == "TMPro");
				foreach (FieldInfo f in type.GetFields(Fields))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !IsSerialized(f.FieldType))
					{
						continue;
					}
					if (engineType || f.IsPublic || f.IsDefined(typeof(SerializeField), false))
					{
						f.SetValue(copy, CopyValue(f.GetValue(source), f.FieldType, map, 0));
					}
				}
			}
			copy.CopyFrom(source);
		}

		// The field types the engine serializes: primitives, enums, strings, engine objects and structs, arrays and
		// List<T> of those, and [Serializable] classes and structs.
		static bool IsSerialized(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
			{
				return true;
			}
			Type element = t.IsArray && t.GetArrayRank() == 1 ? t.GetElementType()
				: t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
			if (element != null)
			{
				return !element.IsArray && !(element.IsGenericType && element.GetGenericTypeDefinition() == typeof(List<>)) && IsSerialized(element);
			}
			if (t.IsValueType && t.Assembly == engine)
			{
				return true;
			}
			return !t.IsAbstract && !t.IsInterface && !t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false)
				&& t.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
		}

		static object CopyValue(object value, Type declared, Dictionary<Object, Object> map, int depth)
		{
			// A null array, List or [Serializable] class field stays null in the copy. Unity's
			// clone goes through its serializer, which gives such a field a new empty or default
			// instance.
			if (value == null)
			{
				return null;
			}
			if (value is Object o)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			if (declared.IsPrimitive || declared.IsEnum || declared == typeof(string) || (declared.IsValueType && declared.Assembly == engine))
			{
				return value;
			}
			if (declared.IsArray)
			{
				Array source = (Array)value;
				Type element = declared.GetElementType();
				Array copy = Array.CreateInstance(element, source.Length);
				for (int i = 0; i < source.Length; i++)
				{
					copy.SetValue(CopyValue(source.GetValue(i), element, map, depth), i);
				}
				return copy;
			}
			if (value is IList list)
			{
				Type element = declared.GetGenericArguments()[0];
				IList copy = (IList)Activator.CreateInstance(declared);
				foreach (object item in list)
				{
					copy.Add(CopyValue(item, element, map, depth));
				}
				return copy;
			}
			// A [Serializable] class or struct is copied by value, to the depth the engine goes.
			if (depth >= 7)
			{
				return null;
			}
			object result = declared.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(declared, true)
				: RuntimeHelpers.GetUninitializedObject(declared);
			for (Type type = declared; type != null && type != typeof(object) && type != typeof(ValueType); type = type.BaseType)
			{
				foreach (FieldInfo f in type.GetFields(Fields))
				{
					if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && IsSerialized(f.FieldType) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
					{
						f.SetValue(result, CopyValue(f.GetValue(value), f.FieldType, map, depth + 1));
					}
				}
			}
			return result;
		}
	}
}
