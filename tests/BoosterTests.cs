using System;
using UnityEngine;
using Xunit;

/// <summary>The boosters: start boosters on the prepare form, in-game boosters on the player form, their purchase,
/// unlocks and restore timers, through the host's scene and input.</summary>
public class BoosterTests : HostTest
{
	/// <summary>Saves the progress a player would have (last opened level, booster counts), then starts on the map.</summary>
	void StartWith(int lastOpenedLevel, params (string booster, int count)[] boosters)
	{
		// Points PlayerPrefs at this test's prefs file before any write, so the saved progress
		// lands in the file the host starts from.
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.SetInt("LastOpenedLevel", lastOpenedLevel);
		foreach (var b in boosters)
		{
			// Keys are "booster_" plus the booster name, the same keys the assertions read back.
			PlayerPrefs.SetInt("booster_" + b.booster, b.count);
		}
		StartOnMap();
	}

	/// <summary>Runs frames until the condition holds, giving the server stand-in real time to answer.</summary>
	[Fact]
	public void StartBoosterSelectedOnThePrepareFormIsAppliedOnPlay()
	{
		StartWith(6, ("ExtraMoves", 1));
		Run("tap Level6", "tap StartBooster0");
		Assert.Contains("StartBooster0 (ExtraMoves 1, selected)", host.Look());

		// The wait gives the level time to reach the player's turn before the field is read.
		Run("tap StartPlayLevel", "wait 3");

		Assert.Contains("level 6, state PlayerPhase, moves 0, moves left 22", host.Look());
		// Playing with the selected booster spends its one charge, so the saved count goes from 1
		// to 0.
		Assert.Equal(0, PlayerPrefs.GetInt("booster_ExtraMoves"));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void ShovelHitsTheCellChosenOnTheFieldWhenOkIsTapped()
	{
		StartWith(4, ("Shovel", 2));
		Run("tap Level4", "tap StartPlayLevel", "wait 3", "tap Booster0");
		Assert.Contains("ButtonOk (disabled)", host.Look());
		// Keeps the piece object at (3, 3) so the check below can tell it was replaced, not just
		// looked at again.
		LogicFruit chosen = GameController.Instance.gameField.FruitField.GetFruit(new GamePosition(3, 3)).LogicFruit;

		// A swipe from a cell onto itself chooses that cell, which enables the OK button that was
		// disabled until then.
		Run("swipe 3 3 3 3", "tap ButtonOk", "wait 3");

		DisplayFruit now = GameController.Instance.gameField.FruitField.GetFruit(new GamePosition(3, 3));
		Assert.NotSame(chosen, now.LogicFruit);
		// One of the two charges is spent: 2 becomes 1 in the save and on the button.
		Assert.Equal(1, PlayerPrefs.GetInt("booster_Shovel"));
		Assert.Contains("Booster0 (Shovel 1)", host.Look());
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void BuyingABoosterSpendsCoinsOnTheServersAnswerAndSelectsIt()
	{
		StartWith(6, ("ExtraMoves", 0));
		Run("tap Level6", "tap StartBooster0", "tap Buy");
		// Coins only change once the server answers, so the checks wait for the success text
		// first.
		LookFor("Purchase successful!");

		// The player starts with 50 coins (the failing case keeps them), so this purchase took 6.
		Assert.Equal(44, CoinsManager.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("booster_ExtraMoves"));
		Assert.Contains("Purchase successful!", host.Look());
		Run("tap btnOk", "tap Close");
		Assert.Contains("StartBooster0 (ExtraMoves 1, selected)", host.Look());
	}

	[Fact]
	public void WhenTheServerFailsTheBoosterIsNotBoughtAndNoCoinsGo()
	{
		StartWith(6, ("ExtraMoves", 0));
		GameServer.AnswerErrors = true;
		Run("tap Level6", "tap StartBooster0", "tap Buy");
		LookFor("Something went wrong");

		Assert.Equal(50, CoinsManager.Coins);
		Assert.Equal(0, PlayerPrefs.GetInt("booster_ExtraMoves"));
		Assert.Contains("Something went wrong. Please try again.", host.Look());
	}

	[Fact]
	public void BuyingWithTooFewCoinsOpensTheCoinsShop()
	{
		PlayerPrefs.FilePath = prefs;
		// Written into the same file StartWith uses, so the player starts with 5 coins, fewer than
		// the 6 the purchase costs.
		PlayerPrefs.SetInt(CoinsManager.coinsCountKey, 5);
		StartWith(6, ("ExtraMoves", 0));
		Run("tap Level6", "tap StartBooster0", "tap Buy", "wait 1");

		Assert.Contains("forms: MapForm, BuyForm, BuyCoinsForm", host.Look());
		Assert.Equal(5, CoinsManager.Coins);
		Assert.Equal(0, PlayerPrefs.GetInt("booster_ExtraMoves"));
	}

	[Fact]
	public void ShovelOnStartIsBoughtWithBeansAndSharesTheShovelsCount()
	{
		StartWith(4, ("Shovel", 0));
		Run("tap Level4", "tap StartBooster0");
		Assert.Contains("price: 250", host.Look());

		Run("tap Buy");
		LookFor("Purchase successful!");

		// Shovel on start is paid in beans, 250 of them, and the coins stay at 50. The bought
		// charges go to the shared Shovel count, which moves from 0 to 3.
		Assert.Equal(2000, BeansManager.Beans);
		Assert.Equal(50, CoinsManager.Coins);
		Assert.Contains("StartBooster0 (ShovelOnStart 3)", host.Look());
		Run("tap StartPlayLevel", "wait 3");
		Assert.Contains("Booster0 (Shovel 3)", host.Look());
	}

	[Fact]
	public void WinningALevelOpensTheBoostersOfThatLevelWithOneCharge()
	{
		StartWith(4);
		// The F8 key ends the level in a win, which opens the WinForm over the player form.
		Run("tap Level4", "tap StartPlayLevel", "wait 3", "key F8");

		Assert.Contains("forms: PlayerForm, WinForm", host.Look());
		// A default of -1 tells an unset key from a count of 0. Shovel is unlocked with 1 charge,
		// and ExtraMoves stays unset.
		Assert.Equal(1, PlayerPrefs.GetInt("booster_Shovel", -1));
		Assert.Equal(-1, PlayerPrefs.GetInt("booster_ExtraMoves", -1));
	}

	[Fact]
	public void AnEmptyBoosterGetsOneChargeBackAfterItsRestoreTime()
	{
		PlayerPrefs.FilePath = prefs;
		// Restore timestamps are UTC ticks written as strings. Seven hours ago is past the restore
		// time of both boosters here.
		PlayerPrefs.SetString("LastAddedTimeShovel", (DateTime.UtcNow - TimeSpan.FromHours(7)).Ticks.ToString());
		PlayerPrefs.SetString("LastAddedTimeTractor", (DateTime.UtcNow - TimeSpan.FromHours(7)).Ticks.ToString());
		StartWith(9, ("Shovel", 0), ("Tractor", 0));
		Run("tap Level9", "tap StartPlayLevel", "wait 3");

		string look = host.Look();
		Assert.Contains("Booster0 (Shovel 1)", look);
		Assert.Contains("Booster1 (Tractor +)", look);
	}
}
