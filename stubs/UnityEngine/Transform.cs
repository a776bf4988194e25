// Stand-in for the Unity engine's UnityEngine.Transform: the parent/child hierarchy with local and world position,
// scale and rotation. World position follows parent position and scale; rotation is stored but not applied to children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keeps each transform's parent link and child list in step, and derives world values from
	/// local ones by walking up the parent chain.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 position
		{
			get
			{
				if (parentTransform is null)
				{
					return localPosition;
				}
				return parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPosition);
			}
			set
			{
				if (parentTransform is null)
				{
					localPosition = value;
					return;
				}
				localPosition = Divide(value - parentTransform.position, parentTransform.lossyScale);
			}
		}

		public Vector3 lossyScale
		{
			get
			{
				return parentTransform is null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
			}
		}

		public Quaternion rotation
		{
			get
			{
				return parentTransform is null ? localRotation : parentTransform.rotation * localRotation;
			}
			set
			{
				if (parentTransform is null)
				{
					localRotation = value;
					return;
				}
				Quaternion p = parentTransform.rotation;
				localRotation = new Quaternion(-p.x, -p.y, -p.z, p.w) * value;
			}
		}

		// Setting the parent keeps the world position, scale and rotation, as in the engine.
		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			if (ReferenceEquals(newParent, parentTransform))
			{
				return;
			}
			Vector3 pos = position;
			Vector3 scale = lossyScale;
			Quaternion rot = rotation;
			bool was = gameObject.activeInHierarchy;
			if (!(parentTransform is null))
			{
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (!(newParent is null))
			{
				newParent.children.Add(this);
			}
			if (worldPositionStays)
			{
				position = pos;
				localScale = newParent is null ? scale : Divide(scale, newParent.lossyScale);
				rotation = rot;
			}
			EngineRuntime.ActivationChanged(gameObject, was);
		}

		static Vector3 Divide(Vector3 a, Vector3 b)
		{
			return new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			// An index out of range throws the List's ArgumentOutOfRangeException here, whereas
			// the engine throws a UnityException.
			return children[index];
		}

		// A path of child names separated by '/'; inactive children are found too.
		public Transform Find(string name)
		{
			Transform current = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in current.children)
				{
					if (child.name == part)
					{
						next = child;
						break;
					}
				}
				if (next is null)
				{
					return null;
				}
				current = next;
			}
			return current;
		}

		public Transform FindChild(string name)
		{
			return Find(name);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}
}
