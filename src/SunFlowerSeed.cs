/*
 * A seed that only Shovel hits affect. When destroyed it emits one GrowSunFlower hit at its own
 * cell, carrying over the triggering hit's match. Its animator "State" integer is set to 3 on
 * destroy and to 1 for idle.
 */
using UnityEngine;

public class SunFlowerSeed : Seed
{
    public SunFlowerSeed() : base(ElementType.SunFlowerSeed)
    {

    }
	public override LogicElement CreateInstance ()
	{
		return new SunFlowerSeed();
	}

	public override string GetName ()
	{
		return "NoSpriteNeed";
	}

	public override Hit[] HitsOnDestroy (Hit hit)
	{
		var h = new Hit() { Position = Position, Type = HitType.GrowSunFlower, Match = hit.Match };
		return new[] { h };
	}


	public override bool HitAffected (Hit hit)
	{
		return hit.Type == HitType.Shovel;
	}

    public override void PlayEmotionOnDestroy()
    {
        Debug.Log("PlayEmotionOnDestroy");
        Animator.SetInteger("State", 3);
    }

    public override void SetAnimationToIdle()
    {
        Animator.SetInteger("State", 1);
    }
}
