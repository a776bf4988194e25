using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

/// <summary>A level opened from the map and played through the host's swipes; the field is read back from the game.</summary>
public abstract class ElementTest : HostTest
{
	protected static GameController Game { get { return GameController.Instance; } }
	protected static GameField Field { get { return Game.gameField; } }

	/// <summary>Runs the game server stand-in (spending beans needs it); without it the same commands give the same field.</summary>
	protected bool server;

	/// <summary>Opens the level from the map (the save has it open and the one-time lives message spent) and starts it.</summary>
	protected void Open(int level, params string[] start)
	{
		File.WriteAllText(prefs, "i\tLastOpenedLevel\t" + level + "\ni\tBOOL_livesAd\t0\n");
		HostSettings settings = Settings();
		settings.StartServer = server;
		host.Start(settings);
		Run("tap splash", "wait 1", "tap Level" + level, "tap StartPlayLevel");
		Run(start);
		for (int t = 0; t < 40 && Game.GameState != GameState.PlayerPhase; t++)
		{
			Run("wait 0.5");
		}
		// Spiders shoot their first webs once the player's turn begins.
		Run("wait 3");
	}

	/// <summary>Levels past the map's last (565) have no button: the level is started as the button and Play would.</summary>
	protected void OpenPastTheMap(int level)
	{
		File.WriteAllText(prefs, "i\tBOOL_livesAd\t0\n");
		host.Start(new HostSettings { PrefsPath = prefs, StartServer = false });
		Run("tap splash");
		Game.StartLevel(level);
		Game.Play();
		Settle();
	}

	/// <summary>Swipes until the move counts (a tap-to-continue hint eats the first press), then waits for the player's turn.</summary>
	protected void Swipe(int x1, int y1, int x2, int y2)
	{
		int before = Game.gameRules.Moves;
		for (int i = 0; i < 3 && Game.gameRules.Moves == before; i++)
		{
			Run(string.Format("swipe {0} {1} {2} {3}", x1, y1, x2, y2), "wait 1");
		}
		Assert.True(Game.gameRules.Moves > before, "the swipe was not played\n" + host.Look());
		Settle();
	}

	/// <summary>Plays the possible swap (the game's own list) that sits highest on the field, or nearest the cell given.</summary>
	protected void PlayNear(int x, int y)
	{
		Combination best = Field.PossibleMatches.Where(Playable).OrderBy(c => c.SwitchPair.Min(p => Math.Abs(p.x - x) + Math.Abs(p.y - y))).First();
		Swipe(best.SwitchPair[0].x, best.SwitchPair[0].y, best.SwitchPair[1].x, best.SwitchPair[1].y);
	}

	/// <summary>Plays a possible swap whose match lies beside the cell, so that its echo reaches the piece there.</summary>
	protected void PlayBeside(GamePosition cell)
	{
		Combination c = Field.PossibleMatches.Where(Playable).First(m => m.Matches.Any(x => x != null && x.Positions.Any(p => Math.Abs(p.x - cell.x) + Math.Abs(p.y - cell.y) == 1)));
		Swipe(c.SwitchPair[0].x, c.SwitchPair[0].y, c.SwitchPair[1].x, c.SwitchPair[1].y);
	}

	static bool Playable(Combination c)
	{
		return c.SwitchPair.All(p => Field.FruitField.GetFruit(p).LogicFruit.CanBeSelected() && Field.BricksField.CheckBrick(p, BrickFlag.CanFruitLeave));
	}

	protected static List<LogicFruit> Pieces(Predicate<DisplayFruit> p)
	{
		return Where(p).Select(q => Field.FruitField.GetFruit(q).LogicFruit).ToList();
	}

	protected static bool OnField(LogicFruit f)
	{
		DisplayFruit d = Field.FruitField.GetFruit(f.Position);
		return d != null && d.LogicFruit == f;
	}

	protected void Settle()
	{
		for (int t = 0; t < 40 && Game.GameState != GameState.PlayerPhase && Game.GameState != GameState.Gui; t++)
		{
			Run("wait 0.5");
		}
	}

