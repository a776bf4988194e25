/*
 * Base for level conditions. Subclasses supply a check, tooltips, Value and MaxValue, and all of
 * them share the static gameRules and gameField, which stay null until InitGameConditions copies
 * them from GameController.
 */
using UnityEngine;
using Assets.Scripts.Interfaces;

public abstract class GameCondition
{
    public static GameRules gameRules;
    public static GameField gameField;

    public static void InitGameConditions()
    {
        gameRules = GameController.Instance.gameRules;
        gameField = GameController.Instance.gameField;
    }

    public abstract bool CheckCondition();
    public abstract string GetTooltip();
    public abstract string GetLossTooltip();
    public virtual void Init() { }
    public virtual GameType GetGameType()
    {
        Debug.LogError("GameTypeEnum.None");
        return GameType.None;
    }
    public abstract int MaxValue { get; }
    public abstract int Value { get; }

    /// <summary>
    /// Float division: Value 30 of MaxValue 40 gives 75, and MaxValue 0 yields infinity or NaN
    /// instead of throwing.
    /// </summary>
    public float GetLevelProgress()
    {
        return 100f * Value / MaxValue;
    }
    public virtual float GetStarsProgress()
    {
        return 100f * Value / MaxValue;
    }
}
