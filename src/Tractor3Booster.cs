/*
 * Start-of-level booster that spawns a Tractor element in place of a random eligible fruit.
 */
using UnityEngine;

public class Tractor3Booster : OnBoardBooster {

    public Tractor3Booster() : base(BoosterType.Tractorx3) {
		ElementType = ElementType.Tractor;
		_nameKey = LocalizationKeys.Tractor3BoosterName;
		_introTextkey = LocalizationKeys.Tractor3BoosterIntroText;
    }

	public override string GetBlankName() {return "booster_y";}
	public override string GetIconName() {return "booster_tractorx3";}
}
