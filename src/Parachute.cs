/*
 * A parachute booster that, when matched, spawns six bonus pieces copying the type and colour of a
 * non-parachute piece in the match.
 */
using UnityEngine;

public class Parachute : OnFieldBooster
{
    public Parachute()
        : base(ElementType.Parachute)
    {
    }

    public override LogicElement CreateInstance()
    {
        return new Parachute();
    }

    public override string GetName()
    {
        return "booster_parashut" + onfieldPostfix;
    }

    public override UnityEngine.Color GetAssociatedColor()
    {
        return UnityEngine.Color.white;
    }

    //Обработка матча
    public override Hit[] HitsOnMatch(Match match)
    {

        LogicFruit sample = match.Sample;

        // When the sample is itself a parachute, the last non-parachute fruit found among the
        // match positions becomes the sample.
        if (sample.ElementType == ElementType.Parachute)
        {
            foreach (GamePosition pos in match.Positions)
            {
                DisplayFruit dp = gameField.FruitField.GetFruit(pos);
                if (dp != null && dp.ElementType != ElementType.Parachute)
                {
                    sample = dp.LogicFruit;
                }
            }
        }

        for (int i = 0; i < 6; i++)
        {
            if (sample != null)
            {
                gameField.FruitField.SpawnBonus(GamePosition.Empty, sample.ElementType, sample.Color, new Vector3(0f, 100f));
            }
            else
            {
                Debug.Log("sample is null");
            }
        }

        // A single hit on its own cell with a 0.3 s delay replaces the base per-cell, effect and
        // Scores hits.
        return new[] { new Hit() {Position = Position, Delay = 0.3f}};
    } 
}
