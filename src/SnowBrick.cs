/*
 * Destroyable snow floor that holds fruit and stops falling. Like mud, it reacts only to GrowGrass
 * and GrowHay hits.
 */
using System;
using UnityEngine;

public class SnowBrick : SingleBrickElement
{
    public SnowBrick() : base(ElementType.SnowBrick)
    {
        flags = (int)BrickFlag.CanContainFruit | (int)BrickFlag.CanFruitLeave | (int)BrickFlag.StopFruitFalling |
                (int)BrickFlag.CanBeDestroyed;
    }

    public override LogicElement CreateInstance()
    {
        return new SnowBrick();
    }

    protected override String GetSpriteName()
    {
        return "snow_bg";
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.GrowGrass || hit.Type == HitType.GrowHay;
    }
}
