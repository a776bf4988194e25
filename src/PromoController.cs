using UnityEngine;

/// <summary>
/// Handles the promo form's buttons for the promo the scene sets: reports the choice to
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
