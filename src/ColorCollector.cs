/*
 * Selection booster that fires a Match5Effect hit on the chosen cell and, half a second later, a
 * Scores hit on the same cell. Both hits carry a Match whose sample comes from the fruit there, or
 * no match when the cell is empty.
 */
using UnityEngine;

public class ColorCollector : InGameBooster {
    public ColorCollector() : base(BoosterType.ColorCollector) {
        hit = new Hit(HitType.Match5Effect, GamePosition.Empty, 0f, false, true);
		_nameKey = LocalizationKeys.ColorCollectorBoosterName;
		_introTextkey = LocalizationKeys.ColorCollectorBoosterIntroText;
    }

    protected override void ApplyBooster() {
        var newHit = new Hit(hit);
        newHit.Position = selector.GetSelectedElement(0);

		DisplayFruit display_fruit = GameController.Instance.gameField.FruitField.GetFruit (newHit.Position);
		Match match = null;
        if (display_fruit != null && display_fruit.LogicFruit != null) {
			match = new Match() {
				Sample = display_fruit.LogicFruit.GetSample(),
				Center = newHit.Position
			};
			// Both queued hits share this one Match object.
			newHit.Match = match;
		}

		GameController.Instance.gameField.AddToHitQueue(newHit); //hit effect
		//Scores hit
        Hit newHit2 = new Hit(HitType.Scores, newHit.Position, newHit.Delay + 0.5f, false);
		newHit2.Match = match;
		GameController.Instance.gameField.AddToHitQueue(newHit2); 
    }

   	public override string GetBlankName() {return "booster_m";}
	public override string GetIconName() {return "booster_cc";}
}
