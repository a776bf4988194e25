/*
 * Form for buying beans with coins. Each buy button's buttonTag is passed to BeansManager, and the
 * heading is localized again every time the form shows.
 */
using UnityEngine;
using TMPro;

public class BuyBeansForm : Form
{
	[SerializeField]
	private TMPro.TextMeshPro _buyBeans = null;

	private void BuyBeans(Button button)
	{
		BeansManager.TryBuyBeansForCoins(button.buttonTag, this);
	}

    public override void OnShow()
    {
		LocalizationManager.Instance.UpdateTextMeshPro(_buyBeans, LocalizationKeys.BuyBeans);

        base.OnShow();
    }
}
