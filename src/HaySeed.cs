/*
 * A seed with no sprite that sends one GrowHay hit to its own cell when destroyed and, when hit,
 * sets its animator's State to 2.
 */
using UnityEngine;

public class HaySeed : Seed
{
    public HaySeed() 
        : base(ElementType.HaySeed)
    {}

    public override LogicElement CreateInstance()
    {
        return new HaySeed();
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        return (new[]{new Hit(Position, HitType.GrowHay)});
    }

    public override void ApplyHit(Hit hit)
    {
        Animator.SetInteger("State", 2);
    }
}
