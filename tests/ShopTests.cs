/*
 * Drives the game through the host with scripted taps, waits and looks, then checks the on-screen
 * text, static flags and recorded analytics and notification calls. Coin purchases fail unless
 * AndroidInAppPurchaseManager.TestPurchasesPay is set, so the unpaid and paid cases differ only by
 * that flag. Bean purchases depend on the server the host starts, and a run with StartServer off
 * covers the failure path.
 */
using Host;
using UnityEngine;
using Xunit;

/// <summary>Buying coins and beans, interstitials, analytics and the max-lives notification, through the host.</summary>
public class ShopTests : HostTest
{
	/// <summary>
	/// The recorded lists are reached through their types, so entries from earlier tests would leak
	/// into these assertions unless cleared first.
	/// </summary>
	public ShopTests()
	{
		GA.API.Recorded.Clear();
		AndroidNotificationManager.Recorded.Clear();
	}

	[Fact]
	public void UnpaidPurchaseShowsPricesAndAddsNothing()
	{
		StartOnMap();
		string shop = Run("wait 2", "tap CoinsButtonClicked", "wait 2", "look");
		Run("tap pricesButtons2", "wait 1");
		string after = host.Look();

		Assert.Contains("text pricesTexts2: $10.00", shop);
		// Coins stay at the starting 50 because the purchase went unpaid.
		Assert.Contains("coins 50,", after);
		Assert.DoesNotContain("LoadingForm", after);
		Assert.False(BuyCoinsForm.UserPayedOnce);
		Assert.True(AdsManager.AdsEnabled);
		Assert.Contains(GA.API.Recorded, e => e.StartsWith("Design IAP:PurchaseFailed:iap_ff_coinspack_2:Level:001:Error:"));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void PaidPurchaseAddsThePackTurnsAdsOffAndReportsTheSale()
	{
		StartOnMap();
		Run("wait 6", "tap btnOk", "tap CoinsButtonClicked", "wait 2");
		// Set only after the shop is open, so this purchase is the one that pays.
		AndroidInAppPurchaseManager.TestPurchasesPay = true;
		Run("tap pricesButtons2", "wait 1");
		string after = host.Look();

		Assert.Contains("Purchase successful!", after);
		// Coins reach 260 from the starting 50.
		Assert.Contains("coins 260,", after);
		Assert.True(BuyCoinsForm.UserPayedOnce);
		Assert.False(AdsManager.AdsEnabled);
		Assert.Contains("Business IAP:PurchaseSuccessful:iap_ff_coinspack_2:Level:001 USD 10", GA.API.Recorded);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void BuyingBeansSpendsCoinsAfterTheServerAgrees()
	{
		StartOnMap();
		string after = Run("wait 2", "tap BeansButtonClicked", "wait 1", "tap beansPack1", "wait 1", "look");

		Assert.Contains("Purchase successful!", after);
		// Beans rise from 2250 to 5250 while coins fall from 50 to 21.
		Assert.Contains("coins 21, beans 5250", after);
		Assert.Contains("Design IAP:CoinsSpend:beansPack1:Level:000", GA.API.Recorded);
	}

	[Fact]
	public void BuyingBeansOfflineChangesNothing()
	{
		HostSettings offline = Settings();
		offline.StartServer = false;
		// Without the server the bean purchase cannot be confirmed.
		host.Start(offline);
		string after = Run("tap splash", "wait 2", "tap BeansButtonClicked", "wait 1", "tap beansPack1", "wait 1", "look");

		Assert.Contains("Something went wrong", after);
		// Both balances keep their starting values.
		Assert.Contains("coins 50, beans 2250", after);
	}

	[Fact]
	public void InterstitialShowsWhenALevelFromTwentyOnStarts()
	{
		host.Start(Settings());
		// Written in a first run and then quit, so the next start reads level 21 as unlocked.
		PlayerPrefs.SetInt("LastOpenedLevel", 21);
		host.Quit();
		StartOnMap();
		string level = Run("wait 2", "tap Level21", "wait 1", "tap StartPlayLevel", "wait 1", "look");

		Assert.Contains("level 21, state", level);
		Assert.Contains("Design AdMob:InterstitialShown", GA.API.Recorded);
		Assert.Contains("Design AdMob:ClosePressed", GA.API.Recorded);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void NoInterstitialBelowLevelTwenty()
	{
		StartOnMap();
		string level = Run("wait 2", "tap Level1", "wait 1", "tap StartPlayLevel", "wait 1", "look");

		Assert.Contains("level 1, state", level);
		Assert.DoesNotContain(GA.API.Recorded, e => e.StartsWith("Design AdMob:"));
	}

	[Fact]
	public void QuitWithALifeMissingSchedulesTheMaxLivesNotification()
	{
		StartOnMap();
		Run("wait 1", "tap Level1", "wait 1", "tap StartPlayLevel", "wait 1");
		// Drops entries made while playing, so Assert.Single sees only what Quit scheduled.
		AndroidNotificationManager.Recorded.Clear();
		host.Quit();

		string scheduled = Assert.Single(AndroidNotificationManager.Recorded);
		Assert.Matches("^Schedule \\d+ in \\d+ s: Farm Friends Story / You have maximum lives now!$", scheduled);
		// Words split on spaces, so for "Schedule 7 in 1200 s: ..." index 3 is "1200".
		int seconds = int.Parse(scheduled.Split(' ')[3]);
		// With one life missing, the refill is due within a single lifeAddRate interval.
		Assert.InRange(seconds, 1, (int)Defines.lifeAddRate.TotalSeconds);
	}
}
