/*
 * Booster that, with no cell selection, raises by one the value of every eligible fruit in the
 * visible board area. The charge is taken by AbstractBooster.Execute after StartBooster runs.
 */
using UnityEngine;

public class BonusRewarderBooster: AbstractBooster {

    public BonusRewarderBooster() : base(BoosterType.BonusRewarderBooster) {
		_nameKey = LocalizationKeys.BonusRewarderBoosterName;
		_introTextkey = LocalizationKeys.BonusRewarderBoosterIntroText;
    }

    protected override void StartBooster() {
        SetPlusOne();
    }

	public override string GetBlankName() {return "booster_m";}
	public override string GetIconName() {return "booster_p1";}

	void SetPlusOne() {
		GameField gameField = GameController.Instance.gameField;
		// A fruit qualifies when it can leave its brick, is not dirty, has an ordered index and is
		// none of the listed special element types.
		foreach (GamePosition p in GamePosition.RangeInclusive(gameField.ViewStart, gameField.ViewEnd)) {
			DisplayFruit display_fruit = gameField.FruitField.GetFruit(p);
			if (display_fruit != null
				&& gameField.BricksField.CheckBrick (display_fruit.Position, BrickFlag.CanFruitLeave)
				&& !display_fruit.LogicFruit.Dirty
                && GameRules.Instance.OrderedIndex(display_fruit.LogicFruit) >= 0 //only orderd elements can be empowered
                && display_fruit.LogicFruit.ElementType != ElementType.Bomb
                && display_fruit.LogicFruit.ElementType != ElementType.Firefly
                && display_fruit.LogicFruit.ElementType != ElementType.Rocket
                && display_fruit.LogicFruit.ElementType != ElementType.Sheep
                && display_fruit.LogicFruit.ElementType != ElementType.Spider
                && display_fruit.LogicFruit.ElementType != ElementType.Shell
                && display_fruit.LogicFruit.ElementType != ElementType.Sunflower
                && display_fruit.LogicFruit.ElementType!= ElementType.Egg
                && display_fruit.LogicFruit.ElementType != ElementType.GreenEgg
            ) {

                // Value and LockedValue are raised together so they stay in step, e.g. a fruit of
                // value 2 becomes 3 in both.
                display_fruit.LogicFruit.Value += 1;
                display_fruit.LogicFruit.LockedValue += 1;
			}
		}
	}
}
