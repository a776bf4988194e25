/*
 * Tests the map: a saved LastOpenedLevel of 40 shows levels 27 to 40 open, and tapping Level40
 * opens its prepare form without an error.
 */
using UnityEngine;
using Xunit;

/// <summary>The map: it opens scrolled to the last opened level.</summary>
public class MapTests : HostTest
{
	[Fact]
	public void TheLastOpenedLevelAtTheTopOfItsPageIsShownAndOpensItsPrepareForm()
	{
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.SetInt("LastOpenedLevel", 40);
		StartOnMap();
		string map = host.Look();
		string tapped = Run("tap Level40");
		string prepare = host.Look();

		Assert.Contains("Level27-40 open", map);
		Assert.DoesNotContain("error", tapped);
		Assert.Contains("forms: MapForm, PrepareForm", prepare);
		Assert.Contains("caption: Level 40", prepare);
		Assert.Empty(EngineRuntime.Exceptions);
	}
}
