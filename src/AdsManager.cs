/*
 * Decides when interstitial ads load and show, working through adMobAndroid only. Init picks the
 * stored enabled flag, subscribes to the wrapper's events and starts a coroutine that requests an
 * ad every rate plus 60 seconds. The loaded and waiting flags keep loads from overlapping.
 * lastShow and numOfTaps record the last display, so TryShowInterstitial keeps a five-minute gap
 * and CollectAnalitics reports how the player left the ad. TryShowInterstitial does nothing until
 * Init has completed.
 */
using UnityEngine;
using System.Collections;
using System;

public class AdsManager  
{
	private const string adsEnabledKey = "adsEnabled";
	private static bool inited = false;
	private static bool loaded = false;
	private static bool waiting = false;
	private static int numOfTaps = 0;
	private static DateTime lastShow;
	public static readonly TimeSpan rate = TimeSpan.FromMinutes(5);
	public static bool DebugMode = Defines.DebugMode;

	private static float rateInSeconds
	{
		get { return (float)rate.TotalSeconds; }
	}

	public static bool AdsEnabled
	{
		get { return PPManager.GetBool (adsEnabledKey, false); }
		private set { PPManager.SetBool (adsEnabledKey, value); }
	}

	public static void Init()
	{
		DebugConsole.Log("AdsManager Init()");
		if (inited)
			return;

		// Only on first run: players who have already opened level 2 get ads off by default.
		if (!PlayerPrefs.HasKey (adsEnabledKey))
		{
			if (LevelsController.IsLevelOpened (2))
			{
				AdsEnabled = false;
			}
			else
			{
				AdsEnabled = true;
			}
		}

		// Returning here leaves inited false, so EnableAds can run Init in full later.
		if (!AdsEnabled)
			return;

		adMobAndroid.showingOverlayEvent += ()=>{
			DebugConsole.Log("showingOverlayEvent");
			loaded = false;
            numOfTaps = 0;
			lastShow = DateTime.UtcNow;

			Task.DoDelayed(1, CollectAnalitics);
			// With rate at 300 s, the next load is scheduled 290 s after the ad opens; the clamp
			// keeps the delay at least 5 s.
			Task.DoDelayed(Mathf.Clamp(rateInSeconds - 10, 5, float.MaxValue), LoadInterstitial);
			GAMessageManager.AdMobAction(AdMobAction.InterstitialShown);
			
		};

		adMobAndroid.dismissingOverlayEvent += ()=>{
			DebugConsole.Log("dismissingOverlayEvent");
			// 0 becomes 1 for a plain close; AdLeftApplication sets 2, and this check keeps that
			// 2.
			if(numOfTaps == 0)
				numOfTaps = 1;

			CollectAnalitics();
		};

		adMobAndroid.AdLeftApplication += ()=>{
			numOfTaps = 2;
		};
		
		adMobAndroid.interstitialReceivedAdEvent += ()=>{
			waiting = false;
			loaded = true;
		};
		
		adMobAndroid.interstitialFailedToReceiveAdEvent += (string error)=>{
			waiting = false;
			loaded = false;
		};
		
		new Task(DoUpdate(), true);
		
		
		
		inited = true;
	}
	
	public static void TryShowInterstitial(int level)
	{
		if (!inited)
			return;

		if (!AdsEnabled)
			return;

		if (level < 20)
			return;

		// lastShow starts at DateTime.MinValue, so the first show passes this check.
		if((DateTime.UtcNow - lastShow) < rate)
			return;
		
		if(loaded == true)
			adMobAndroid.showInterstitial();
	}

	static IEnumerator DoUpdate()
	{
		while (true)
		{
			  LoadInterstitial();
			// 360 s between attempts; LoadInterstitial skips a request while an ad is loaded or
			// pending.
			yield return new WaitForSeconds(rateInSeconds + 60);
		}
	}

	static void CollectAnalitics()
	{
		GAMessageManager.AdMobAction(AdMobAction.BackToGameAfterInterstitial);
        if (numOfTaps == 0)
            GAMessageManager.AdMobAction(AdMobAction.Error, "Interstitial ad was not shown.");
        else if (numOfTaps == 1)
            GAMessageManager.AdMobAction(AdMobAction.ClosePressed);
        else
            GAMessageManager.AdMobAction(AdMobAction.AdPressed);
	}


	static void LoadInterstitial()
	{
		if (loaded || waiting)
			return;
		
		waiting = true;
		adMobAndroid.loadInterstitial("YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID", DebugMode);
	}
	 
	
	public static void EnableAds() {
		// Users for whom BuyCoinsForm.UserPayedOnce is set are never switched back to ads.
		if (!AdsEnabled && !BuyCoinsForm.UserPayedOnce)
		{
			AdsEnabled = true;
			Init ();
		}
	}

	public static void DisableAds()
	{
		AdsEnabled = false;
	}
}
