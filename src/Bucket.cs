/*
 * A grown enemy that is never destroyed: when a hit pushes its color index below zero, it spawns
 * Defines.WaterFromBucket blue Regular bonuses at its position and turns back to Blue.
 */
using System;

public class Bucket : GrownEnemy
{
    private readonly FruitField _fruitField;

    public Bucket() 
        : base(ElementType.Bucket)
    {
        // The field is looked up once at construction, so GameController and its game field must
        // exist before a Bucket is created.
        _fruitField = GameController.Instance.gameField.FruitField;
        canBeMatched = false;
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        throw new Exception("bucket should not die!");
    }

    public override LogicElement CreateInstance()
    {
        return new Bucket();
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return false;
    }

    public override void ApplyHit(Hit hit)
    {
        base.ApplyHit(hit);
        if ((int)Color < 0)
        {
            for (var i = 0; i < Defines.WaterFromBucket; i++)
                _fruitField.SpawnBonus(Position, ElementType.Regular, ColorFF.Blue);
            // Resetting the color lets later hits count the color down again from Blue.
            Color = ColorFF.Blue;
        }
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }
}
