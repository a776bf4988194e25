/*
 * A countdown fruit that cannot be dirtied and ignores ordinary hits. Its timer starts at 9 and is
 * lowered one step per DecreaseTimer call. Once the timer reaches zero, it reports itself ready to
 * explode. Destroy hits always affect and destroy it, on top of whatever the base fruit rules
 * allow.
 */
using UnityEngine;

public class Bomb : LogicFruit
{
    private int _timerValue = 9;

    public Bomb() 
        : base(ElementType.Bomb)
    {
        CanBeDirty = false;
    }

    public int TimerValue
    {
        get { return _timerValue; }
    }

    public override LogicElement CreateInstance()
    {
        return new Bomb();
    }

    public override string GetName()
    {
        return "bomb_" + (int)Color;
    }

    public override void ApplyHit(Hit hit)
    {}

    public void DecreaseTimer()
    {
        // The counter stops at zero, so further calls leave IsReadyToExplode true instead of going
        // negative.
        if (_timerValue != 0)
            _timerValue--;
    }

    public bool IsReadyToExplode()
    {
        return _timerValue == 0;
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return hit.Type == HitType.Destroy || base.CanBeDestroyed(hit);
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.Destroy || base.HitAffected(hit);
    }
}
