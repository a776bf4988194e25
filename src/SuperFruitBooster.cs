/*
 * Start-of-level booster that spawns a SuperFruit element in place of a random eligible fruit.
 */
using UnityEngine;

public class SuperFruitBooster : OnBoardBooster {

    public SuperFruitBooster() : base(BoosterType.SuperFruit) {
		ElementType = ElementType.SuperFruit;
		_nameKey = LocalizationKeys.SuperFruitBoosterName;
		_introTextkey = LocalizationKeys.SuperFruitBoosterIntroText;
    }


	public override string GetBlankName() {return "booster_m";}
	public override string GetIconName() {return "booster_lotus";}
}
