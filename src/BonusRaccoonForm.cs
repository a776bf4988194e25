/*
 * A pre-level bonus picker. It shows localized texts and the bean prices for one or two bonus
 * points, then on a button press sets the per-match bonus and starts the level. The pressed
 * button's tag is the bonus amount, and the cost scales with it.
 */
using UnityEngine;
using TMPro;
using System;

public  class BonusRaccoonForm : Form {

	public TextMeshPro PlusOneBonus;
	public TextMeshPro PlusTwoBonus;

	/// <summary>
	/// Tag 0 is the free choice: it resets bonusForEveryMatch and plays at once. Otherwise the cost
	/// is tag times the level's bonus price, so tag 2 with price 50 spends 100 beans under the
	/// label foxBonus2. The bonus and Play happen only inside the callback given to TrySpendBeans.
	/// </summary>
	void BonusButton(Button button) {
		int bonus = button.buttonTag;
		if (bonus == 0) {
			BeansManager.bonusForEveryMatch = 0;
			GameController.Instance.Play ();
		} else {
			int beansSpend = bonus*LevelSettings.GetBonusBeansPrice(GameController.Instance.CurrLevel);
			BeansManager.TrySpendBeans (
				beansSpend,
				"foxBonus" + bonus,
				this,
				delegate {
					// purchase successful
					BeansManager.bonusForEveryMatch = bonus;
					GameController.Instance.Play();
				}
			);
		}
	}
	
	[SerializeField] private TextMeshPro _angryFoxTitle;
	[SerializeField] private TextMeshPro _angryFoxDescription;

	[SerializeField] private TextMeshPro _noBonus;
	[SerializeField] private TextMeshPro _bonus1;
	[SerializeField] private TextMeshPro _bonus2;
	[SerializeField] private TextMeshPro _free;

	/// <summary>
	/// Texts are localized again on every show, then the prices are refreshed.
	/// </summary>
	public override void OnShow() {
		LocalizationManager.Instance.UpdateTextMeshPro(_angryFoxTitle, LocalizationKeys.AngryFoxTitle);
		LocalizationManager.Instance.UpdateTextMeshPro(_angryFoxDescription, LocalizationKeys.AngryFoxDescription);

		LocalizationManager.Instance.UpdateTextMeshPro(_noBonus, LocalizationKeys.Nobonus);
		LocalizationManager.Instance.UpdateTextMeshPro(_bonus1, LocalizationKeys.Bonus1);
		LocalizationManager.Instance.UpdateTextMeshPro(_bonus2, LocalizationKeys.Bonus2);
		LocalizationManager.Instance.UpdateTextMeshPro(_free, LocalizationKeys.Free);
		UpdateButtons ();
	}

	/// <summary>
	/// When the level has no positive price, this logs an error, returns false and leaves both
	/// price texts unchanged.
	/// </summary>
	public bool UpdateButtons ()
	{
		int bBeansPrice = LevelSettings.GetBonusBeansPrice (GameController.Instance.CurrLevel);
		if (bBeansPrice > 0) {
			PlusOneBonus.text = bBeansPrice.ToString ();
			PlusTwoBonus.text = Convert.ToString (bBeansPrice * 2);
			return true;
		} else {
			Debug.LogError("Dont find the price for raccoon level №"+GameController.Instance.CurrLevel);
			return false;
		}
	}
}
