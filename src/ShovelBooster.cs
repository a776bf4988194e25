/*
 * Selection booster that queues a single Shovel hit on the chosen cell; InGameBooster takes the
 * charge only after a successful selection.
 */
using UnityEngine;

public class ShovelBooster : InGameBooster {

    public ShovelBooster(BoosterType boosterType)
        : base(boosterType) {
		_nameKey = LocalizationKeys.ShovelBoosterBoosterName;
		_introTextkey = LocalizationKeys.ShovelBoosterBoosterIntroText;
        hit = new Hit(HitType.Shovel, GamePosition.Empty, 0f, false);
    }

    protected override void ApplyBooster() {
		Hit newHit = new Hit (hit);
        newHit.Position = selector.GetSelectedElement(0);
		GameController.Instance.gameField.AddToHitQueue (newHit);
    }


	public override string GetBlankName() {return "booster_y";}
	public override string GetIconName() {return "booster_shovel";}
}
