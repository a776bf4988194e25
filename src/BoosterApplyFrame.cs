/*
 * Frame shown while an in-game booster is being applied. It shows the chosen BoosterButton's blank
 * and icon, and enables its OK button only while the game field's Selector reports success. A
 * toggle shows or hides a tooltip with the booster's intro text. BoosterHolderFrame sets
 * ActiveBooster before the booster executes, and OnShow then reads it. Cancelling throws away the
 * selector and brings back the booster holder.
 */
using UnityEngine;
using TMPro;

public class BoosterApplyFrame : Frame
{
    [SerializeField]
    protected SpriteRenderer IconSprite;

    [SerializeField]
    protected Button ButtonOk;

    [SerializeField]
    protected BoosterTooltipFrame boosterTooltipFrame;

	[SerializeField]
	protected Button togleTooltip;

    public BoosterButton ActiveBooster = null;


    public override void Init()
    {
        base.Init();

        if (IconSprite == null)
        {
            Debug.LogError("SpriteRenderer " + name + ".Icon is null");
        }
        
        if (ButtonOk == null)
        {
            Debug.LogError("Reference " + name + ".ButtonOk is null");
        }

        if (boosterTooltipFrame == null)
        {
            Debug.LogError("Reference " + name + ".BoosterTooltipFrame is null");
        }

		if (togleTooltip == null)
		{
			Debug.LogError("Reference " + name + ".togleTooltip is null");
		}
    }

    /// <summary>
    /// Ends the current selection on the game field's Selector and closes the tooltip, but leaves
    /// this frame open.
    /// </summary>
    private void OnOk()
    {
        GameController.Instance.gameField.Selector.EndSelect();
        boosterTooltipFrame.Hide();
    }

    /// <summary>
    /// The cancelled selection is cleared and the field's Selector reference is dropped before
    /// InitSelector is called. The booster holder frame is then shown again so another booster can
    /// be picked.
    /// </summary>
    private void OnCancel()
    {
        Hide();
        boosterTooltipFrame.Hide();

        GameController.Instance.gameField.Selector.Clear();
        GameController.Instance.gameField.Selector = null;

        GuiManager.Instance.guiPlayerForm.boosterHolderFrame.Show();

        GameController.Instance.InitSelector();
    }

	/// <summary>
	/// With no ActiveBooster, the toggle and icon fall back to the gray and locked sprites. The
	/// toggle is reset to unchecked each time the frame shows.
	/// </summary>
	public override void OnShow()
	{
		if (ActiveBooster != null)
		{
			togleTooltip.EnabledView = ActiveBooster.EnabledView;
            IconSprite.sprite = ActiveBooster.IconSprite.sprite;
		}
		else
		{
			togleTooltip.EnabledView = ResourseManager.Instance.GetSprite("booster_gray");
            IconSprite.sprite = ResourseManager.Instance.GetSprite("booster_locked");
		}

		togleTooltip.Checked = false;
		togleTooltip.UpdateView();
	}

	public void UpdateButtonsView(Selector sel)
    {
        ButtonOk.Enabled = sel.Success();
    }

	/// <summary>
	/// The tooltip shows only when a booster is active and the toggle is checked. Every other case
	/// hides it.
	/// </summary>
	void ToggleTooltip(Button btn)
	{
		if (ActiveBooster != null && btn.Checked)
		{
			boosterTooltipFrame.ShowTooltip(ActiveBooster.Booster.GetIntroText());
		}
		else
		{
			boosterTooltipFrame.Hide();
		}
	}
}
