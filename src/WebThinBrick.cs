/*
 * Thin web that sits on top of its cell at layer 1, holds fruit and can spawn. It blocks shovel,
 * MatchX and echo hits, except that echo hits pass when the fruit at this cell is snow or a
 * rocket. Match, evolution, "Jesus", shovel and grow-grass hits remove or cover it. Tractor and
 * Destroy hits leave it alone. Fruit under it can be destroyed by evolution, "Jesus" and Destroy
 * hits, by an echo hit on a rocket, and otherwise whenever its CanFruitBeDestroyed flag, set in
 * the constructor, is still on.
 */
using System;
using UnityEngine;

public class WebThinBrick : SingleBrickElement
{
    public WebThinBrick() : base(ElementType.WebThinBrick)
    {
        flags = (int)BrickFlag.CanBeDestroyed | (int)BrickFlag.CanSpawn | (int)BrickFlag.TopLayer |
                (int)BrickFlag.CanContainFruit | (int)BrickFlag.CanFruitBeDestroyed;
    }

    public override LogicElement CreateInstance()
    {
        return new WebThinBrick();
    }

    protected override String GetSpriteName()
    {
        return "web_thin";
    }

    public override bool BlockingHit(Hit hit)
    {
        if (hit.Type == HitType.EchoHit)
        {
            GameField gameField = GameController.Instance.gameField;
            DisplayFruit fruit = gameField.FruitField.GetFruit(Position);
            if (fruit != null)
            {
                if (fruit.LogicFruit.ElementType == ElementType.Snow || fruit.LogicFruit.ElementType == ElementType.Rocket)
                {
                    return false;
                }
            }
        }
        switch (hit.Type)
        {
            case HitType.MatchXEffect:
            case HitType.Shovel:
            case HitType.EchoHit:
                return true;
            default:
                return false;
        }
    }

    public override bool HitAffected(Hit hit)
    {
        if (this.CheckFlag(BrickFlag.CanBeDestroyed))
        {
            switch (hit.Type)
            {
                case HitType.Tractor:
                case HitType.Destroy:
                    break;
                case HitType.MatchHit:
                case HitType.EvolutionHit:
                case HitType.JesusHit:            
                case HitType.Shovel:
                case HitType.GrowGrass:
                    return true;
            }
        }        
        return false;
    }

    public override bool CanFruitBeDestroyed(Hit hit)
    {
        if (hit.Type == HitType.EchoHit)
        {
            DisplayFruit fruit = GameController.Instance.gameField.FruitField.GetFruit(hit.Position);
            if (fruit != null && fruit.LogicFruit.ElementType == ElementType.Rocket)
            {
                return true;
            }
        }

        if (hit.Type == HitType.EvolutionHit || hit.Type == HitType.JesusHit || hit.Type == HitType.Destroy)
        {
            return true;
        }
        return base.CanFruitBeDestroyed(hit);
    }

    /// <summary>
    /// The cut sound plays even when the brick lacks CanBeDestroyed and is therefore not detached.
    /// </summary>
    public override void DestroyElement()
    {
        SoundManager.Instance.PlayWebCut();
        base.DestroyElement();
    }
}
