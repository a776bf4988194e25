/*
 * Covers the start job: the splash either times out or is tapped away, leading to the map, and
 * progress saved in PlayerPrefs is still there after a quit and a fresh start.
 */
using UnityEngine;
using Xunit;

/// <summary>The start job: the splash, then the map, through the host's scene, frames and input.</summary>
public class StartTests : HostTest
{
	[Fact]
	public void SplashThenMapWithLevelOneOpen()
	{
		string started = host.Start(Settings());
		string splash = host.Run("look");
		host.Run("wait 7");
		string map = host.Run("look");

		// Start itself prints nothing.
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
		host.Start(Settings());
		// The host echoes each command, and removing carriage returns makes the check independent
		// of line endings.
		Assert.Equal("tap splash\n", host.Run("tap splash").Replace("\r", ""));
		Assert.Contains("forms: MapForm", host.Run("look"));
		PlayerPrefs.SetInt("LastOpenedLevel", 3);
		host.Quit();

		host.Start(Settings());
		host.Run("tap splash");
		string map = host.Run("look");

		Assert.Contains("Level1-3 open, 0 stars; Level4-", map);
		Assert.Empty(EngineRuntime.Exceptions);
	}
}
