/*
 * Frame holding the BoosterButtons of one BoostersGroupes group. Each refresh asks BoosterManager
 * for the booster that matches a button's buttonTag. A click runs a booster that has stock. When
 * its count is zero, the click opens the buy form instead.
 */
using UnityEngine;

public class BoosterHolderFrame : Frame
{
	public BoostersGroupesEnum BoostersGroupes;

	public BoosterButton[] BoosterButtons = new BoosterButton[5];

    public override void Init()
    {
        base.Init();
        
        UpdateView();
    }

    /// <summary>
    /// The field selection is cleared first. During PlayerPhase, an InGameBooster records the
    /// clicked button as the apply frame's ActiveBooster before Execute, and then this holder
    /// hides. Positive counts outside InGame and PlayerPhase only refresh the button.
    /// </summary>
    public void OnClick(BoosterButton btn)
    {
        GameController.Instance.gameField.SelectedPos = GamePosition.Empty;
        AbstractBooster booster = BoosterManager.GetGuiBooster(btn.buttonTag, BoostersGroupes);

		if (booster == null)
        {
			Debug.LogError("booster == null");
            return;
        }

		if (booster.Count > 0)
		{
			if (BoostersGroupes == BoostersGroupesEnum.InGame && GameController.Instance.GameState == GameState.PlayerPhase)
			{
				if (booster is InGameBooster)
				{
					GuiManager.Instance.guiPlayerForm.boosterApplyFrame.ActiveBooster = btn;

					booster.Execute();

					Hide();
				}
				else
				{
					booster.Execute();
				}
			}
		}
		else
		{
			OpenBuyForm(booster);
		}

        btn.UpdateView();
    }

	/// <summary>
	/// An InGame holder returns to the player form, and only during PlayerPhase. Otherwise no back
	/// form is found and the buy form stays closed. Other groups return to the prepare form.
	/// </summary>
	void OpenBuyForm(AbstractBooster booster)
	{
        Form backForm = null;

        if (BoostersGroupes == BoostersGroupesEnum.InGame)
        {
            if (GameController.Instance.GameState == GameState.PlayerPhase)
            {
				backForm = GuiManager.Instance.guiPlayerForm;
            }
        }
        else
        {
			backForm = GuiManager.Instance.guiPrepareForm;
        }

        if (backForm != null)
        {
            GuiManager.Instance.buyForm.BuyBooster(booster, backForm);
        }
	}


  	public void UpdateView()
    {
    	foreach (BoosterButton b in BoosterButtons)
        {
			b.Booster = BoosterManager.GetGuiBooster(b.buttonTag, BoostersGroupes);
        }
    }

	public override void OnShow()
	{
		UpdateView();
	}
}
