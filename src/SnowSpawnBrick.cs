/*
 * Snow floor without the CanBeDestroyed flag, so default hits never affect it and DestroyElement
 * leaves it in place.
 */
using UnityEngine;

public class SnowSpawnBrick : SingleBrickElement
{
    public SnowSpawnBrick() : base(ElementType.SnowSpawnBrick)
    {
        flags = (int)BrickFlag.CanContainFruit | (int)BrickFlag.CanFruitLeave | (int)BrickFlag.StopFruitFalling;
    }

    public override LogicElement CreateInstance()
    {
        return new SnowSpawnBrick();
    }

    protected override string GetSpriteName()
    {
        return "snow_bg";
    }
}
