/*
 * An on-field booster whose match hits the block of cells from its down-left to its up-right
 * neighbour. Each cell gets an immediate MatchXEffect hit with damage 2 and a Tractor hit after
 * 0.8 s. A plain hit on its own cell is added at the same delay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SuperFruit : OnFieldBooster
{
    public SuperFruit() : base(ElementType.SuperFruit)
    {
    }

    public override LogicElement CreateInstance()
    {
        return new SuperFruit();
    }

	public override string GetName ()
	{
		return "booster_lotus" + onfieldPostfix;
	}

	public override Color GetAssociatedColor ()
	{
		return UnityEngine.Color.magenta;
	}

    public override Hit[] HitsOnMatch(Match match)
    {
        var hits = new List<Hit>();

        var downLeft = Position.DownLeft();
        var upRight = Position.UpRight();
        var range = GamePosition.RangeInclusive(downLeft, upRight);
        const float delay = 0.8f;
        foreach (var pos in range)
        {
            hits.Add(new Hit { Type = HitType.MatchXEffect, Position = pos, Damage = 2 });
			hits.Add(new Hit { Type = HitType.Tractor, Position = pos, Delay = delay});
        }

		// The closing plain hit on the booster's own cell uses the same 0.8 s delay as the Tractor
		// hits.
		hits.Add(new Hit() { Position = Position, Delay = delay });

        if (hits.Count == 0)
            throw new Exception("HitsOnMatch count: " + hits.Count);

        return hits.ToArray();
    }
}
