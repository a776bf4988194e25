/*
 * An on-field booster that sweeps three parallel lines: the line through itself and the lines one
 * step either side of it. The lines run along the match direction, so a horizontal match sweeps
 * three rows and a vertical one sweeps three columns. Each cell in a line gets a Tractor hit whose
 * delay grows by 0.1 s per cell, so the first cell waits 0.1 s, the second 0.2 s, and so on; each
 * line restarts at 0.1 s. A final plain hit with no delay targets the booster's own cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TractorOnFieldBooster : OnFieldBooster
{
	public TractorOnFieldBooster():base(ElementType.Tractor)
	{

	}
	public override LogicElement CreateInstance ()
	{
		return new TractorOnFieldBooster();
	}
	public override string GetName ()
	{
		return "booster_tractorx3" + onfieldPostfix;
	}
	public override Color GetAssociatedColor ()
	{
		return UnityEngine.Color.blue;
	}

	public override Hit[] HitsOnMatch (Match match)
	{
		var isHorisontal = match.IsHorisintal();
		var on = isHorisontal ? GamePosition.DirRight : GamePosition.DirUp;
		var add = isHorisontal ? GamePosition.DirUp : GamePosition.DirRight;

		const float perCellDelay = 0.1f;
		var tractorLines = new List<List<GamePosition>>
		{
			gameField.GetLineOfElements(Position, on).ToList(),
			gameField.GetLineOfElements(Position + add, on).ToList(),
			gameField.GetLineOfElements(Position - add, on).ToList()
		};

		var hits = new List<Hit>();
		foreach (var tractor in tractorLines)
		{
			var d = perCellDelay;
			for (var i = 0; i < tractor.Count; i++)
			{
				// Each hit gets a copy of the position, so hits don't share position objects with
				// the line lists.
				var hit = new Hit { Type = HitType.Tractor, Position = tractor[i].CreateCopy(), Delay = d };
				hits.Add(hit);
				d += perCellDelay;
			}
		}

		hits.Add(new Hit() { Position = Position });

		if (hits.Count == 0)
			throw new Exception("HitsOnMatch count: " + hits.Count);

		return hits.ToArray();
	}
}
