/// <summary>
/// Another app that the promo form offers: its name for analytics and the page it opens.
/// </summary>
[System.Serializable]
public class Promo
{
	public string PromoName;

	public string Url;
}
