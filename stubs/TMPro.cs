// Stand-in for TextMesh Pro's TextMeshPro component (namespace TMPro): it holds its text, colour and size and draws nothing.
using UnityEngine;

namespace TMPro
{
	public class TextMeshPro : Component
	{
		public string text = string.Empty;
		public Color color = Color.white;
		public float fontSize = 36f;
	}
}
