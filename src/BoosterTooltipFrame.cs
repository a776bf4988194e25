/*
 * Displays a booster tooltip. ShowTooltip sets the text and then shows the frame, and a mouse
 * release on the frame hides it.
 */
using UnityEngine;
using TMPro;

public class BoosterTooltipFrame : Frame
{
    [SerializeField]
    private TextMeshPro text;

    public string Text
    {
        set
        {
            text.text = value;    
        }
    }

    void Start()
    {
        if (text == null)
        {
            Debug.LogError("BoosterTooltipFrame TextMesh is null");
        }
    }


    public void ShowTooltip(string tooltip)
    {
        Text = tooltip;

        Show();
    }
    
    void OnMouseUp()
    {
        Hide();
    }
}
