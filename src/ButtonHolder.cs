/*
 * Stacks the child buttons vertically in buttonTag order, spaced size apart and centred on the
 * holder's origin.
 */
using System.Linq;
using UnityEngine;

public class ButtonHolder : MonoBehaviour {

    [SerializeField]
    private float size;

    public void RelocateButtons()
    {
        Button[] buttons = gameObject.GetComponentsInChildren<Button>();
        if (size == 0 || buttons == null || buttons.Length == 0)
        {
            return;
        }

        buttons=buttons.OrderBy(x => x.buttonTag).ToArray();

        // With 3 buttons and size 2: fullSize is 6 and start is 2, so the buttons sit at y = 2, 0
        // and -2. x and z are kept.
        float fullSize = size*buttons.Length;
        float start = (fullSize - size)/2;

        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].gameObject.transform.localPosition = new Vector3(buttons[i].gameObject.transform.localPosition.x,
                start-i*size, buttons[i].gameObject.transform.localPosition.z);
        }
    }
}
