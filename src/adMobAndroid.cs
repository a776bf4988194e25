/*
 * Wraps one Google Mobile Ads interstitial and re-raises its callbacks as static events, logging
 * each step to DebugConsole. AdsManager drives this class: it calls loadInterstitial and
 * showInterstitial and listens for the loaded, failed, opened, closed and left-application events.
 * Each load builds a fresh InterstitialAd, attaches all six handlers and starts an asynchronous
 * request. Each handler forwards to its event between two log lines.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public static class adMobAndroid
{
	/// <summary>
	/// Events start with empty lambdas, so raising them without subscribers does not throw.
	/// </summary>
	public static event Action interstitialReceivedAdEvent = () => { };
	public static event Action<string> interstitialFailedToReceiveAdEvent = (string a) => { };

	public static event Action showingOverlayEvent = () => { };
	public static event Action AdClosing = () => { };
	public static event Action dismissingOverlayEvent = () => { };
	
	public static event Action AdLeftApplication = () => {};
	
	/// <summary>
	/// Replaced on every load; show and remove act only on the latest object.
	/// </summary>
	private static InterstitialAd interstitial = null;
	static string testDeviceId = "YOUR_TEST_DEVICE_ID";
	static string prevAdUnitId = string.Empty;
	static bool prevTestMode = false;

	
	/// <summary>
	/// The previous unit id and test flag are stored after the request has started.
	/// </summary>
	public static void loadInterstitial(string adUnitId, bool enableTestMode)
	{
		DebugConsole.Log ("adMobAndroid: loadInterstitial");
		RequestInterstitial (adUnitId, enableTestMode);
		prevAdUnitId = adUnitId;
		prevTestMode = enableTestMode;
	}
	

	public static void removeBanner ()
	{
		DebugConsole.Log ("adMobAndroid: removeBanner");
		if (interstitial != null)
			interstitial.Destroy ();
	}

	public static void showInterstitial ()
	{
		DebugConsole.Log ("adMobAndroid: showInterstitial");
		// Before the load finishes this only logs, so AdsManager checks its own loaded flag first.
		if (interstitial != null && interstitial.IsLoaded ()) { 
			interstitial.Show ();
		} else {
			DebugConsole.Log("Interstitial is not ready yet.");
		}
	}
	
	static AdRequest createAdRequest (bool testMode)
	{
		DebugConsole.Log ("adMobAndroid: createAdRequest");
		if (testMode) {
			// Test requests register the simulator and testDeviceId as test devices.
			return new AdRequest.Builder ().AddTestDevice ("SIMULATOR").AddTestDevice (testDeviceId).Build ();
		} else {
			return new AdRequest.Builder ().Build ();
		}
	}
	
	static void RequestInterstitial (string adUnitId, bool testMode = true)
	{
		DebugConsole.Log ("adMobAndroid: RequestInterstitial");
		// Earlier ad objects keep their own handler subscriptions; only this new one is stored.
		interstitial = new InterstitialAd (adUnitId);
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;

		// Loading is asynchronous; the outcome reaches HandleInterstitialLoaded or
		// HandleInterstitialFailedToLoad.
		interstitial.LoadAd (createAdRequest (testMode));
	}

	static void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialFailedToLoad");
		// AdsManager clears its waiting and loaded flags here, which lets the next timer tick
		// retry.
		interstitialFailedToReceiveAdEvent (args.Message);
		DebugConsole.Log ("HandleInterstitialFailedToLoad event received with message: "
				 + args.Message);
	}
	
	static void HandleInterstitialOpened (object sender, EventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialOpened");
		// AdsManager's handler resets the tap count, stamps lastShow and schedules the next load.
		showingOverlayEvent ();
		DebugConsole.Log ("HandleInterstitialOpened event received");
	}

	static void HandleInterstitialClosing (object sender, EventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialClosing");
		AdClosing ();
		DebugConsole.Log ("HandleInterstitialClosing event received");
	}

	static void HandleInterstitialClosed (object sender, EventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialClosed");
		// AdsManager turns a tap count of 0 into 1 here, then reports analytics.
		dismissingOverlayEvent ();
		DebugConsole.Log ("HandleInterstitialClosed event received");
	}
	
	static void HandleInterstitialLeftApplication (object sender, EventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialLeftApplication");
		// Sets AdsManager's tap count to 2, which is reported as an ad press.
		AdLeftApplication ();
		DebugConsole.Log ("HandleInterstitialLeftApplication event received");
	}


	static void HandleInterstitialLoaded (object sender, EventArgs args)
	{
		DebugConsole.Log ("adMobAndroid: HandleInterstitialLoaded");
		// Subscribers run before the second log line, so an exception in one of them skips that
		// line.
		interstitialReceivedAdEvent ();
		DebugConsole.Log ("HandleInterstitialLoaded event received.");
	}
}
