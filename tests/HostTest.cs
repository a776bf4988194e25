using System;
using System.IO;
using System.Text;
using Host;
using UnityEngine;

/// <summary>
/// A game started through the host's scene, frames and input, on a fresh PlayerPrefs file of its own.
/// </summary>
public abstract class HostTest : IDisposable
{
	protected readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
	protected readonly GameHost host = new GameHost();

	protected HostSettings Settings()
	{
		return new HostSettings { PrefsPath = prefs };
	}

	/// <summary>Starts the game and taps past the splash to the map.</summary>
	protected void StartOnMap()
	{
		host.Start(Settings());
		host.Run("tap splash");
	}

	/// <summary>Runs the commands in turn and returns all they printed.</summary>
	protected string Run(params string[] commands)
	{
		var printed = new StringBuilder();
		foreach (string command in commands)
		{
			printed.Append(host.Run(command));
		}
		return printed.ToString();
	}

	/// <summary>Runs frames until the player sees the text, for at most 5 s of game time, and returns what they see.</summary>
	protected string LookFor(string text)
	{
		string look = host.Look();
		for (int i = 0; i < 50 && !look.Contains(text); i++)
		{
			host.Run("wait 0.1");
			look = host.Look();
		}
		return look;
	}

	public virtual void Dispose()
	{
		GameServer.AnswerErrors = false;
		GameServer.ClockOffsetSeconds = 0;
		Facebook.FB.SettingsFile = "facebook_user.json";
		host.Quit();
		File.Delete(prefs);
	}
}
