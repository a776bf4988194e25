/*
 * Tests of lives write a lives count and a last-added time into this test's prefs file before the
 * host starts, then drive the map, a level and the lives form through host commands. They check
 * the text that look returns. StartWithLives must run before StartOnMap, because the game reads
 * those prefs when it starts. One test points the Facebook settings at a temporary friends list.
 * Dispose deletes that file after the base class has reset the shared statics and quit the host.
 */
using System;
using System.IO;
using Facebook;
using UnityEngine;
using Xunit;

/// <summary>Lives: a level takes one and a win gives it back, the refill timer, the lives form and its buttons.</summary>
public class LivesTests : HostTest
{
	/// <summary>
	/// Each test instance gets its own temporary file name, so two tests never write the same
	/// friends list.
	/// </summary>
	readonly string friends = Path.Combine(Path.GetTempPath(), "fb-" + Guid.NewGuid().ToString("N") + ".json");

	/// <summary>Saves lives and the time the last one was added, as an earlier session left them, and starts on the map.
	/// The one-time lives message was seen then.</summary>
	void StartWithLives(int lives, TimeSpan sinceLastAdded)
	{
		// The prefs are written before the host starts, so PlayerPrefs must first be pointed at
		// this test's file.
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.SetInt("Lives", lives);
		// Stored as UTC ticks in a string; for example, a sinceLastAdded of 20 minutes saves a
		// time 20 minutes in the past.
		PlayerPrefs.SetString("LastAddedTimeLives", (DateTime.UtcNow - sinceLastAdded).Ticks.ToString());
		PlayerPrefs.SetInt("BOOL_livesAd", 0);
		StartOnMap();
	}

	string LoseLevelOne()
	{
		// F7 is the debug key that loses the level, and Close dismisses the loss form. The last
		// wait lets the map come back.
		return Run("tap Level1", "tap StartPlayLevel", "wait 1", "key F7", "tap Close", "wait 1");
	}

	[Fact]
	public void ALevelTakesALifeTheMapShowsTheTimeToTheNextAndAWinGivesItBack()
	{
		StartWithLives(5, TimeSpan.Zero);
		LoseLevelOne();
		string map = host.Look();
		Run("tap Level1", "tap StartPlayLevel", "wait 1");
		string playing = host.Look();
		Run("key F8");

		Assert.Contains("text livesCount: 4", map);
		// Only the "14:5" prefix is matched, so the few seconds the test takes before the timer is
		// read don't matter.
		Assert.Contains("text livesTimer: 14:5", map);
		Assert.Contains("lives 3", playing);
		Assert.Contains("lives 4", host.Look());
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void TheTimerAddsALifeEachRateUpToFive()
	{
		StartWithLives(3, TimeSpan.FromMinutes(20));
		string oneAdded = host.Look();
		host.Quit();
		// The new time is written while the host is stopped, so the next start reads it.
		// PlayerPrefs still points at this test's file.
		PlayerPrefs.SetString("LastAddedTimeLives", DateTime.UtcNow.AddMinutes(-50).Ticks.ToString());
		StartOnMap();

		Assert.Contains("text livesCount: 4", oneAdded);
		Assert.Contains("text livesTimer: 09:5", oneAdded);
		// The first session saved 4 lives. At the 15-minute rate that the 20-minute case implies
		// (20 − 15 leaves 09:5x), 50 minutes adds 3 lives, and the count is capped at five, shown
		// as MAX.
		Assert.Contains("text livesCount: MAX", host.Look());
		Assert.Contains("lives 5", host.Look());
	}

	[Fact]
	public void WithNoLivesPlayOpensTheLivesFormWhoseBuyRefillsThemForTwelveCoins()
	{
		StartWithLives(0, TimeSpan.Zero);
		Run("tap Level1", "tap StartPlayLevel");
		string form = host.Look();
		Run("tap btnBuy");

		Assert.Contains("forms: MapForm, LivesForm", form);
		Assert.Contains("text livesCount: No lives", form);
		Assert.Contains("buttons: btnBuy, btnAskFriendsFB", form);
		// A fresh save's 50 coins, less 12, leaves 38. LookFor keeps running frames until the
		// purchase message appears.
		Assert.Contains("lives 5, coins 38", LookFor("Purchase successful!"));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void AskFriendsOpensTheSocialFormForLives()
	{
		File.WriteAllText(friends, "{\"id\":\"1001\",\"name\":\"Ann\",\"friends\":[{\"id\":\"1002\",\"name\":\"Bob\",\"installed\":true}]}");
		// The base Dispose sets this setting back to its default file.
		FB.SettingsFile = friends;
		StartWithLives(4, TimeSpan.Zero);
		Run("tap LivesButtonClicked", "tap btnAskFriendsFB");
		string look = LookFor("SocialForm");

		Assert.Contains("forms: MapForm, LivesForm, SocialForm", look);
		Assert.Contains("text textMesh: Bob", look);
		Assert.Contains("Pick friends and ask them to send you a life.", look);
	}

	[Fact]
	public void TheNotificationToggleIsSavedAndQuittingWithItOffSchedulesNothing()
	{
		StartWithLives(4, TimeSpan.Zero);
		// Cleared after the start, so only what the following Quit records is kept.
		AndroidNotificationManager.Recorded.Clear();
		host.Quit();
		string scheduledWhenOn = string.Join("\n", AndroidNotificationManager.Recorded);

		StartOnMap();
		// This turns notifications off. The Quit and restart that follow show that the setting
		// lasted.
		Run("tap LivesButtonClicked", "tap btnNotifications");
		host.Quit();
		StartOnMap();
		// Cleared after the restart, so that with the toggle off, only the last Quit's single
		// CancelAll is left.
		AndroidNotificationManager.Recorded.Clear();
		host.Quit();

		Assert.StartsWith("Schedule ", scheduledWhenOn);
		Assert.Contains("You have maximum lives now!", scheduledWhenOn);
		Assert.Equal(new[] { "CancelAll" }, AndroidNotificationManager.Recorded);
	}

	public override void Dispose()
	{
		// The base runs first, so the host has quit and the settings file is reset before the
		// friends file is deleted.
		base.Dispose();
		File.Delete(friends);
	}
}
