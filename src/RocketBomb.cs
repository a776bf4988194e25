/*
 * A visual bomb piece launched by Rocket: drawn with the rocket_bomb sprite, unaffected by any
 * hit, and producing no hits when destroyed.
 */
using UnityEngine;

public class RocketBomb : LogicFruit
{

    public RocketBomb() : base(ElementType.RocketBomb)
    {
    }

    public override LogicElement CreateInstance()
    {
        return new RocketBomb();
    }

    public override string GetName()
    {
        return "rocket_bomb";
    }

    public override bool HitAffected(Hit hit)
    {
        return false;
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        return null;
    }
}
