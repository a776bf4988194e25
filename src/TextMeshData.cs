using UnityEngine;

/// <summary>
/// A label's layout: where it sits and its font size.
/// </summary>
public class TextMeshData
{
	public Vector3 LocalPosition;

	public float CharactersSize;
}
