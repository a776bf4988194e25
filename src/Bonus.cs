/*
 * A bonus fruit with no moving animation that strikes a target by raising its Value by one.
 * Eligible targets are clean Regular fruits that GameRules gives a non-negative ordered index. Its
 * hit check and destroy-hit methods throw, so callers must keep hits away from it.
 */
using System;

public class Bonus : LogicFruit
{
    public Bonus()
        : base(ElementType.Bonus)
    {
        hasMovingAnimation = false;
    }

    public override LogicElement CreateInstance()
    {
        return new Bonus();
    }

    public override string GetName()
    {
        return "bonus_lyap";
    }

    public override bool HitAffected(Hit hit)
    {
        throw new Exception("this element should not be hitaffected!");
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        throw new Exception("something wrong!");
    }

    public override void OnStrike(LogicFruit el)
    {
        el.Value ++;
    }

    public override bool IsTargetEligible(LogicFruit el)
    {
        return el.ElementType == ElementType.Regular && !el.Dirty 
            && GameRules.Instance.OrderedIndex(el) >= 0;
    }
}
