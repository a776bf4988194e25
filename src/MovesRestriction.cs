/// <summary>
/// Limits a level by moves: Value reads the move count from the shared game rules, the condition
/// holds once that count reaches maxMoves, and the tooltips show the limit and the moves-ended
/// message.
/// </summary>
public class MovesRestriction : GameRestriction
{
	public int maxMoves;

	public override int MaxValue
	{
		get
		{
			return maxMoves;
		}
	}

	public override int Value
	{
		get
		{
			return GameCondition.gameRules.Moves;
		}
	}

	public MovesRestriction(int moves)
	{
		maxMoves = moves;
	}

	public override bool CheckCondition()
	{
		return GameCondition.gameRules.Moves >= maxMoves;
	}

	public override string GetTooltip()
	{
		return maxMoves + " " + LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Moves);
	}

	public override string GetLossTooltip()
	{
		return LocalizationManager.Instance.GetStringByKey(LocalizationKeys.MovesEnded);
	}
}
