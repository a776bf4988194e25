/*
 * Wraps a single Google Mobile Ads interstitial and turns its callbacks into static Action events.
 * loadInterstitial creates a new InterstitialAd, subscribes all six forwarding handlers and starts
 * loading it. showInterstitial displays it only once IsLoaded is true. The static interstitial
 * field is the only shared state, and each load overwrites it.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public static class adMobIOS
{
	/// <summary>
	/// Initialised with empty lambdas so each handler can raise its event without null checks.
	/// </summary>
	public static event Action interstitialReceivedAdEvent = () => { };
	public static event Action<string> interstitialFailedToReceiveAdEvent = (string a) => { };
	
	public static event Action showingOverlayEvent = () => { };
	public static event Action AdClosing = () => { };
	public static event Action dismissingOverlayEvent = () => { };
	
	public static event Action AdLeftApplication = () => {};
	
	/// <summary>
	/// Null until the first load; both showInterstitial and removeBanner guard against that.
	/// </summary>
	private static InterstitialAd interstitial = null;
	static string testDeviceId = "YOUR_TEST_DEVICE_ID";
	static string prevAdUnitId = string.Empty;
	static bool prevTestMode = false;
	
	
	public static void loadInterstitial(string adUnitId, bool enableTestMode)
	{

		RequestInterstitial (adUnitId, enableTestMode);
		prevAdUnitId = adUnitId;
		prevTestMode = enableTestMode;
	}
	
	
	public static void removeBanner ()
	{
		if (interstitial != null)
			interstitial.Destroy ();
	}
	
	public static void showInterstitial ()
	{
		// If the ad is missing or still loading, only a log line is written.
		if (interstitial != null && interstitial.IsLoaded ()) { 
			interstitial.Show ();
		} else {
			Debug.Log ("Interstitial is not ready yet.");
		}
	}
	
	static AdRequest createAdRequest (bool testMode)
	{
		if (testMode) {
			// Test mode adds the simulator and testDeviceId to the request's test devices.
			return new AdRequest.Builder ().AddTestDevice ("SIMULATOR").AddTestDevice (testDeviceId).Build ();
		} else {
			return new AdRequest.Builder ().Build ();
		}
	}
	
	/// <summary>
	/// loadInterstitial always passes both arguments, so these defaults are not used by that path.
	/// </summary>
	static void RequestInterstitial (string adUnitId = "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID", bool testMode = true)
	{
		interstitial = new InterstitialAd (adUnitId);
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
		
		// The request completes later through the Loaded or FailedToLoad handler.
		interstitial.LoadAd (createAdRequest (testMode));
	}
	
	static void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		interstitialFailedToReceiveAdEvent (args.Message);
	}
	
	static void HandleInterstitialOpened (object sender, EventArgs args)
	{
		showingOverlayEvent ();
	}
	
	static void HandleInterstitialClosing (object sender, EventArgs args)
	{
		AdClosing ();
	}
	
	static void HandleInterstitialClosed (object sender, EventArgs args)
	{
		dismissingOverlayEvent ();
	}
	
	static void HandleInterstitialLeftApplication (object sender, EventArgs args)
	{
		AdLeftApplication ();
	}
	
	
	static void HandleInterstitialLoaded (object sender, EventArgs args)
	{
		interstitialReceivedAdEvent ();
	}
}
