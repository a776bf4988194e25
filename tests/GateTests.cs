using System;
using UnityEngine;
using Xunit;

/// <summary>The gates on the map: the gate button opens the unlock form, and a gate opens by buying or by its timer.</summary>
public class GateTests : HostTest
{
	/// <summary>Saves what winning level 40 leaves (gate 41 opened, its 3-day timer started that long ago) and starts
	/// on the map. The one-time lives message was seen then.</summary>
	void StartWithGateOpenedAgo(TimeSpan ago)
	{
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.SetInt("LastOpenedLevel", 40);
		PlayerPrefs.SetInt("LU_41isOpened", 1);
		PlayerPrefs.SetInt("currLevelSet", 41);
		PlayerPrefs.SetString("LastAddedTimeQuest", (DateTime.UtcNow - ago).Ticks.ToString());
		PlayerPrefs.SetInt("BOOL_livesAd", 0);
		StartOnMap();
	}

	[Fact]
	public void TheGateOpensTheUnlockFormAndBuyingOpensTheLevelsBehindIt()
	{
		StartWithGateOpenedAgo(TimeSpan.Zero);
		string map = host.Look();
		Run("tap Gate41");
		string form = host.Look();
		Run("tap btnBuy");
		string bought = LookFor("Purchase successful!");

		Assert.Contains("Gate41, ", map);
		Assert.DoesNotContain("Level41 open", map);
		Assert.Contains("text messageLabel: Next level pack opens in:", form);
		Assert.Contains("text timerLabel: 2days / 23:59:5", form);
		Assert.Contains("buttons: btnBuy, btnQuests (disabled), Close", form);
		Assert.Contains("Gate41 (disabled)", bought);
		Assert.Contains("Level27-41 open, 0 stars; Level42-", bought);
		Assert.Contains("coins 35", bought);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void AGateOpensFreeOnceItsThreeDayTimerHasPassed()
	{
		StartWithGateOpenedAgo(TimeSpan.FromDays(3).Add(TimeSpan.FromMinutes(1)));
		Run("tap Gate41", "wait 1");
		string look = host.Look();

		Assert.Contains("text messageLabel: Congratulations! The next level pack is open!", look);
		Assert.Contains("Level27-41 open, 0 stars", look);
		Assert.Contains("coins 50", look);
	}
}
