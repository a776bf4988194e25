using System;
using System.IO;
using Facebook;
using Host;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs that talk to the game's server (the GameServer stand-in): session sync, spending, server time and messages
/// between two players, and the error paths (no server, an error reply).
/// </summary>
public class ServerTests : HostTest
{
	const string Ann = "{\"id\":\"1001\",\"name\":\"Ann\",\"friends\":[{\"id\":\"1002\",\"name\":\"Bob\",\"installed\":true}]}";
	const string Bob = "{\"id\":\"1002\",\"name\":\"Bob\",\"friends\":[{\"id\":\"1001\",\"name\":\"Ann\",\"installed\":true}]}";

	readonly GameServer server = new GameServer();
	readonly int port;
	readonly string otherPrefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
	readonly string facebookUser = Path.Combine(Path.GetTempPath(), "fb-" + Guid.NewGuid().ToString("N") + ".json");

	public ServerTests()
	{
		port = server.Start();
	}

	/// <summary>Starts a player on the test's server with its own prefs file, device id and Facebook user, on the map.</summary>
	void Player(string prefsPath, string device, string facebook)
	{
		File.WriteAllText(facebookUser, facebook);
		FB.SettingsFile = facebookUser;
		host.Start(new HostSettings { PrefsPath = prefsPath, DeviceId = device, ServerPort = port });
		// A player signed in before is signed in again while the splash shows.
		Run("wait 1", "tap splash", "wait 1");
	}

	/// <summary>A saved game whose last life was lost just now.</summary>
	static void NoLivesLeft(string prefsPath)
	{
		PlayerPrefs.FilePath = prefsPath;
		PPManager.SetLives(0);
		PPManager.SetLastEventTime(TimeType.Lives, DateTime.UtcNow);
	}

	/// <summary>Opens the lives window and asks friends: signs in to Facebook and lists the friends that can be asked.</summary>
	string AskFriendsForLives()
	{
		return Run("tap LivesButtonClicked", "wait 1", "tap btnAskFriendsFB", "wait 2", "tap btnOk", "look");
	}

	[Fact]
	public void SessionStartBringsBackTheServersDataAndAWinIsSent()
	{
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.SetInt(CoinsManager.coinsCountKey, 80);
		PlayerPrefs.SetInt("LastOpenedLevel", 3);
		Player(prefs, "phone", Ann);
		Run("tap Level1", "wait 1", "tap StartPlayLevel", "wait 2", "swipe 6 3 7 3", "wait 2", "tap btnOk", "swipe 3 1 4 1", "wait 8");
		host.Quit();

		// The same device on a new install: the server's coins, beans and levels come back.
		Player(otherPrefs, "phone", Ann);
		string map = Run("look");

		Assert.Contains("levels: Level1 open, 3 stars; Level2-3 open, 0 stars; Level4-", map);
		Assert.Contains("coins 80, beans 2250", map);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void WithoutTheServerTheErrorShowsAndNothingIsSpent()
	{
		NoLivesLeft(prefs);
		host.Start(new HostSettings { PrefsPath = prefs, StartServer = false });
		string shown = Run("tap splash", "wait 1", "tap LivesButtonClicked", "wait 1", "tap btnBuy", "wait 1", "look");

		Assert.Contains("messageLabel: Something went wrong. Please try again.", shown);
		Assert.Contains("lives 0, coins 50", shown);
	}

	[Fact]
	public void AnErrorReplyIsReportedAndNothingIsSpent()
	{
		NoLivesLeft(prefs);
		StartOnMap();
		GA.API.Recorded.Clear();
		GameServer.AnswerErrors = true;
		string shown = Run("tap LivesButtonClicked", "wait 1", "tap btnBuy", "wait 1", "look");

		Assert.Contains("messageLabel: Something went wrong. Please try again.", shown);
		Assert.Contains("lives 0, coins 50", shown);
		Assert.Contains("Design DataSync:Error:Error: Could not connect to server!", GA.API.Recorded);
	}

	[Fact]
	public void AFriendCanBeAskedAgainOnTheServersNextDay()
	{
		NoLivesLeft(prefs);
		Player(prefs, "phone", Ann);
		Assert.Contains("textMesh: Bob", AskFriendsForLives());
		string sameDay = Run("tap buttonAction", "wait 2", "tap Close", "wait 1", "tap btnAskFriendsFB", "wait 2", "look");
		GameServer.ClockOffsetSeconds = 24 * 60 * 60;
		string nextDay = Run("tap Close", "wait 1", "tap btnAskFriendsFB", "wait 2", "look");

		Assert.DoesNotContain("textMesh: Bob", sameDay);
		Assert.Contains("textMesh: Bob", nextDay);
		Assert.InRange(SocialAPIHelper.CurrentTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 24 * 60 * 60 - 5, 24 * 60 * 60);
	}

	[Fact]
	public void ALifeAskedByOnePlayerIsGivenByTheOther()
	{
		NoLivesLeft(otherPrefs);
		Player(otherPrefs, "bob-phone", Bob);
		AskFriendsForLives();
		host.Quit();
		NoLivesLeft(prefs);
		Player(prefs, "ann-phone", Ann);
		AskFriendsForLives();
		Run("tap buttonAction", "wait 2");
		host.Quit();

		// Bob's inbox gets Ann's request and keeps it to his next start, where he sends her a life.
		Player(otherPrefs, "bob-phone", Bob);
		host.Quit();
		Player(otherPrefs, "bob-phone", Bob);
		string inbox = Run("tap envelopeButton", "wait 2", "look");
		Run("tap btnOk", "tap buttonAction", "wait 2");
		host.Quit();
		Player(prefs, "ann-phone", Ann);
		string given = Run("tap envelopeButton", "wait 2", "tap btnOk", "tap buttonAction", "wait 1", "look");

		Assert.Contains("textMesh: Ann", inbox);
		Assert.Contains("lives 1,", given);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	public override void Dispose()
	{
		base.Dispose();
		server.Stop();
		File.Delete(otherPrefs);
		File.Delete(facebookUser);
	}
}
