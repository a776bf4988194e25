using System.Collections.Generic;
using Assets.Scripts.Interfaces;
using UnityEngine;

/// <summary>
/// A run of similar pieces found on the field: its cells, the piece that stands for it, and the
/// lengths of its horizontal and vertical lines, from which its type follows. A crossing of a row
/// and a column is one match with both sizes set and Center at the crossing.
/// </summary>
public class Match
{
	public List<GamePosition> Positions = new List<GamePosition>();

	public LogicFruit Sample;

	public int HorizontalSize;

	public int VerticalSize;

	public int Value;

	public bool Dirty;

	public bool fulfilled;

	private GamePosition _center;

	public Match()
	{
	}

	/// <summary>
	/// A line of count cells along direction (DirRight gives a horizontal match, DirUp a vertical
	/// one). Positions may be null when the caller adds them afterwards.
	/// </summary>
	public Match(GamePosition direction, int count, GamePosition[] positions, LogicFruit sample)
	{
		if (direction.x != 0)
			HorizontalSize = count;
		if (direction.y != 0)
			VerticalSize = count;
		if (positions != null)
			foreach (var pos in positions)
				Add(pos);
		Sample = sample;
	}

	/// <summary>
	/// Lines of five or more make Match5, a row crossing a column MatchX, four in a line Match4;
	/// a pair of two (a swap with an on-field booster) is OnfieldBoosterMatch, anything else Match3.
	/// </summary>
	public MatchType Type
	{
		get
		{
			int longest = Mathf.Max(HorizontalSize, VerticalSize);
			if (longest >= 5)
				return MatchType.Match5;
			if (HorizontalSize >= 3 && VerticalSize >= 3)
				return MatchType.MatchX;
			if (longest == 4)
				return MatchType.Match4;
			if (longest == 2)
				return MatchType.OnfieldBoosterMatch;
			return MatchType.Match3;
		}
	}

	/// <summary>
	/// The cell the match acts from: the crossing when one was set, otherwise the middle cell.
	/// </summary>
	public GamePosition Center
	{
		get
		{
			if (_center != null || Positions.Count == 0)
				return _center;
			return Positions[Positions.Count / 2];
		}
		set { _center = value; }
	}

	public void Add(GamePosition pos)
	{
		Positions.Add(pos.CreateCopy());
	}

	/// <summary>
	/// Adds the count cells that follow start along direction; start itself is not added.
	/// </summary>
	public void AddPositions(GamePosition start, GamePosition direction, int count)
	{
		for (int i = 1; i <= count; i++)
			Positions.Add(start + i * direction);
	}

	/// <summary>
	/// Takes the longer line of each direction when another match is merged into this one.
	/// </summary>
	public void CombineSizes(Match other)
	{
		HorizontalSize = Mathf.Max(HorizontalSize, other.HorizontalSize);
		VerticalSize = Mathf.Max(VerticalSize, other.VerticalSize);
	}

	public bool Contains(GamePosition pos)
	{
		return Positions.Contains(pos);
	}

	public bool ContainsBooster(IElementsField field)
	{
		foreach (var pos in Positions)
		{
			var fruit = field.GetElement(pos) as DisplayFruit;
			if (fruit != null && fruit.LogicFruit is OnFieldBooster)
				return true;
		}
		return false;
	}

	public bool IsEmpty()
	{
		return Positions.Count == 0;
	}

	public bool IsHorisintal()
	{
		return HorizontalSize > VerticalSize;
	}

	/// <summary>
	/// The mean of the cells, in cell units; a match without cells gives its Center.
	/// </summary>
	public Vector2 GetFloatCenter()
	{
		if (Positions.Count == 0)
			return Center.GetVector2();
		float x = 0f, y = 0f;
		foreach (var pos in Positions)
		{
			x += pos.x;
			y += pos.y;
		}
		return new Vector2(x / Positions.Count, y / Positions.Count);
	}
}
