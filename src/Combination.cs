/*
 * Pairs the two positions of a swap with up to two matches the swap yields. It ranks swaps by
 * their best match type and builds the list of positions to highlight as a hint.
 */
using System.Collections.Generic;
using System.Linq;

public class Combination
{
	public GamePosition[] SwitchPair = new GamePosition[2];

	public Match[] Matches = new Match[2];

	/// <summary>
	/// The comparison ignores order: it is true when both positions of the other pair appear in
	/// this pair.
	/// </summary>
	public bool PairEquals(GamePosition[] otherSwitchPair)
	{
		if (SwitchPair.Contains(otherSwitchPair[0]))
		{
			return SwitchPair.Contains(otherSwitchPair[1]);
		}
		return false;
	}

	public List<GamePosition> GetHintElements()
	{
		List<GamePosition> list = new List<GamePosition>();
		int hintedMatches = 2;
		// Two Match3s of different colors hint only the first one, so a single group is
		// highlighted.
		if (Matches[0] != null && Matches[0].Type == MatchType.Match3 && Matches[1] != null && Matches[1].Type == MatchType.Match3 && Matches[0].Sample.Color != Matches[1].Sample.Color)
		{
			hintedMatches = 1;
		}
		for (int i = 0; i < hintedMatches; i++)
		{
			if (Matches[i] != null)
			{
				List<GamePosition> positions = Matches[i].Positions;
				// Booster matches hint every position. Other matches drop their last position, and
				// the swap partner stands in for it: SwitchPair[1] for the first match and
				// SwitchPair[0] for the second.
				int positionsToAdd = ((Matches[i].Type == MatchType.OnfieldBoosterMatch) ? positions.Count : (positions.Count - 1));
				for (int j = 0; j < positionsToAdd; j++)
				{
					list.Add(positions[j].CreateCopy());
				}
				list.Add(SwitchPair[(i == 0) ? 1u : 0u]);
			}
		}
		return list;
	}

	public void AddMatch(GamePosition[] switchPair, Match match)
	{
		// Only the first match sets SwitchPair. Later calls fill the second slot, and each further
		// call overwrites it.
		if (Matches[0] == null)
		{
			SwitchPair = switchPair;
			Matches[0] = match;
		}
		else
		{
			Matches[1] = match;
		}
	}

	public bool IsWorseThan(Combination comb2)
	{
		return BestMatchType() < comb2.BestMatchType();
	}

	public bool TypeEquals(Combination other)
	{
		return BestMatchType() == other.BestMatchType();
	}

	/// <summary>
	/// The ranking follows the order of the MatchType enum. A single match gives its own type, two
	/// Match3s count as DoubleMatch3, and otherwise the higher type wins. Matches[0] must be set.
	/// </summary>
	private MatchType BestMatchType()
	{
		if (HasOneMatch())
		{
			return Matches[0].Type;
		}
		if (Matches[0].Type == MatchType.Match3 && Matches[0].Type == Matches[1].Type)
		{
			return MatchType.DoubleMatch3;
		}
		return (Matches[0].Type > Matches[1].Type) ? Matches[0].Type : Matches[1].Type;
	}

	private bool HasOneMatch()
	{
		return Matches[0] != null && Matches[1] == null;
	}

	public override string ToString()
	{
		string text = string.Empty;
		text += "SwitchPair:\n";
		foreach (GamePosition gamePosition in SwitchPair)
		{
			text = text + gamePosition + "\n";
		}
		text += "Matches:\n";
		foreach (Match match in Matches)
		{
			if (match != null)
			{
				text = text + match + "\n";
			}
			else
			{
				text += "null";
			}
		}
		return text;
	}
}