	protected static DisplayFruit At(int x, int y)
	{
		return Field.FruitField.GetFruit(new GamePosition(x, y));
	}

	protected static ElementType TypeAt(int x, int y)
	{
		DisplayFruit f = At(x, y);
		return f == null || f.LogicFruit == null ? (ElementType)(-1) : f.ElementType;
	}

	protected static ElementType BrickAt(int x, int y)
	{
		return Field.BricksField.GetBrickElement(new GamePosition(x, y)).ElementType;
	}

	protected static List<GamePosition> Where(Predicate<DisplayFruit> p)
	{
		return Field.GetElementsMatchingCriteria(p);
	}

	/// <summary>Paints a line of three so that the fruit at "from" swapped into "gap" completes it with the two other cells,
	/// and plays that swap.</summary>
	protected void PlayLine(ColorFF color, int fromX, int fromY, int gapX, int gapY, int x1, int y1, int x2, int y2)
	{
		ColorFF other = color == ColorFF.Orange ? ColorFF.Magenta : ColorFF.Orange;
		Paint(x1, y1, color);
		Paint(x2, y2, color);
		Paint(gapX, gapY, other);
		Paint(fromX, fromY, color);
		Game.UpdateCombinations();
		Swipe(fromX, fromY, gapX, gapY);
	}

	/// <summary>Gives the plain fruit at a cell another colour, to set up a match.</summary>
	protected static void Paint(int x, int y, ColorFF color)
	{
		DisplayFruit f = At(x, y);
		Assert.Equal(ElementType.Regular, f.ElementType);
		f.LogicFruit.Color = color;
		f.UpdateSprite();
	}

	public override void Dispose()
	{
		Assert.Empty(EngineRuntime.Exceptions);
		base.Dispose();
	}
}

/// <summary>Bombs, rockets, the on-field boosters and snow.</summary>
public class SpecialFruitTests : ElementTest
{
	[Fact]
	public void BombCountsDownOncePerMoveAndBurstsAtZero()
	{
		Open(236);
		Swipe(1, 2, 2, 2);
		List<Bomb> bombs = Where(f => f.LogicFruit is Bomb).Select(p => (Bomb)At(p.x, p.y).LogicFruit).ToList();
		Dictionary<Bomb, int> before = bombs.ToDictionary(b => b, b => b.TimerValue);
		Swipe(2, 2, 2, 1);
		bombs = bombs.Where(OnField).ToList();
		Assert.NotEmpty(bombs);
		Assert.All(bombs, b => Assert.Equal(before[b] - 1, b.TimerValue));

		Bomb ripe = bombs[0];
		while (OnField(ripe) && ripe.TimerValue > 0)
		{
			PlayNear(3, 6);
		}
		Assert.Equal(0, ripe.TimerValue);
		Assert.False(OnField(ripe));
	}

	[Fact]
	public void RocketHitBesideItBurstsIntoRocketBombs()
	{
		Open(356);
		LogicFruit rocket = At(6, 6).LogicFruit;
		Assert.Equal(ElementType.Rocket, rocket.ElementType);
		PlayLine(ColorFF.Magenta, 5, 4, 5, 5, 5, 6, 5, 7);
		Assert.False(OnField(rocket));
		Assert.NotEmpty(Field.RocketBombsTargets);
	}

	[Fact]
	public void TractorSweepsItsColumnAndTheTwoBeside()
	{
		Open(19);
		List<LogicFruit> lines = Pieces(f => f.Position.x >= 3 && f.Position.x <= 5 && f.Position.y >= 4);
		Swipe(4, 3, 4, 4);
		Assert.Empty(Pieces(f => f.ElementType == ElementType.Tractor));
		Assert.DoesNotContain(lines, OnField);
	}

	[Fact]
	public void LotusBlastsTheFruitAroundIt()
	{
		Open(33);
		List<LogicFruit> around = Pieces(f => f.ElementType == ElementType.Regular && Math.Abs(f.Position.x - 5) <= 1 && Math.Abs(f.Position.y - 6) <= 1 && f.Position.y > 5);
		Swipe(5, 5, 5, 6);
		Assert.Empty(Pieces(f => f.ElementType == ElementType.SuperFruit));
		Assert.DoesNotContain(around, OnField);
	}

