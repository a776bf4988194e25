/*
 * Start-of-level booster that replaces one random fruit with a new element of the type set by the
 * subclass, spawned with no color. The fruit must be simple or a bomb, be able to leave its brick,
 * and have a neighbor to switch with.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public abstract class OnBoardBooster : AbstractBooster
{
    protected ElementType ElementType;

    public OnBoardBooster(BoosterType boosterType) : base(boosterType) {
        OnStartBooster = true;
    }

	protected override void StartBooster() {
        GameField gameField = GameController.Instance.gameField;
        List<GamePosition> candidates = gameField.GetElementsMatchingCriteria(
            el => IsTargetEligible(el.LogicFruit) && gameField.BricksField.CheckBrick(el.Position,
                BrickFlag.CanFruitLeave)
                  && gameField.BricksField.HasNeighborToSwitch(el.Position)).ToList();
        // With no candidate, nothing changes on the board, while AbstractBooster.Execute still
        // takes the charge.
        if (candidates.Count == 0) return;
        int index = Random.Range(0, candidates.Count);
        GamePosition p = candidates[index];
        DisplayFruit df = gameField.FruitField.GetFruit(p);
        gameField.FruitField.SetElement(p, null);
        if (df != null) {
            df.Clear();
        }
        gameField.FruitField.SpawnElement(p, ElementType, ColorFF.None, 1, false);
	}

    public virtual bool IsTargetEligible(LogicFruit el) {
        return el.ElementType == ElementType.Simple || el.ElementType == ElementType.Bomb;
    }
}
