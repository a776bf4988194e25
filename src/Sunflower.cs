/*
 * A grown enemy that cannot be matched, with Color used as its remaining health: each damaging hit
 * lowers it by one. Echo hits and Shovel hits affect it, except an echo from an on-field booster
 * match whose first two positions include this cell.
 */
using System.Collections.Generic;
using UnityEngine;

public class Sunflower : GrownEnemy
{
    public Sunflower()
        : base(ElementType.Sunflower)
    {
        canBeMatched = false;

    }

    public override LogicElement CreateInstance()
    {
        return new Sunflower();
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

	public override string GetDefaultName ()
	{
		return "fl0";
	}

	public override Hit[] HitsOnDestroy (Hit hit)
	{
		var hits = new List<Hit>();
		var match = new Match() { Sample = GetSample(), Center = Position, Value = 1 };
		// The incoming hit's Match is overwritten. A Scores hit is added only when Color has
		// reached zero or below; otherwise the array is empty.
		hit.Match = match;
		if((int)Color <= 0)
		{
			hits.Add(new Hit() { Type = HitType.Scores, Delay = 0.02f, Position = Position, Match = match });
		}
		return hits.ToArray();
	}

    public override Color GetAssociatedColor()
    {
        return new Color(0.9764706f, 0.9764706f, 0.24313726f);
    }

    public override bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.EchoHit:
                if(hit.Match != null)
                if (hit.Match.Type == MatchType.OnfieldBoosterMatch)
                {
                    // Reads Positions[0] and Positions[1], so a booster match must carry at least
                    // two positions.
                    if (hit.Match.Positions[0].Equals(Position) || hit.Match.Positions[1].Equals(Position))
                    {
                        Debug.Log("echo hit from origin match!!!!!!!!");
                        return false;
                    }
                }
                return true;

            case HitType.Shovel:
                return true;
            default:
                return false;
        }
    }

	public override void ApplyHit (Hit hit)
	{
		// Non-shovel hits can lower Color only once, while a shovel always lowers it. For example,
		// starting at Color 2: an echo brings it to 1, a second echo leaves it at 1, and a shovel
		// brings it to 0.
		if(!alreadyDamaged || hit.Type == HitType.Shovel)
		{
			Color = Color - 1;
			alreadyDamaged = true;
		}
	}

	public override bool CanBeDestroyed (Hit hit)
	{
		// Destruction needs Color at or below zero, plus either a shovel hit or no earlier damage.
		return (int)Color <= 0 && (!alreadyDamaged || hit.Type == HitType.Shovel);
	}
}