	[Fact]
	public void SnowSpawnCoversTheFruitThatLandsOnIt()
	{
		Open(311);
		// A yellow bomb sits at (3, 7): the yellow line (2, 7)..(4, 7) below the snow takes it along.
		Paint(2, 7, ColorFF.Yellow);
		Paint(4, 7, ColorFF.Orange);
		Paint(4, 6, ColorFF.Yellow);
		Game.UpdateCombinations();
		Swipe(4, 6, 4, 7);
		Assert.All(new[] { 1, 2, 3 }, x => Assert.Equal(ElementType.Snow, TypeAt(x, 8)));
	}

	[Fact]
	public void EchoBesideSnowUncoversTheFruitUnderIt()
	{
		Open(320);
		Snow snow = (Snow)At(4, 3).LogicFruit;
		int under = snow.UnderElementCode;
		PlayBeside(new GamePosition(4, 3));
		Assert.False(OnField(snow));
		// The snow brick covers the uncovered fruit again at the end of the move.
		Assert.Equal(under % 10, ((Snow)At(4, 3).LogicFruit).UnderElementCode % 10);
	}
}

/// <summary>Seeds that grow grass, hay and sunflowers, and the sunflower's petals.</summary>
public class SeedTests : ElementTest
{
	[Fact]
	public void GrassSeedMatchedWithBlueGrowsGrassAroundIt()
	{
		Open(161);
		Swipe(4, 6, 5, 6);
		Assert.All(GamePosition.Direct4Inclusive(new GamePosition(5, 6)), p => Assert.Equal(ElementType.GrassBrick, BrickAt(p.x, p.y)));
	}

	[Fact]
	public void HaySeedMatchedWithBlueGrowsHayWhereItLies()
	{
		Open(464);
		Swipe(3, 6, 3, 7);
		Assert.Equal(ElementType.HayBrick, BrickAt(3, 7));
	}

	[Fact]
	public void SunflowerLosesAPetalForEachMatchBesideItAndGoesWithTheLast()
	{
		Open(14);
		LogicFruit flower = At(1, 6).LogicFruit;
		Assert.Equal(ColorFF.Blue, flower.Color);
		PlayLine(ColorFF.Magenta, 3, 5, 2, 5, 2, 6, 2, 7);
		Assert.Equal(ColorFF.Green, flower.Color);
		for (int i = 0; i < 3 && OnField(flower); i++)
		{
			PlayLine(ColorFF.Magenta, 3, 5, 2, 5, 2, 6, 2, 7);
		}
		Assert.False(OnField(flower));
	}

	[Fact]
	public void SunFlowerSeedGrowsASunflower()
	{
		OpenPastTheMap(586);
		List<GamePosition> seeds = Where(f => f.ElementType == ElementType.SunFlowerSeed);
		int flowers = Where(f => f.ElementType == ElementType.Sunflower).Count;
		Swipe(3, 5, 4, 5);
		Assert.True(Where(f => f.ElementType == ElementType.SunFlowerSeed).Count < seeds.Count);
		Assert.True(Where(f => f.ElementType == ElementType.Sunflower).Count > flowers);
	}
}

/// <summary>Hens, eggs, sheep, rabbits, frogs, spiders, buckets and the fox.</summary>
public class AnimalTests : ElementTest
{
	[Fact]
	public void HenBesideAMatchFliesOffAndLeavesAnEgg()
	{
		Open(191);
		LogicFruit hen = At(4, 5).LogicFruit;
		Assert.Equal(ElementType.Hen, hen.ElementType);
		Swipe(5, 5, 6, 5);
		Assert.Equal(ElementType.Egg, TypeAt(4, 5));
		Assert.True(OnField(hen));
	}

