/*
 * Fills one scroll slot with a map page: UpdateView swaps the page instance for a copy of the
 * prefab at the given index, gives its gate the page's first level, and redraws gate and level
 * buttons. GetLevelPosition finds a level button on the page for scrolling.
 */
using UnityEngine;

public class MapPageScrollItem : MonoBehaviour, IViewUpdate
{

    private GateButton gateBtn;

    private GameObject currMapPage;

    private LevelButton[] levelButtons;

    public void UpdateView(int index)
    {
        // The previous copy is destroyed before the new one is made, so a slot holds one page at a
        // time.
        Destroy(currMapPage);
        levelButtons = null;

        currMapPage = Instantiate
                (
                    GuiManager.Instance.guiMapForm.MapPagesData.mapPages[index]
                ) as GameObject;
        currMapPage.transform.localScale = GuiManager.Instance.guiMapForm.transform.localScale;
        currMapPage.transform.parent = this.transform;
        currMapPage.transform.localPosition = Vector3.zero;

        MapPage mapPage = currMapPage.GetComponent<MapPage>();
        gateBtn = mapPage.Gate;
        if (gateBtn != null)
        {
            gateBtn.LevelSet = mapPage.FirstLevel;
        }
        Redraw();
    }

    public void Redraw()
    {
        if (gateBtn != null)
        {
            gateBtn.UpdateButton();
        }
        UpdateLevelButtons();
    }

    /// <summary>
    /// specificLevel 0 updates every button; any other value updates only the button with that
    /// buttonTag.
    /// </summary>
    public void UpdateLevelButtons(int specificLevel = 0)
    {
        levelButtons = GetComponentsInChildren<LevelButton>(); //PREFORMANCE!!!FINDOBJECT!!!
        if (levelButtons != null)
        {
            for (int i = 0; i < levelButtons.Length; i++)
            {
                levelButtons[i].UpdateView(specificLevel);
            }
        }
    }

    public Vector3 GetLevelPosition(int level)
    {
        levelButtons = GetComponentsInChildren<LevelButton>();
        foreach (var item in levelButtons)
        {
            if (item.buttonTag == level)
            {
                return (Vector3)item.GetGlobalPosition();
            }
        }
        // A level not on this page is logged and yields a zero position.
        Debug.LogError(string.Format("level not found: {0} on mapPage: {1}",level, currMapPage.name));
        return Vector2.zero;
    }
}
