using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

/// <summary>The start job: the splash, then the map, through the host's scene, frames and input.</summary>
public class StartTests : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
	readonly GameHost host = new GameHost();

	static HostSettings Settings(string prefs)
	{
		return new HostSettings { PrefsPath = prefs };
	}

	public void Dispose()
	{
		host.Quit();
		File.Delete(prefs);
	}

	[Fact]
	public void SplashThenMapWithLevelOneOpen()
	{
		string started = host.Start(Settings(prefs));
		string splash = host.Run("look");
		host.Run("wait 7");
		string map = host.Run("look");

		Assert.Equal("", started);
		Assert.Contains("forms: StartForm", splash);
		Assert.Contains("forms: MapForm", map);
		Assert.Contains("Level1 open, 0 stars; Level2-", map);
		Assert.Contains("lives 5, coins 50, beans 2250", map);
		Assert.DoesNotContain("exception", map);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void TapOnTheSplashShowsTheMapAndProgressLastsToTheNextStart()
	{
		host.Start(Settings(prefs));
		Assert.Equal("tap splash\n", host.Run("tap splash").Replace("\r", ""));
		Assert.Contains("forms: MapForm", host.Run("look"));
		PlayerPrefs.SetInt("LastOpenedLevel", 3);
		host.Quit();

		host.Start(Settings(prefs));
		host.Run("tap splash");
		string map = host.Run("look");

		Assert.Contains("Level1-3 open, 0 stars; Level4-", map);
		Assert.Empty(EngineRuntime.Exceptions);
	}
}
