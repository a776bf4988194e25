using UnityEngine;
using System;

/// <summary>
/// Offers the same events and methods as the ad wrappers, but each method only logs its call.
/// Nothing loads or shows an ad, so the events are never raised.
/// </summary>
public static class adMobUnity 
{
	public static event Action interstitialReceivedAdEvent = () => { };
	public static event Action<string> interstitialFailedToReceiveAdEvent = (string a) => { };
	
	public static event Action showingOverlayEvent = () => { };
	public static event Action AdClosing = () => { };
	public static event Action dismissingOverlayEvent = () => { };
	
	public static event Action AdLeftApplication = () => {};
	
	
	
	
	public static void loadInterstitial(string adUnitId, bool enableTestMode)
	{
		// The unit id and test flag are only printed.
		Debug.Log ("LoadInterstital!!! AdId: " + adUnitId + " TestMode: " + enableTestMode);
	}
	
	
	public static void removeBanner ()
	{
		Debug.Log ("removeBanner");
	}
	
	public static void showInterstitial ()
	{
		Debug.Log ("show interstital");
	}
}
