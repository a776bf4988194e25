/// <summary>
/// PromoController reports Opened when it opens the promo page, and Closed when the form closes.
/// </summary>
public enum PromoAction
{
	Opened,
	Closed
}
