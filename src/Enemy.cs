 /*
  * Base for board obstacles. Enemies cannot be selected, moved, bowled, dirtied or matched, and
  * they react only to EchoHit. They always allow destruction, are never disabled, accept no strike
  * targets and report a neutral gray color.
  */
 using UnityEngine;

public abstract class Enemy : LogicFruit
{
    public Enemy(ElementType type)
        : base(type)
    {
        canBeSelected = false;
        CanBeMoved = false;
        canBowl = false;
        CanBeDirty = false;
        canBeMatched = false;
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.EchoHit;
    }

    public override Color GetAssociatedColor()
    {
        return new Color(0.5f, 0.5f, 0.5f, 1f);
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return true;
    }

    protected override bool CanBeDisabled()
    {
        return false;
    }

    public override LogicFruit GetSample()
    {
        LogicFruit result = base.GetSample();
        // The sample carries this enemy's dirt state.
        result.Dirty = Dirty;
        return result;
    }

    public override void OnStrike(LogicFruit el)
    {}

    public override bool IsTargetEligible(LogicFruit el)
    {
        return false;
    }
}
