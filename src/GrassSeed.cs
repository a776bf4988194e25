/*
 * A seed drawn with the 'seed' sprite that, when destroyed, sends a GrowGrass hit with zero delays
 * to its own cell and each of its four direct neighbors.
 */
using System.Linq;

public class GrassSeed : Seed
{

    public GrassSeed() : base(ElementType.GrassSeed)
    {
    }

    public override LogicElement CreateInstance()
    {
        return new GrassSeed();
    }

    public override string GetName()
    {
        return "seed";
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        var srcs = GamePosition.Direct4Inclusive(Position);
        var hs = Hit.PositionsToHits(srcs, HitType.GrowGrass, 0f, 0f);
        return hs.ToArray();
    }
}
