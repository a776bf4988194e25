/// <summary>
/// Interstitial ad events reported to analytics by name.
/// </summary>
public enum AdMobAction
{
	InterstitialShown,
	AdPressed,
	ClosePressed,
	BackToGameAfterInterstitial,
	Error
}
