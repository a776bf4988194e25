// Stand-in for the Unity engine's orthographic Camera, the 2D box collider, and the mouse messages the engine sends to
// colliders (OnMouseEnter/Over/Exit/Down/Drag/Up/UpAsButton).
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		// The first enabled camera on an active object.
		public static Camera main
		{
			get
			{
				foreach (Camera c in EngineRuntime.cameras)
				{
					if (!c.isDestroyed && c.enabled && c.gameObject.activeInHierarchy)
					{
						return c;
					}
				}
				return null;
			}
		}

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		// Screen pixels (z = distance from the camera) to world units.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 cam = transform.position;
			float x = cam.x + (position.x / Screen.width - 0.5f) * 2f * orthographicSize * aspect;
			float y = cam.y + (position.y / Screen.height - 0.5f) * 2f * orthographicSize;
			return new Vector3(x, y, cam.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 cam = transform.position;
			float x = ((position.x - cam.x) / (2f * orthographicSize * aspect) + 0.5f) * Screen.width;
			float y = ((position.y - cam.y) / (2f * orthographicSize) + 0.5f) * Screen.height;
			return new Vector3(x, y, position.z - cam.z);
		}
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset;

		internal virtual bool OverlapPoint(Vector2 point)
		{
			return false;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		public Bounds bounds
		{
			get
			{
				// This box ignores the object's rotation; Unity's collider bounds enclose the
				// rotated box.
				Vector3 scale = transform.lossyScale;
				Vector3 center = transform.position + Vector3.Scale(scale, offset);
				return new Bounds(center, new Vector3(System.Math.Abs(size.x * scale.x), System.Math.Abs(size.y * scale.y), 0f));
			}
		}

		internal override bool OverlapPoint(Vector2 point)
		{
			Bounds b = bounds;
			return point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y;
		}
	}

	// The engine's mouse-event pass, run by EngineRuntime.RunFrame before Update.
	internal static class MouseEvents
	{
		static Collider2D lastHit;
		static Collider2D downHit;

		internal static void Dispatch()
		{
			Collider2D hit = FindHit();
			if (Input.GetMouseButtonDown(0))
			{
				if (!(hit is null))
				{
					downHit = hit;
					Send(downHit, "OnMouseDown");
				}
			}
			else if (!Input.GetMouseButton(0))
			{
				if (!(downHit is null))
				{
					Collider2D target = downHit;
					downHit = null;
					if (ReferenceEquals(hit, target))
					{
						Send(target, "OnMouseUpAsButton");
					}
					Send(target, "OnMouseUp");
				}
			}
			else if (!(downHit is null))
			{
				Send(downHit, "OnMouseDrag");
			}

			if (ReferenceEquals(hit, lastHit))
			{
				if (!(hit is null))
				{
					Send(hit, "OnMouseOver");
				}
			}
			else
			{
				if (!(lastHit is null))
				{
					Send(lastHit, "OnMouseExit");
				}
				if (!(hit is null))
				{
					Send(hit, "OnMouseEnter");
					Send(hit, "OnMouseOver");
				}
			}
			lastHit = hit;
		}

		// The topmost collider under the pointer: the smallest world z (nearest the camera); a tie goes to the newest.
		static Collider2D FindHit()
		{
			Camera cam = Camera.main;
			if (cam is null)
			{
				return null;
			}
			Vector2 point = cam.ScreenToWorldPoint(Input.mousePosition);
			Collider2D best = null;
			float bestZ = 0f;
			foreach (Collider2D c in EngineRuntime.colliders)
			{
				if (c.isDestroyed || !c.enabled || !c.gameObject.activeInHierarchy || !c.OverlapPoint(point))
				{
					continue;
				}
				float z = c.transform.position.z;
				if (best is null || z <= bestZ)
				{
					best = c;
					bestZ = z;
				}
			}
			return best;
		}

		static void Send(Collider2D c, string message)
		{
			if (!c.isDestroyed)
			{
				EngineRuntime.SendMessage(c.gameObject, message, null, false, false);
			}
		}

		internal static void Reset()
		{
			lastHit = null;
			downHit = null;
		}
	}
}
