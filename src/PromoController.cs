using UnityEngine;

/// <summary>
/// Shows the promo form for the promo the scene sets and handles its buttons: reports the choice to
/// analytics and opens the promoted app's page.
/// </summary>
public class PromoController : MonoBehaviour
{
	public static PromoController I;

	[SerializeField]
	private Promo promo;

	void Awake()
	{
		I = this;
	}

	/// <summary>
	/// Shows the promo form on top with the promo's picture; with no promo set, nothing shows.
	/// </summary>
	public void ShowPromo()
	{
		if (promo == null)
			return;
		GuiManager.Instance.PromoForm.PromoImageRenderer.sprite = promo.Image;
		GuiManager.Instance.ShowFormOnTop(GuiManager.Instance.PromoForm);
	}

	public void ShowPromoPageAndClose()
	{
		if (promo == null)
			return;
		GAMessageManager.OnPromoAction(promo, PromoAction.Opened);
		Application.OpenURL(promo.Url);
	}

	public void PromoClosed()
	{
		if (promo == null)
			return;
		GAMessageManager.OnPromoAction(promo, PromoAction.Closed);
	}
}
