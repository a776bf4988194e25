/*
 * Tests of the menu and nearby forms redirect Console.Out into a StringWriter from the constructor
 * until Dispose. This lets the assertions read logged URL openings and sounds. Most tests start
 * through StartOnMapWith, which turns off the one-time lives message. It can also save one int
 * value by writing it in a first session and then restarting. Levels are won with the F8 debug key
 * and lost with F7. Dispose restores the earlier writer only after the base class has quit the
 * host.
 */
using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

/// <summary>The menu, credits, rate-us, promo, the raccoon bonus, the back key, the map scroll and the debug keys,
/// through the host. The game's log (Application.OpenURL, sounds) is read from standard output.</summary>
public class MenuTests : HostTest
{
	/// <summary>
	/// Kept so that Dispose can put back the writer that was current when this test was built.
	/// </summary>
	readonly TextWriter console = Console.Out;
	readonly StringWriter log = new StringWriter();

	public MenuTests()
	{
		// Redirected before any host start, so everything the test prints ends up in log.
		Console.SetOut(log);
	}

	public override void Dispose()
	{
		// The base runs first, so anything printed while the host quits still goes into log before
		// the old writer is restored.
		base.Dispose();
		Console.SetOut(console);
	}

	/// <summary>Starts on the map with these saved values, and without the one-time lives message, which would
	/// cover the buttons five seconds in.</summary>
	void StartOnMapWith(string key = null, int value = 0)
	{
		host.Start(Settings());
		// Run after Start, so it goes to the prefs file this test's game is using.
		PPManager.DeactivateDisposableBool("livesAd");
		if (key != null)
		{
			PlayerPrefs.SetInt(key, value);
			host.Quit();
			// The restart makes the game start up with the saved value in place.
			host.Start(Settings());
		}
		host.Run("tap splash");
	}

	string PlayLevel(int level)
	{
		return Run("tap Level" + level, "tap StartPlayLevel", "wait 2", "look");
	}

	/// <summary>Wins with F8 and waits for the server's answer that the rate-us check waits on.</summary>
	string WinWithF8()
	{
		return Run("key F8", "wait 2", "look");
	}

	[Fact]
	public void MenuFromTheMapSwitchesMusicAndSoundOffAndKeepsThem()
	{
		StartOnMapWith();
		string menu = Run("tap ShowMenu", "look");
		Run("tap btnMusic", "tap btnSound");
		// Cleared after both switches were turned off, so any click sound logged during credits
		// would show up here.
		log.GetStringBuilder().Clear();
		Run("tap ShowCredits", "tap CloseButtonClicked");

		Assert.Contains("btnMusic (checked), btnSound (checked)", menu);
		Assert.DoesNotContain("Sound: click", log.ToString());
		host.Quit();
		StartOnMapWith();
		// After the restart the buttons are listed without "(checked)", which shows both switches
		// were saved as off.
		Assert.Contains("buttons: btnFB, btnMusic, btnSound, ShowCredits", Run("tap ShowMenu", "look"));
		Assert.False(SoundManager.Instance.MusicEnabled);
	}

	[Fact]
	public void MenuFromALevelPausesAndResumeUnpauses()
	{
		StartOnMapWith();
		PlayLevel(1);

		Assert.Contains("forms: PlayerForm, MenuForm", Run("tap ShowMenu", "look"));
		// Opening the menu inside a level moves the game into PausePhase.
		Assert.Equal(GameState.PausePhase, GameController.Instance.GameState);
		Run("tap Resume");
		Assert.Equal(GameState.PlayerPhase, GameController.Instance.GameState);
	}

	[Fact]
	public void ShowMapFromTheMenuLeavesTheLevel()
	{
		StartOnMapWith();
		PlayLevel(1);
		string map = Run("key Escape", "tap ShowMap", "wait 1", "look");

		// Removing "\r" lets the "\n" after MapForm match with any newline style, which proves
		// MapForm is the only form left.
		Assert.Contains("forms: MapForm\n", map.Replace("\r", ""));
		Assert.DoesNotContain("level 1, state", map);
	}