	[Fact]
	public void ThreeEggsMatchedCrackIntoOne()
	{
		Open(28);
		LogicFruit moved = At(6, 5).LogicFruit, left = At(4, 6).LogicFruit, middle = At(5, 6).LogicFruit;
		Assert.All(new[] { moved, left, middle }, e => Assert.Equal(ColorFF.Blue, e.Color));
		Swipe(6, 6, 6, 5);
		Assert.False(OnField(left));
		Assert.False(OnField(middle));
		Assert.True(OnField(moved));
		Assert.Equal(ColorFF.Green, moved.Color);
	}

	[Fact]
	public void SheepJumpingOntoHayDies()
	{
		Open(437);
		Assert.Equal(ElementType.Sheep, TypeAt(6, 2));
		Assert.Equal(ElementType.HayBrick, BrickAt(4, 3));
		int sheep = Where(f => f.ElementType == ElementType.Sheep).Count;
		// The match (4,3)..(6,3) is beside the sheep, and the fruit moved into it lands on hay: the sheep jumps there.
		PlayLine(ColorFF.Magenta, 4, 2, 4, 3, 5, 3, 6, 3);
		Assert.Equal(sheep - 1, Where(f => f.ElementType == ElementType.Sheep).Count);
		Assert.NotEqual(ElementType.Sheep, TypeAt(4, 3));
	}

	[Fact]
	public void RabbitComesAtTheEndOfAMoveAndEatsAGreenFruit()
	{
		Open(116);
		for (int i = 0; i < 3 && Where(f => f.ElementType == ElementType.Rabbit).Count == 0; i++)
		{
			PlayNear(8, 8);
		}
		Assert.Single(Where(f => f.ElementType == ElementType.Rabbit));
	}

	[Fact]
	public void FrogHitBesideItJumpsAway()
	{
		Open(402);
		LogicFruit frog = At(1, 7).LogicFruit;
		Assert.Equal(ElementType.Frog, frog.ElementType);
		PlayLine(ColorFF.Magenta, 3, 6, 2, 6, 2, 7, 2, 8);
		Assert.True(OnField(frog));
		Assert.NotEqual(new GamePosition(1, 7), frog.Position);
	}

	[Fact]
	public void FirefliesFlyOffOnceEveryOneIsOpen()
	{
		Open(506);
		Assert.Equal(2, Where(f => f.ElementType == ElementType.Firefly).Count);
		// A firefly opens in two steps; once both are open they fly off together.
		Swipe(2, 4, 3, 4);
		Assert.Equal(2, Where(f => f.ElementType == ElementType.Firefly).Count);
		Swipe(4, 3, 5, 3);
		Swipe(5, 4, 5, 5);
		Swipe(3, 5, 3, 6);
		Assert.Empty(Where(f => f.ElementType == ElementType.Firefly));
	}

	[Fact]
	public void ShellOpensOnAHitBesideItAndGoesOnTheNext()
	{
		OpenPastTheMap(626);
		LogicFruit shell = At(2, 1).LogicFruit;
		Assert.Equal(ElementType.Shell, shell.ElementType);
		PlayLine(ColorFF.Magenta, 3, 3, 3, 2, 1, 2, 2, 2);
		Assert.True(OnField(shell));
		PlayLine(ColorFF.Magenta, 3, 3, 3, 2, 1, 2, 2, 2);
		Assert.False(OnField(shell));
	}

	[Fact]
	public void SpiderHitBesideItHopsToADenseWebAndWebsItsNeighbours()
	{
		Open(267);
		LogicFruit spider = At(2, 2).LogicFruit;
		Assert.Equal(ElementType.Spider, spider.ElementType);
		int webs = Count(ElementType.WebThinBrick);
		PlayLine(ColorFF.Magenta, 4, 4, 4, 3, 2, 3, 3, 3);
		Run("wait 3");
		Assert.True(OnField(spider));
		Assert.NotEqual(new GamePosition(2, 2), spider.Position);
		Assert.Equal(ElementType.WebDenseActiveBrick, BrickAt(spider.Position.x, spider.Position.y));
		// The match cut two thin webs; the spider then webbed the fruit around its new web.
		Assert.True(Count(ElementType.WebThinBrick) > webs - 2, webs + " webs before, " + Count(ElementType.WebThinBrick) + " after");
	}

