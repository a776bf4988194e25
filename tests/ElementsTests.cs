using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Every level the map offers builds its field through the game's own start of play, and reaches the player's turn.</summary>
public class AllLevelsTests : HostTest
{
	[Fact]
	public void EveryLevelBuildsItsFieldAndReachesThePlayersTurn()
	{
		StartOnMap();
		GameController game = GameController.Instance;
		List<string> failed = new List<string>();
		for (int level = 1; level <= LevelsController.MaxLevel; level++)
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
		Assert.Empty(failed);
	}
}
