/*
 * Dense web that ignores every hit, so ApplyHit never removes it. Each instance takes the next
 * value of a static counter, which counts every constructed instance including factory prototypes
 * and active variants. GetNextDenseWeb picks untargeted webs by that order.
 */
using System;
using UnityEngine;

public class WebDenseBrick : SingleBrickElement
{
    private static int _instanceCounter;
    public int InstanceIndex;

    public bool IsTargetForSpider = false;

    public WebDenseBrick(ElementType type = ElementType.WebDenseBrick) : base(type)
    {
        _instanceCounter++;
        InstanceIndex = _instanceCounter;

        flags = (int) BrickFlag.CanBeDestroyed | (int) BrickFlag.CanFruitBeDestroyed |
                (int) BrickFlag.CanSpawn;
    }

    public override LogicElement CreateInstance()
    {
        return new WebDenseBrick(ElementType.WebDenseBrick);
    }

    protected override String GetSpriteName()
    {
        return "web_dense";
    }

    public override bool HitAffected(Hit hit)
    {
        return false;
    }
}
