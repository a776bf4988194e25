/*
 * Mud floor worth 500 points. It reacts only to grow hits and, unlike other bricks, ignores its
 * own CanBeDestroyed flag there. Because CanGrassBeGrown excludes mud, such a hit peels it off
 * when it has a follower.
 */
using System;
using UnityEngine;

public class MudBrick : SingleBrickElement
{
    public MudBrick() : base(ElementType.MudBrick)
    {
        BaseCost = 500;
        flags = (int)BrickFlag.CanBeDestroyed | (int)BrickFlag.CanFruitLeave | (int)BrickFlag.CanContainFruit |
                (int)BrickFlag.StopFruitFalling;
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.GrowGrass || hit.Type == HitType.GrowHay;
    }

    public override LogicElement CreateInstance()
    {
        return new MudBrick();
    }

    protected override string GetSpriteName()
    {
        return "NoSpriteNeed";
    }
}
