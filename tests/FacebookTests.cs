using System;
using System.IO;
using Facebook;
using Host;
using UnityEngine;
using Xunit;

/// <summary>
/// The Facebook jobs (connect, share, friends, requests, logout) on the sign-in stand-in. Ann (1001) and Bob (1002)
/// are two players, each with a prefs file, a device id and a Facebook user file, who take turns on one game server.
/// </summary>
public class FacebookTests : HostTest
{
	readonly GameServer server = new GameServer();
	readonly int port;
	bool started;
	readonly string annFile = Path.GetTempFileName();
	readonly string bobFile = Path.GetTempFileName();
	readonly string bobPrefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");

	public FacebookTests()
	{
		port = server.Start();
		File.WriteAllText(annFile, "{\"id\":\"1001\",\"name\":\"Ann\",\"friends\":[{\"id\":\"1002\",\"name\":\"Bob\",\"installed\":true},{\"id\":\"1003\",\"name\":\"Cy\"}]}");
		File.WriteAllText(bobFile, "{\"id\":\"1002\",\"name\":\"Bob\",\"friends\":[{\"id\":\"1001\",\"name\":\"Ann\",\"installed\":true}]}");
		FB.Posts.Clear();
	}

	/// <summary>Starts Ann's (or Bob's) game on the shared server and taps past the splash.</summary>
	void Play(bool ann)
	{
		if (started)
		{
			host.Quit();
		}
		started = true;
		FB.SettingsFile = ann ? annFile : bobFile;
		host.Start(new HostSettings { PrefsPath = ann ? prefs : bobPrefs, DeviceId = ann ? "devAnn" : "devBob", ServerPort = port });
		host.Run("tap splash");
	}

	/// <summary>Writes into a saved game before it starts.</summary>
	static void Save(string path, string key, object value)
	{
		PlayerPrefs.FilePath = path;
		if (value is int i)
		{
			PlayerPrefs.SetInt(key, i);
		}
		else
		{
			PlayerPrefs.SetString(key, value.ToString());
		}
	}

	/// <summary>Ann's save with this many lives, the refill timer just started.</summary>
	void AnnHasLives(int lives)
	{
		Save(prefs, "Lives", lives);
		Save(prefs, "LastAddedTimeLives", DateTime.UtcNow.Ticks);
	}

	const string LogIn = "tap ShowMenu|tap btnFB|wait 1";

	string Do(string commands)
	{
		return Run(commands.Split('|'));
	}

	[Fact]
	public void ConnectFromTheMenuGivesCoinsCachesFriendsAndShowsLogOut()
	{
		Play(true);
		Assert.Contains("text Label: Log in", Do("tap ShowMenu|look"));

		// Before Init's silent reconnect (1 s in), which would fetch the friends a second time.
		string menu = Do("tap btnFB|wait 0.3|look");

		Assert.Contains("text Label: Log out", menu);
		Assert.Contains("coins 70", menu);
		Assert.True(FB.IsLoggedIn);
		Assert.Equal("1001", PlayerPrefs.GetString("self_if", ""));
		Assert.Equal(2, PlayerPrefs.GetInt("friend_count", 0));
		Assert.Equal("1002|True||Bob", PlayerPrefs.GetString("friend_0", ""));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void ShareFromTheSocialFormPostsAndGivesTwoLives()
	{
		AnnHasLives(2);
		Play(true);
		Do(LogIn + "|tap Resume|tap LivesButtonClicked|tap btnAskFriendsFB|wait 1|tap btnOk");

		string shared = Do("tap buttonShareOnFB|wait 1|look");

		Assert.Contains("Thanks for sharing!", shared);
		Assert.Contains("lives 4", shared);
		Assert.Single(FB.Posts);
		Assert.Contains("\"link\":\"" + Defines.UniversalLink + "\"", FB.Posts[0]);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void LoginCoinsAndPostLivesComeOnlyOnce()
	{
		AnnHasLives(1);
		Play(true);
		Do(LogIn + "|tap btnFB|tap btnFB|wait 1");
		Assert.Contains("coins 70", host.Look());

		Do("tap Resume|tap LivesButtonClicked|tap btnAskFriendsFB|wait 1|tap btnOk|tap buttonShareOnFB|wait 1|tap btnOk|tap buttonShareOnFB|wait 1");

		Assert.Equal(2, FB.Posts.Count);
		Assert.Contains("lives 3", host.Look());
		Play(true);
		Assert.Contains("coins 70", Do("wait 2|look"));
		Assert.True(FB.IsLoggedIn);
	}

	[Fact]
	public void SocialFormListsTheFriendsWhoHaveTheGame()
	{
		AnnHasLives(4);
		Play(true);
		Do(LogIn + "|tap Resume|tap LivesButtonClicked");

		string social = Do("tap btnAskFriendsFB|wait 1|look");

		Assert.Contains("text headerLabel: Ask your friends", social);
		Assert.Contains("text textMesh: Bob", social);
		Assert.DoesNotContain("Cy", social);
	}

	[Fact]
	public void AskedFriendSendsAKeyForTheGate()
	{
		Save(prefs, "LastOpenedLevel", 40);
		Save(prefs, "LU_41isOpened", 1);
		Save(prefs, "currLevelSet", 41);
		Save(prefs, "LastAddedTimeQuest", DateTime.UtcNow.Ticks);
		Play(true);
		Do(LogIn + "|tap Resume|tap Gate41");
		// The code hides the UnlockForm's ask-friends buttons; this is what their OnClick sends.
		GuiManager.Instance.UnlockForm.gameObject.SendMessage("AskFriendsPressed");
		Do("wait 1|tap btnOk|tap buttonAction|wait 2");
		Play(false);
		Do(LogIn);

		Play(false);
		Assert.Contains("Help Ann / to unlock next episode!", Do("wait 2|tap envelopeButton|wait 1|look"));
		Do("tap btnOk|tap buttonAction|wait 2");

		Play(true);
		Assert.Contains("Bob helped / you to unlock / the next level!", Do("wait 2|tap envelopeButton|wait 1|look"));
		Do("tap btnOk|tap buttonAction");

		Assert.Equal(1, GateButton.GetNumOfKeysOnLevelset(41));
		Assert.Equal("1002", PlayerPrefs.GetString("LU_41_Friend1", ""));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void LogoutShowsLogInAndTheNextStartStaysLoggedOut()
	{
		Play(true);
		Do(LogIn);

		Assert.Contains("text Label: Log in", Do("tap btnFB|look"));
		Assert.False(FB.IsLoggedIn);
		Play(true);
		Assert.Contains("text Label: Log in", Do("wait 2|tap ShowMenu|look"));
		Assert.False(FB.IsLoggedIn);

		// A sign-in that fails is not saved as connected, so the next start tries none.
		File.WriteAllText(annFile, "{\"name\":\"Ann\"}");
		Do("tap btnFB|wait 1");
		Assert.Equal(0, PlayerPrefs.GetInt("FB_was_connected_once", 0));
	}

	public override void Dispose()
	{
		base.Dispose();
		server.Stop();
		File.Delete(annFile);
		File.Delete(bobFile);
		File.Delete(bobPrefs);
	}
}
