/*
 * Holds a sprite renderer and text mesh for one panel element.
 */
using UnityEngine;

public class PanelElement : MonoBehaviour
{
    public SpriteRenderer Renderer;
    public TextMesh TextMesh;
}
