/*
 * Tests of level play run the game through host commands and read GameController.Instance directly
 * between frames. PlayLevel saves LastOpenedLevel in a first session, restarts, and starts that
 * level from the map. SwipeOffered picks a swap from the field's PossibleMatches.
 * FramesUntilPlayerPhase then moves on in 0.01 s steps, recording each frame's phase. PlayOut
 * repeats both until the moves run out. WaitForServer sleeps in real time between frames, because
 * the server's answer does not arrive through frames.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// Playing a level from the map through the host's scene, frames and input: swaps, cascades, the
/// end of the level and the forms that follow.
/// </summary>
public class PlayTests : HostTest
{
	/// <summary>
	/// Read through Instance on each use and never stored.
	/// </summary>
	GameController Game { get { return GameController.Instance; } }

	/// <summary>A returning player whose save has levels 1..level open starts that level from the map.</summary>
	void PlayLevel(int level)
	{
		host.Start(Settings());
		// Written during the first session. The restart after it loads the game with levels 1 to
		// that level open.
		PlayerPrefs.SetInt("LastOpenedLevel", level);
		PPManager.DeactivateDisposableBool("livesAd");
		host.Quit();
		StartOnMap();
		Run("wait 1", "tap Level" + level, "tap StartPlayLevel", "wait 3");
	}

	/// <summary>Swipes a swap the field offers (GameField.PossibleMatches), if possible one that fills no order.</summary>
	void SwipeOffered(bool avoidOrders)
	{
		List<Combination> offered = Game.gameField.PossibleMatches;
		// With avoidOrders, this takes the first swap that makes a single match (Matches[1] is
		// null) of a colour no order asks for (OrderedIndex is −1). Otherwise, or if no swap fits,
		// it takes the first swap offered. An empty list makes offered[0] throw.
		Combination c = (avoidOrders ? offered.Find(m => m.Matches[1] == null && GameRules.Instance.OrderedIndex(m.Matches[0].Sample) == -1) : null) ?? offered[0];
		// The two cells of SwitchPair are sent as field coordinates in the swipe command.
		Run(string.Format("swipe {0} {1} {2} {3}", c.SwitchPair[0].x, c.SwitchPair[0].y, c.SwitchPair[1].x, c.SwitchPair[1].y));
	}

	/// <summary>Runs single frames until the player may swap again or the level has ended, and returns the phase of each frame.</summary>
	List<GameState> FramesUntilPlayerPhase(System.Action eachFrame = null)
	{
		List<GameState> states = new List<GameState>();
		// 900 frames of 0.01 s cap the wait at 9 s of game time.
		for (int i = 0; i < 900; i++)
		{
			Run("wait 0.01");
			states.Add(Game.GameState);
			eachFrame?.Invoke();
			// The loop stops in three cases: the Gui phase, the loss form showing, or PlayerPhase
			// with a Selector set.
			if (Game.GameState == GameState.Gui || GuiManager.Instance.guiLossForm.IsActive
				|| (Game.GameState == GameState.PlayerPhase && Game.gameField.Selector != null))
			{
				break;
			}
		}
		return states;
	}

	/// <summary>Runs frames until the game server's answer has come back (it comes in real time, not in frames).</summary>
	void WaitForServer(System.Func<bool> answered)
	{
		// 250 rounds of 20 ms sleep give up to about 5 s of real time. Each round also runs 0.05 s
		// of frames, so the game can react to the answer.
		for (int i = 0; i < 250 && !answered(); i++)
		{
			Thread.Sleep(20);
			Run("wait 0.05");
		}
	}

	/// <summary>Plays offered swaps while the level goes on, and returns what the player then sees.</summary>
	string PlayOut(bool avoidOrders)
	{
		// The 40-swap limit ends the loop even if the moves never run out.
		for (int i = 0; i < 40 && Game.gameRules.MovesLeft() > 0; i++)
		{
			SwipeOffered(avoidOrders);
			FramesUntilPlayerPhase();
		}
		return Run("wait 3", "look");
	}

	[Fact]
	public void WinningLevelOneSavesItsStarsAndOpensLevelTwo()
	{
		StartOnMap();
		string start = Run("tap Level1", "tap StartPlayLevel", "wait 2", "look");
		// In level 1, which has 2 moves and 6 ordered fruit, this first swap fills 3 and scores
		// 50.
		string afterFirst = Run("swipe 6 3 7 3", "wait 3", "look");
		// btnOk closes a form shown after the first move. The second swap then fills the order and
		// wins the level.
		Run("tap btnOk", "swipe 3 1 4 1", "wait 5");
		string won = host.Look();
		string map = Run("tap Close", "wait 2", "look");

		Assert.Contains("moves 0, moves left 2, score 0", start);
		Assert.Contains("valueText: 0/6", start);
		Assert.Contains("y3:     102/.    101/12    101/11    101/15    101/12    101/13    101/11     102/.", start);
		Assert.Contains("moves 1, moves left 1, score 50", afterFirst);
		Assert.Contains("valueText: 3/6", afterFirst);
		// The y3 row must change after the swap, which shows the matched cells were replaced.
		Assert.DoesNotContain("y3:     102/.    101/12    101/11    101/15    101/12    101/13    101/11     102/.", afterFirst);
		Assert.Contains("WinForm", won);
		Assert.Contains("You win!", won);
		Assert.Contains("valueText: 6/6", won);
		Assert.Equal(3, PlayerPrefs.GetInt("Level_1_Stars"));
		// With a score of 100, the saved star count is 3.
		Assert.Equal(100, PlayerPrefs.GetInt("Level_1_Score"));
		Assert.Contains("Level1 open, 3 stars; Level2 open, 0 stars; Level3-", map);
		Assert.Contains("beans 2500", map);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void RunningOutOfMovesShowsTheLossFormAndItsWayBackToTheMap()
	{
		PlayLevel(3);
		// Avoiding the orders keeps them unfilled, so the level is lost by running out of its 11
		// moves.
		string lost = PlayOut(true);
		string map = Run("tap Close", "wait 2", "look");

		Assert.Contains("LossForm", lost);
		Assert.Contains("You ran out of moves!", lost);
		Assert.Contains("buttons: BayOut, ReplayLevel, Close", lost);
		Assert.Contains("moves 11, moves left 0", lost);
		Assert.Contains("forms: MapForm", map);
		Assert.Contains("Level1-3 open, 0 stars; Level4-", map);
		// The loss costs a life.
		Assert.Contains("lives 4,", map);
		Assert.Equal(0, PlayerPrefs.GetInt("Level_3_Stars"));
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void BuyingOutALossSpendsCoinsForFiveMoreMoves()
	{
		PlayLevel(3);
		PlayOut(true);
		Run("tap BayOut");
		// The buy-out waits on the server. While the loading form is active, WaitForServer keeps
		// polling.
		WaitForServer(() => !GuiManager.Instance.LoadingForm.IsActive);
		string boughtOut = Run("wait 1", "look");
		Run("tap btnOk");
		SwipeOffered(true);
		FramesUntilPlayerPhase();

		// From a fresh save's 50 coins, 9 are spent on the five moves.
		Assert.Contains("coins 41", boughtOut);
		Assert.Contains("state PlayerPhase, moves 11, moves left 5", boughtOut);
		Assert.DoesNotContain("LossForm", boughtOut);
		// One swap after the buy-out leaves 4 of the 5 bought moves.
		Assert.Equal(4, Game.gameRules.MovesLeft());
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void ReplayAfterALossStartsTheLevelAfresh()
	{
		PlayLevel(3);
		PlayOut(true);
		string prepare = Run("tap ReplayLevel", "wait 1", "look");
		string again = Run("tap StartPlayLevel", "wait 3", "look");

		Assert.Contains("forms: PrepareForm", prepare);
		Assert.Contains("caption: Level 3", prepare);
		// Starting again takes another life and resets the moves, the score and the orders.
		Assert.Contains("lives 3,", again);
		Assert.Contains("level 3, state PlayerPhase, moves 0, moves left 11, score 0", again);
		Assert.Contains("valueText: 0/25", again);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void ASwapThatMakesNoMatchBouncesBackAndSpendsNoMove()
	{
		PlayLevel(3);
		GameField field = Game.gameField;
		// These two cells are next to each other in column 2, and no offered swap uses them, so
		// swapping them makes no match.
		GamePosition a = new GamePosition(2, 8), b = new GamePosition(2, 7);
		Assert.DoesNotContain(field.PossibleMatches, c => c.PairEquals(new[] { a, b }));
		string before = host.Look();
		DisplayFruit fruit = field.FruitField.GetFruit(a);

		Run("swipe 2 8 2 7");
		// Read straight after the swipe, while the swap is still animating.
		bool bouncing = !field.SwipeController.Enabled;
		Vector3 away = fruit.transform.position;
		Run("wait 2");

		Assert.True(bouncing);
		// With a precision of 1, this shows the fruit had moved away from its cell during the
		// animation.
		Assert.NotEqual(field.CalcWorldPosition(a, 0f).y, away.y, 1);
		Assert.Equal(field.CalcWorldPosition(a, 0f).y, fruit.transform.position.y, 2);
		Assert.True(field.SwipeController.Enabled);
		// An unchanged look after the bounce shows that no move was spent.
		Assert.Equal(before, host.Look());
		Assert.Contains("state PlayerPhase, moves 0, moves left 11", before);
	}

	[Fact]
	public void MatchesThatFallIntoPlaceAreDestroyedInTheSameMove()
	{
		PlayLevel(3);
		bool cascaded = false;
		int moves = 0;
		while (!cascaded && Game.gameRules.MovesLeft() > 0)
		{
			SwipeOffered(false);
			moves++;
			List<GameState> states = FramesUntilPlayerPhase();
			int fell = states.IndexOf(GameState.FallingPhase);
			// A cascade means a DestroyPhase frame recorded at or after the first FallingPhase
			// frame within the same move.
			cascaded = fell != -1 && states.Skip(fell).Contains(GameState.DestroyPhase);
		}
		string settled = host.Look();

		Assert.True(cascaded);
		// The test's own move count must match the game's count, with 11 minus that count left.
		Assert.Contains(string.Format("state PlayerPhase, moves {0}, moves left {1}", moves, 11 - moves), settled);
		// The appended space lets an entry at the very end of the look match too.
		Assert.DoesNotContain("101/. ", settled + " ");
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void OrdersFilledWithMovesLeftStartHeroModeAndTheLevelEndsWon()
	{
		PlayLevel(2);
		string hero = null;
		while (hero == null && Game.gameRules.MovesLeft() > 0)
		{
			SwipeOffered(false);
			// The callback runs each frame, so the hero info form is caught in whichever frame it
			// is active.
			FramesUntilPlayerPhase(() =>
			{
				if (hero == null && GuiManager.Instance.guiHeroInfoForm.IsActive)
				{
					hero = host.Look();
				}
			});
		}
		// The moves left when hero mode began must be more than zero.
		int movesLeft = Game.gameRules.MovesLeft();
		string won = PlayOut(false);

		Assert.NotNull(hero);
		Assert.Contains("You win!", hero);
		Assert.DoesNotContain("Shuffling...", hero);
		Assert.True(movesLeft > 0);
		Assert.Contains("WinForm", won);
		Assert.Contains("moves left 0", won);
		Assert.True(PlayerPrefs.GetInt("Level_2_Stars") > 0);
		// Winning level 2 opens level 3.
		Assert.Equal(3, LevelsController.LastOpenedLevel);
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void AFieldWithNoMoveLeftIsShuffledAndPlayGoesOn()
	{
		PlayLevel(16);
		string shuffling = null;
		int movesLeft = 0;
		while (shuffling == null && Game.gameRules.MovesLeft() > 0)
		{
			// This is the number of moves left after the coming swipe. The shuffle itself must not
			// spend another.
			movesLeft = Game.gameRules.MovesLeft() - 1;
			SwipeOffered(false);
			FramesUntilPlayerPhase(() =>
			{
				if (shuffling == null && GuiManager.Instance.guiShufflingInfoForm.IsActive)
				{
					shuffling = host.Look();
				}
			});
		}

		Assert.NotNull(shuffling);
		Assert.Contains("No possible moves!", shuffling);
		Assert.DoesNotContain("You win!", shuffling);
		Assert.Equal(GameState.PlayerPhase, Game.GameState);
		Assert.NotEmpty(Game.gameField.PossibleMatches);
		Assert.Equal(movesLeft, Game.gameRules.MovesLeft());
		Assert.Empty(EngineRuntime.Exceptions);
	}

	[Fact]
	public void AnIntroThatWaitsForATapHoldsTheFieldUntilTheTap()
	{
		PlayLevel(5);
		string intro = host.Look();
		// A swipe during the intro is ignored, so Moves stays at 0.
		Run("swipe 3 8 3 7", "wait 2");
		int movesDuringIntro = Game.gameRules.Moves;
		// Tapping the field ends the intro and removes its helper text.
		Run("tap GameField", "wait 1");
		string after = host.Look();
		Run("swipe 3 8 3 7", "wait 3");

		Assert.Contains("helperText: Line up 5 of a kind", intro);
		Assert.Equal(0, movesDuringIntro);
		Assert.DoesNotContain("helperText", after);
		// The same swipe after the tap counts as the first move.
		Assert.Equal(1, Game.gameRules.Moves);
	}
}
