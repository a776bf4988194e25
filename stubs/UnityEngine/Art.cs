// Stand-in for the Unity engine's art types (Sprite, Renderer, SpriteRenderer, Material, TextMesh, ParticleSystem,
// TextAsset). They hold their values and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object
	{
		readonly Vector2 size;

		// A blank sprite of that size in world units.
		public Sprite(string name, float width = 1f, float height = 1f)
		{
			this.name = name;
			size = new Vector2(width, height);
		}

		public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(size.x, size.y, 0f)); } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public float GetFloat(string name)
		{
			float value;
			floats.TryGetValue(name, out value);
			return value;
		}

		public void SetFloat(string name, float value)
		{
			floats[name] = value;
		}
	}

	public class Renderer : Component
	{
		[System.NonSerialized]
		Material ownMaterial;

		public bool enabled = true;

		// Each renderer gets its own material, as the engine gives on first use of .material.
		public Material material
		{
			get { return ownMaterial ?? (ownMaterial = new Material()); }
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class TextMesh : Component
	{
		public string text = string.Empty;
		public Color color = Color.white;
		public float characterSize = 1f;
	}

	public class ParticleSystem : Component
	{
		public Color startColor = Color.white;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Clear()
		{
		}
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; }
	}
}