	[Fact]
	public void BucketEmptiedByMatchesSpillsBlueFruitAndFillsAgain()
	{
		Open(57);
		LogicFruit bucket = At(5, 6).LogicFruit;
		List<ColorFF> levels = new List<ColorFF> { bucket.Color };
		Swipe(6, 4, 7, 4);
		levels.Add(bucket.Color);
		Swipe(2, 5, 3, 5);
		levels.Add(bucket.Color);
		for (int i = 0; i < 3; i++)
		{
			PlayLine(ColorFF.Magenta, 6, 4, 6, 5, 6, 6, 6, 7);
			levels.Add(bucket.Color);
		}
		Assert.Equal(ColorFF.Blue, levels[0]);
		Assert.Contains(Enumerable.Range(1, levels.Count - 1), i => levels[i] > levels[i - 1]);
	}

	[Fact]
	public void RaccoonLevelIsWonWhenTheMatchesHaveHurtTheFox()
	{
		server = true;
		Open(12, "tap Bonus2");
		Assert.Equal(2, BeansManager.bonusForEveryMatch);
		for (int i = 0; i < 19 && Game.GameState == GameState.PlayerPhase; i++)
		{
			Combination c = Field.PossibleMatches.OrderByDescending(m => (Game.gameRules.OrderedIndex(m.Matches[0].Sample) >= 0 ? 10 : 0) + m.Matches[0].Positions.Count).First();
			Swipe(c.SwitchPair[0].x, c.SwitchPair[0].y, c.SwitchPair[1].x, c.SwitchPair[1].y);
		}
		Assert.True(Game.gameRules.CheckVictory());
		Assert.True(GuiManager.Instance.guiWinForm.IsActive);
	}

	[Fact]
	public void RaccoonPlayWithTheFreeChoiceAddsNoBonusBoughtForAnEarlierPlay()
	{
		server = true;
		Open(12, "tap Bonus1", "wait 2", "tap ShowMenu", "tap ShowMap", "wait 1", "tap Level12", "tap StartPlayLevel", "tap NoBonus");
		PlayLine(ColorFF.Red, 6, 8, 5, 8, 3, 8, 4, 8);
		Assert.Equal(3, Game.gameRules.FruitOrdersCondition.Value);
	}

	static int Count(ElementType brick)
	{
		return GamePosition.RangeInclusive(Field.ViewStart, Field.ViewEnd).Count(p => BrickAt(p.x, p.y) == brick);
	}
}

/// <summary>Mud, grass, ice, webs, holes and blocked cells.</summary>
public class BrickTests : ElementTest
{
	[Fact]
	public void MudDirtiesTheFruitSwappedOntoIt()
	{
		Open(142);
		Assert.Equal(ElementType.MudBrick, BrickAt(5, 7));
		LogicFruit clean = At(4, 7).LogicFruit;
		Assert.False(clean.Dirty);
		// The dirty fruit leaves the mud into a match; the clean one takes its place in the mud.
		PlayLine(ColorFF.Magenta, 5, 7, 4, 7, 2, 7, 3, 7);
		Assert.True(OnField(clean));
		Assert.True(clean.Dirty);
	}

	[Fact]
	public void GrassWashesTheMudOffTheFruitOnIt()
	{
		Open(73);
		DisplayFruit onGrass = At(3, 6);
		Assert.Equal(ElementType.GrassBrick, BrickAt(3, 6));
		onGrass.Dirty = true;
		LogicFruit fruit = onGrass.LogicFruit;
		PlayNear(8, 1);
		Assert.True(OnField(fruit));
		Assert.False(fruit.Dirty);
	}

	[Fact]
	public void MatchThroughIceBreaksItAndKeepsTheFruit()
	{
		Open(219);
		Assert.Equal(ElementType.FrozenBrick, BrickAt(5, 7));
		LogicFruit frozen = At(5, 7).LogicFruit;
		PlayLine(ColorFF.Magenta, 4, 6, 4, 7, 3, 7, 5, 7);
		Assert.Equal(ElementType.ActiveBrick, BrickAt(5, 7));
		Assert.True(OnField(frozen));
	}

