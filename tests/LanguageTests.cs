using Xunit;

/// <summary>The language job: map, menu, language menu, a language; the shown texts follow through OnLanguageChange.</summary>
public class LanguageTests : HostTest
{
	[Fact]
	public void FrenchFromTheMenuChangesTheMenuAndTheMapAndLasts()
	{
		StartOnMap();
		string english = Run("tap ShowMenu", "look");
		string french = Run("tap ChangeLanguageMenu", "tap French", "look");
		string menu = Run("tap BackToMenu", "look");
		string map = Run("tap Resume", "look");

		Assert.Contains("text DailyBonus: Daily Bonus", english);
		Assert.Contains("text _music: Music", english);
		Assert.Contains("text _back: Retour", french);
		Assert.Contains("text DailyBonus: Bonus du jour", french);
		Assert.Contains("text _music: Musique", menu);
		Assert.Contains("text _resume: Reprendre", menu);
		Assert.Contains("forms: MapForm\n", map.Replace("\r", ""));
		Assert.Contains("text DailyBonus: Bonus du jour", map);

		host.Quit();
		StartOnMap();
		Assert.Contains("text DailyBonus: Bonus du jour", Run("look"));
	}

	[Fact]
	public void KeysMatchIgnoringCaseAndAMissingKeyGivesNull()
	{
		host.Start(Settings());

		// LocalizationListener makes its key by lower-casing the label, and leaves the label alone on null.
		Assert.Equal("Daily Bonus", LocalizationManager.Instance.GetStringByKey("dailybonus"));
		Assert.Null(LocalizationManager.Instance.GetStringByKey("NoSuchKey"));
	}
}
