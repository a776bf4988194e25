/*
 * A rabbit enemy whose colour acts as a countdown. EvolutionHit steps the colour down one enum
 * value, and the rabbit can be destroyed only by an EvolutionHit once its colour reaches None or
 * below.
 */
using UnityEngine;

public class Rabbit : GrownEnemy
{
    private GameField gameField;
    public Rabbit() : base(ElementType.Rabbit)
    {
        gameField = GameController.Instance.gameField;
    }

    public override LogicElement CreateInstance()
    {
        return new Rabbit();
    }

    public static bool CanEat(LogicFruit el)
    {
        return el.ElementType == ElementType.Regular && el.Color == ColorFF.Green;
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        // The game field is told as soon as destruction is allowed, before the caller acts on the
        // result.
        var result = Color <= ColorFF.None && hit.Type == HitType.EvolutionHit;

        if (result)
        {
           gameField.OnRabbitReadyToDie(this);
        }
        return result;
    }

    public override void ApplyHit(Hit hit)
    {       
        if (hit.Type == HitType.EvolutionHit)
        {
            Color--;
        }
        else if(hit.Type == HitType.Shovel)
        {
            Color = ColorFF.Red;
            SoundManager.Instance.PlayFoxSound();
            alreadyDamaged = true;
        }
        else if (!alreadyDamaged)
        {
            Color = ColorFF.Red;
            SoundManager.Instance.PlayFoxSound();
            alreadyDamaged = true;
        }
    }

    public override bool HitAffected(Hit hit)
    {
        return base.HitAffected(hit) || hit.Type == HitType.EvolutionHit || hit.Type == HitType.Tractor;
    }

    public override void OnEndDestroyPhase()
    {
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }
}