	[Fact]
	public void MatchThroughAThinWebCutsIt()
	{
		Open(267);
		Assert.Equal(ElementType.WebThinBrick, BrickAt(2, 3));
		PlayLine(ColorFF.Magenta, 4, 4, 4, 3, 2, 3, 3, 3);
		Assert.Equal(ElementType.ActiveBrick, BrickAt(2, 3));
		Assert.Equal(ElementType.ActiveBrick, BrickAt(3, 3));
	}

	[Fact]
	public void FruitFallsThroughAHole()
	{
		Open(4);
		Assert.Equal(ElementType.HoleBrick, BrickAt(4, 3));
		LogicFruit aboveHole = At(4, 4).LogicFruit;
		PlayLine(ColorFF.Magenta, 4, 1, 4, 2, 3, 2, 5, 2);
		Assert.Null(At(4, 3));
		Assert.Equal(new GamePosition(4, 2), aboveHole.Position);
	}

	[Fact]
	public void FruitSlidesInUnderABlockedCell()
	{
		Open(6);
		Assert.Equal(ElementType.BlockHoleBrick, BrickAt(4, 4));
		LogicFruit beside = At(5, 4).LogicFruit;
		PlayLine(ColorFF.Magenta, 4, 2, 4, 3, 3, 3, 5, 3);
		Assert.Null(At(4, 4));
		Assert.NotNull(At(4, 3));
	}
}

/// <summary>Every level the map offers builds its field through the game's own start of play, and reaches the player's turn.</summary>
public class AllLevelsTests : HostTest
{
	[Fact]
	public void EveryLevelBuildsItsFieldAndReachesThePlayersTurn()
	{
		Assert.Empty(StartEach(Enumerable.Range(1, LevelsController.MaxLevel)));
	}

	/// <summary>Levels whose width or height disagreed with their matrices (481 on the map, the rest past it) build every row and column of them.</summary>
	[Fact]
	public void LevelsBuildEveryRowAndColumnOfTheirMatrices()
	{
		Assert.Empty(StartEach(new[] { 481, 598, 646, 760, 775, 834, 846, 855 }, () =>
		{
			int[,] bricks = GameRules.Instance.levelSettings.BrickMatrix;
			return GameController.Instance.gameField.BricksField.GetBrickElement(new GamePosition(bricks.GetLength(1), bricks.GetLength(0))) != null;
		}));
	}

	/// <summary>FruitField draws SpawnSet by ChancesOfAppearing index for index, so a level (837, past the map) gives one weight a piece.</summary>
	[Fact]
	public void LevelsWeighEachPieceOfTheirSpawnSet()
	{
		Assert.Empty(StartEach(new[] { 837 }, () =>
		{
			LevelSettings level = GameRules.Instance.levelSettings;
			return level.ChancesOfAppearing.Length == level.SpawnSet.Length;
		}));
	}

	/// <summary>Starts each level through the game's own start of play up to the player's turn, runs the check there, and lists what failed.</summary>
	private List<string> StartEach(IEnumerable<int> levels, Func<bool> atTurn = null)
	{
		host.Start(new HostSettings { PrefsPath = prefs, StartServer = false });
		host.Run("tap splash");
		GameController game = GameController.Instance;
		List<string> failed = new List<string>();
		foreach (int level in levels)
		{
			int before = EngineRuntime.Exceptions.Count;
			try
			{
				game.StartLevel(level);
				game.Play();
				for (int t = 0; t < 60 && game.GameState != GameState.PlayerPhase; t++)
				{
					host.Run("wait 0.5");
				}
				if (game.GameState != GameState.PlayerPhase)
				{
					failed.Add(level + ": still in " + game.GameState);
				}
				else if (atTurn != null && !atTurn())
				{
					failed.Add(level + ": fails the check at the player's turn");
				}
				game.OnEndOfGame();
			}
			catch (Exception e)
			{
				failed.Add(level + ": " + (e.InnerException ?? e));
			}
			for (int i = before; i < EngineRuntime.Exceptions.Count; i++)
			{
				failed.Add(level + ": " + EngineRuntime.Exceptions[i]);
			}
		}
		return failed;
	}
}
