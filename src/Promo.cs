using UnityEngine;

/// <summary>
/// Another app that the promo form offers: its name for analytics, the page it opens and its picture.
/// </summary>
[System.Serializable]
public class Promo
{
	public string PromoName;

	public string Url;

	public Sprite Image;
}