	[Fact]
	public void CreditsShowTheIdsAndClose()
	{
		StartOnMapWith();
		string credits = Run("tap ShowMenu", "tap ShowCredits", "look");

		Assert.Contains("text _developed: Game developed by", credits);
		// The UserId line joins the social id with the first 16 characters of the unique id.
		Assert.Contains("text UserId: " + SocialFeaturesHelper.SocialUserId + " / " + SocialFeaturesHelper.UniqueUserID.Substring(0, 16), credits);
		Assert.DoesNotContain("CreditsForm", Run("tap CloseButtonClicked", "look"));
	}

	[Fact]
	public void PrivacyPolicyOpensTheAddressAndQuitQuitsTheHost()
	{
		StartOnMapWith();
		Run("tap ShowMenu", "tap PrivacyPolicy");
		Assert.Contains("Application.OpenURL http://www.gamestudio.example/privacy-policy", log.ToString());

		Assert.False(host.QuitRequested);
		Run("tap btnQuit");
		Assert.True(host.QuitRequested);
	}

	[Fact]
	public void RateUsShowsOnTheTenthWinAndRateOpensTheLinkAndTurnsItOff()
	{
		// With 9 victories saved, the win in this test is the tenth, and that win brings up the
		// rate-us form.
		StartOnMapWith("victories", 9);
		PlayLevel(1);
		string won = WinWithF8();
		Run("tap Rate");

		Assert.Contains("forms: PlayerForm, WinForm, RateUsForm", won);
		Assert.Contains("Application.OpenURL " + Defines.UniversalLink, log.ToString());
		Assert.False(PPManager.DisposableBoolActive("rate_us_active"));
		Assert.DoesNotContain("RateUsForm", Run("look"));
	}

	[Fact]
	public void RateUsNoThanksTurnsItOffWithoutTheLink()
	{
		StartOnMapWith("victories", 9);
		PlayLevel(1);
		WinWithF8();
		Run("tap NoThanks");

		Assert.False(PPManager.DisposableBoolActive("rate_us_active"));
		Assert.DoesNotContain("Application.OpenURL", log.ToString());
		Assert.DoesNotContain("RateUsForm", Run("look"));
	}

	[Fact]
	public void RateUsCountsTenWinsThenStartsAgainAndNotNowKeepsItOn()
	{
		// With 8 victories saved, the first win is the ninth and shows no form, and the second is
		// the tenth. The counter then goes back to 0, and NotNow leaves rate_us_active on.
		StartOnMapWith("victories", 8);
		PlayLevel(1);
		string ninth = WinWithF8();
		// Close leaves the win form, and the wait lets the map come back before the next level.
		Run("tap Close", "wait 1");
		PlayLevel(2);
		string tenth = WinWithF8();
		Run("tap NotNow");

		Assert.DoesNotContain("RateUsForm", ninth);
		Assert.Contains("forms: PlayerForm, WinForm, RateUsForm", tenth);
		Assert.Equal(0, PlayerPrefs.GetInt("victories"));
		Assert.True(PPManager.DisposableBoolActive("rate_us_active"));
		Assert.DoesNotContain("RateUsForm", Run("look"));
	}

	[Fact]
	public void PromoShowsOnAWinAndItsButtonsGoThroughThePromoController()
	{
		StartOnMapWith();
		// Cleared so that only events from this test's two wins are compared.
		GA.API.Recorded.Clear();
		PlayLevel(1);
		string won = WinWithF8();
		Run("tap TryTheGame", "tap Close", "wait 1");
		PlayLevel(2);
		WinWithF8();
		Run("tap NoThanks");

		Assert.Contains("forms: PlayerForm, WinForm, PromoForm", won);
		Assert.Contains("Application.OpenURL " + Defines.HappyFarmerUniversalLink, log.ToString());
		// FindAll keeps only the banner events, in the order they were recorded, so other
		// analytics events don't affect the check.
		Assert.Equal(new[] { "Design Banners:Opened:HappyFarmer", "Design Banners:Closed:HappyFarmer" }, GA.API.Recorded.FindAll(e => e.Contains("Banners")));
		Assert.DoesNotContain("PromoForm", Run("look"));
	}

