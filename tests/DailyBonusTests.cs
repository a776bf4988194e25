using UnityEngine;
using Xunit;

/// <summary>The daily bonus: the map's button, the board of 25 cells counted in server days, collecting a cell.</summary>
public class DailyBonusTests : HostTest
{
	/// <summary>
	/// Seconds in a day, 86400, the unit of the server clock offset.
	/// </summary>
	const int Day = 24 * 60 * 60;

	/// <summary>Opens the board on the given server day (0 is today) and returns what it shows.</summary>
	string OpenOnDay(int day)
	{
		// For example, day 2 puts the server clock 172800 seconds ahead of now.
		GameServer.ClockOffsetSeconds = day * Day;
		Run("tap OnDailyBonusClicked");
		LookFor("text ComeBack");
		return Run("wait 1", "look");
	}

	[Fact]
	public void TheMapOpensTheBoardAndCollectingTodaysCellGivesItsBeans()
	{
		StartOnMap();
		string board = OpenOnDay(0);
		Run("tap Collect1");

		Assert.Contains("forms: MapForm, DailyBonusForm", board);
		Assert.Contains("text BeansCount: 50", board);
		Assert.Contains("buttons: Collect1, Close", board);
		Assert.Contains("buttons: Close", host.Look());
		// Cell 1 gives 50 beans, which brings the balance to 2300.
		Assert.Contains("beans 2300", host.Look());
		// Collecting sets cell 1's saved state to 0. A restarted board puts it back to 1, as the
		// missed-day case shows.
		Assert.Equal(0, PPManager.GetDailyBonusCellState(1));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void OfflineTheBoardStaysClosedAndAsksToCheckTheConnection()
	{
		StartOnMap();
		GameServer.AnswerErrors = true;
		Run("tap OnDailyBonusClicked");
		string look = LookFor("messageLabel");

		Assert.DoesNotContain("DailyBonusForm", look);
		Assert.Contains("messageLabel: Please check your internet connection.", look);
	}

	[Fact]
	public void EachNextDayOpensOneMoreCellAndAToolCellGivesBoosters()
	{
		StartOnMap();
		OpenOnDay(0);
		Run("tap Collect1", "tap Close");
		string second = OpenOnDay(1);
		Run("tap Close");
		string third = OpenOnDay(2);
		// Read just before collecting, so the check below counts only the charge that the tool
		// cell gives.
		int shovels = BoosterManager.GetBoosterByType(BoosterType.Shovel).Count;
		Run("tap Collect3");

		Assert.Contains("buttons: Collect2, Close", second);
		Assert.Contains("buttons: Collect2, Collect3, Close", third);
		// Cell 3 is a tool cell: it gives one Shovel and no beans, so the balance stays at 2300.
		Assert.Equal(shovels + 1, BoosterManager.GetBoosterByType(BoosterType.Shovel).Count);
		Assert.Contains("beans 2300", host.Look());
	}

	[Fact]
	public void AMissedDayRestartsTheBoard()
	{
		StartOnMap();
		OpenOnDay(0);
		Run("tap Collect1", "tap Close");
		// Opening on day 2 after collecting on day 0 skips day 1, so the board offers cell 1
		// again.
		string afterMissedDay = OpenOnDay(2);

		Assert.Contains("buttons: Collect1, Close", afterMissedDay);
		Assert.Equal(1, PPManager.GetDailyBonusCellState(1));
		Assert.Contains("beans 2300", host.Look());
	}
}
