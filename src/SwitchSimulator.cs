/*
 * A read-only view of a FruitField as if two positions had been swapped: SetPair records them, and
 * GetElement and IsPosInRange redirect a query for either one to the other, passing every other
 * position straight through. HasBoosterMatch and IsPairHorizontal work on the stored pair, so
 * SetPair must be called before them.
 */
using UnityEngine;

using Assets.Scripts.Interfaces;

public class SwitchSimulator : IElementsField
{
    FruitField _fruitField;

    public SwitchSimulator(FruitField fruitField)
    {
        _fruitField = fruitField;
    }

    public GamePosition First
    {
        get;
        private set;
    }

    public GamePosition Second
    {
        get;
        private set;
    }

    public GamePosition[] Pair
    {
        get
        {
            // Returns a new array on each call, ordered First, Second.
            return new GamePosition[2] { First, Second };
        }
    }

    public void SetPair(GamePosition first, GamePosition second)
    {
        First = first;
        Second = second;
    }

    GamePosition GetSwitchedPosition(GamePosition pos)
    {
        if (pos.Equals(First))
        {
            return Second;
        }
        if (pos.Equals(Second))
        {
            return First;
        }
        return pos;
    }

    public IElement GetElement(GamePosition pos)
    {
        return _fruitField.GetFruit(GetSwitchedPosition(pos));
    }

    public bool IsPosInRange(GamePosition pos)
    {
        return _fruitField.IsPosInRange(GetSwitchedPosition(pos));
    }

    public bool HasBoosterMatch()
    {
        // Because positions are redirected, GetElement(First) returns the fruit that currently
        // sits at Second; both casts need GetFruit to return DisplayFruit instances.
        DisplayFruit first = (DisplayFruit)GetElement(First);
        DisplayFruit second = (DisplayFruit)GetElement(Second);

        bool result = first.LogicFruit is OnFieldBooster || second.LogicFruit is OnFieldBooster;
        // At least one of the two must be an on-field booster, and then the two logic fruits must
        // be similar.
        return result ? first.LogicFruit.IsSimilar(second.LogicFruit) : false;
    }

    public bool IsPairHorizontal()
    {
        // The pair counts as horizontal when both positions share a row; adjacency is not checked.
        return First.y == Second.y;
    }
}
