using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules a level rests on, through the game's own classes: which swaps match and how, what fills
/// the orders, and the stars a result earns. The boards are played through the host's frames and input.
/// </summary>
public class MatchRulesTests : HostTest
{
	const int G = 11, B = 12, R = 13, M = 14, Y = 15, O = 16, Dirty = 1000000;

	/// <summary>
	/// A board with no match on it, row y6 at the top. Its swaps: (3,5)-(3,6) lines up 3 red, (3,3)-(3,4) 4 blue,
	/// (3,1)-(3,2) 5 green, and (7,3)-(7,4) a row and a column of magenta that cross.
	/// </summary>
	static int[,] Board(int redAt25 = R)
	{
		return new int[,]
		{
			{ O, Y, R, Y, O, R, M, G },
			{ M, redAt25, O, R, M, Y, O, R },
			{ Y, O, B, M, G, O, M, O },
			{ B, B, Y, B, O, M, Y, M },
			{ R, M, G, M, R, Y, M, Y },
			{ G, G, R, G, G, M, M, O },
		};
	}

	/// <summary>Plays the board as a level from the map, with these orders and new fruit only of the spawn colours.</summary>
	void PlayBoard(int[,] board, int[] orders, params int[] spawn)
	{
		StartOnMap();
		LevelSettings level = new LevelSettings { Width = 8, Height = 6, SpawnSet = spawn, ElementMatrix = board, BrickMatrix = new int[6, 8] };
		for (int i = 0; i < level.BrickMatrix.Length; i++)
		{
			level.BrickMatrix[i / 8, i % 8] = LevelSettings.act;
		}
		level.VictoryConditions.Add(new FruitOrdersCondition(orders));
		level.Restrictions.Add(new MovesRestriction(10));
		level.DefineStars(100, 150, 200);
		GameController.Instance.StartLevel(1);
		GameController.Instance.gameRules.Init(level);
		GameController.Instance.Play();
		Run("wait 3");
	}

	MatchType Offered(int x1, int y1, int x2, int y2)
	{
		Combination swap = GameController.Instance.gameField.PossibleMatches.Find(c => c.PairEquals(new[] { new GamePosition(x1, y1), new GamePosition(x2, y2) }));
		Assert.NotNull(swap);
		Assert.Null(swap.Matches[1]);
		return swap.Matches[0].Type;
	}

	[Fact]
	public void SwapsAreOfferedByTheLinesTheyMake()
	{
		PlayBoard(Board(), new[] { 101 }, B, Y, O);

		Assert.Contains("moves 0, moves left 10", host.Look());
		Assert.Equal(MatchType.Match3, Offered(3, 5, 3, 6));
		Assert.Equal(MatchType.Match4, Offered(3, 3, 3, 4));
		Assert.Equal(MatchType.Match5, Offered(3, 1, 3, 2));
		Assert.Equal(MatchType.MatchX, Offered(7, 3, 7, 4));
		Assert.DoesNotContain(GameController.Instance.gameField.PossibleMatches, c => c.PairEquals(new[] { new GamePosition(1, 1), new GamePosition(1, 2) }));
	}

	[Fact]
	public void FiveInARowCollectsEveryFruitOfItsColour()
	{
		PlayBoard(Board(), new[] { 101 }, B, R, M, Y, O);
		Run("swipe 3 1 3 2", "wait 5");
		string after = host.Look();

		Assert.Contains("valueText: 7/10", after);
		Assert.DoesNotContain("/11 ", after.Replace("\n", " "));
		Assert.Contains("moves 1, moves left 9", after);
	}

	[Fact]
	public void OrdersCountCleanMatchesOfTheirOwnColourOnly()
	{
		PlayBoard(Board(Dirty + R), new[] { 101, 103, 104 }, B, Y, O);
		string dirtyRed = Run("swipe 3 5 3 6", "wait 4", "look");
		string blue = Run("swipe 3 3 3 4", "wait 4", "look");
		string magenta = Run("swipe 7 3 7 4", "wait 4", "look");

		Assert.Contains("moves 1,", dirtyRed);
		Assert.Equal("0/10 0/10 0/10", Orders(dirtyRed));
		Assert.Contains("moves 2,", blue);
		Assert.Equal("0/10 0/10 0/10", Orders(blue));
		Assert.Contains("moves 3,", magenta);
		Assert.Equal("0/10 0/10 5/10", Orders(magenta));
	}

	/// <summary>The order counters that look shows, in order.</summary>
	static string Orders(string look)
	{
		return string.Join(" ", Regex.Matches(look, "valueText: (\\S+)").Select(m => m.Groups[1].Value));
	}

	[Fact]
	public void StarsFollowTheLevelsThresholdsOnTheShareOfTheOrdersFilled()
	{
		StartOnMap();
		GameController game = GameController.Instance;
		game.StartLevel(2);
		game.gameRules.InitConditions();
		VictoryCondition orders = game.gameRules.levelSettings.VictoryConditions[0];

		orders.AddValue(9, 0);
		orders.AddValue(8, 1);
		int short1 = game.gameRules.GetStars(true);
		orders.AddValue(1, 1);
		int filled = game.gameRules.GetStars(true);
		orders.AddValue(9, 0);
		int half = game.gameRules.GetStars(true);
		orders.AddValue(9, 1);
		int twice = game.gameRules.GetStars(true);

		Assert.Equal(new[] { 100, 150, 200 }, game.gameRules.levelSettings.StarsCondition);
		Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { short1, filled, half, twice });
		Assert.False(game.gameRules.CheckEndOfGame());
	}
}