	[Fact]
	public void RaccoonBonusSpendsBeansThenPlays()
	{
		// A saved LastOpenedLevel of 12 lets Level12 be tapped. Starting it opens the raccoon
		// bonus form first.
		StartOnMapWith("LastOpenedLevel", 12);
		string bonus = Run("tap Level12", "tap StartPlayLevel", "look");
		string level = Run("tap Bonus2", "wait 2", "look");

		Assert.Contains("forms: MapForm, BonusRaccoonForm", bonus);
		Assert.Contains("text PlusTwoBonus: 500", bonus);
		// The 2250 beans that NoBonus keeps, less the 500 shown on PlusTwoBonus, leaves 1750.
		Assert.Contains("beans 1750", level);
		Assert.Contains("level 12, state PlayerPhase", level);
		Assert.Equal(2, BeansManager.bonusForEveryMatch);
	}

	[Fact]
	public void RaccoonNoBonusIsFree()
	{
		StartOnMapWith("LastOpenedLevel", 12);
		string level = Run("tap Level12", "tap StartPlayLevel", "tap NoBonus", "wait 2", "look");

		Assert.Contains("beans 2250", level);
		Assert.Contains("level 12, state PlayerPhase", level);
	}

	[Fact]
	public void EscapeGoesToTheTopFormsBackButton()
	{
		StartOnMapWith();

		// The first Escape opens the menu over the map. The second goes through the menu's back
		// button, leaving only MapForm.
		Assert.Contains("forms: MapForm, MenuForm", Run("key Escape", "look"));
		Assert.Contains("forms: MapForm\n", Run("key Escape", "look").Replace("\r", ""));
	}

	[Fact]
	public void DragOnTheMapBringsAFurtherLevelIn()
	{
		StartOnMapWith("LastOpenedLevel", 30);
		Run("wait 1");

		// With 30 levels open, the map opens far from Level1, so tapping it first gives an error.
		Assert.StartsWith("error: ", Run("tap Level1"));
		// Two downward drags, each followed by 3 s for the scroll to settle, bring Level1 into
		// view so that tapping it opens its prepare form.
		Run("swipe 360 300 360 1100", "wait 3", "swipe 360 300 360 1100", "wait 3");
		Assert.Contains("text caption: Level 1", Run("tap Level1", "look"));
	}

	[Fact]
	public void DebugModeShowsTheLabelAndTheConsoleWhenThePluginIsNotARelease()
	{
		host.Start(Settings());
		string release = Run("look");
		host.Quit();
		HostSettings debug = Settings();
		// Default settings give the release case. Setting Wp8Release to false gives the
		// development case.
		debug.Wp8Release = false;
		host.Start(debug);
		string development = Run("wait 1", "look");

		Assert.DoesNotContain("development build", release);
		Assert.DoesNotContain("debug console", release);
		Assert.Contains("text developmentBuildLabel: development build", development);
		Assert.Contains("debug console: ", development);
	}

	[Fact]
	public void DebugKeysInspectAndLoseInALevel()
	{
		StartOnMapWith();
		PlayLevel(1);
		// F10 puts the game into TestingPhase. A swipe that starts and ends on the same cell then
		// logs the element there and returns to PlayerPhase.
		Run("key F10");
		Assert.Equal(GameState.TestingPhase, GameController.Instance.GameState);
		Run("swipe 3 3 3 3");
		Assert.Contains("GameElement(", log.ToString());
		Assert.Equal(GameState.PlayerPhase, GameController.Instance.GameState);

		Assert.Contains("LossForm", Run("key F7", "wait 1", "look"));
	}
}
