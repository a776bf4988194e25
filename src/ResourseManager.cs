using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out sprites by name or by index, and holds the prefabs and the off-screen position the
/// field uses. Sprites come from the list the scene sets, or else from Resources, and keep the
/// index they got on first lookup.
/// </summary>
public class ResourseManager : MonoBehaviour
{
	public static ResourseManager Instance;

	/// <summary>
	/// Where unused objects are parked, far outside the camera.
	/// </summary>
	public Vector3 GraveyardPos = new Vector3(1000f, 1000f, 0f);

	public GameObject BombExplosion;

	public GameObject VegetablesExplosion;

	[SerializeField]
	private List<Sprite> sprites = new List<Sprite>();

	private readonly Dictionary<string, int> _indexByName = new Dictionary<string, int>();

	void Awake()
	{
		Instance = this;
		for (int i = 0; i < sprites.Count; i++)
			if (sprites[i] != null && !_indexByName.ContainsKey(sprites[i].name))
				_indexByName.Add(sprites[i].name, i);
	}

	public int GetSpriteIndex(string name)
	{
		int index;
		if (!_indexByName.TryGetValue(name, out index))
		{
			index = sprites.Count;
			sprites.Add(Resources.Load<Sprite>(name));
			_indexByName.Add(name, index);
		}
		return index;
	}

	/// <summary>
	/// Null for an index that was never handed out.
	/// </summary>
	public Sprite GetSprite(int index)
	{
		return index >= 0 && index < sprites.Count ? sprites[index] : null;
	}

	public Sprite GetSprite(string name)
	{
		return GetSprite(GetSpriteIndex(name));
	}
}
