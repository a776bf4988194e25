/*
 * An Egg of type GreenEgg that uses its own default sprite name, writes a debug log line on that
 * lookup, and plays no collect sound.
 */
using UnityEngine;

public class GreenEgg : Egg
{
    public GreenEgg()
        : base(ElementType.GreenEgg)
    {}

    public override string GetDefaultName()
    {
        Debug.Log("GreenEgg GetDefaultName");
        return "dg0";
    }

    public override LogicElement CreateInstance()
    {
        return new GreenEgg();
    }

    protected override void PlayCollectedSound()
    {
    }
}
