/*
 * Selection booster that sweeps the chosen row with Tractor hits across the visible columns.
 */
using UnityEngine;

public class TractorBooster : InGameBooster {

    public TractorBooster() : base(BoosterType.Tractor) {
		_nameKey = LocalizationKeys.TractorBoosterName;
		_introTextkey = LocalizationKeys.TractorBoosterIntroText;
        hit = new Hit(HitType.Tractor, GamePosition.Empty, 0f, false);
    }

    protected override void ApplyBooster() {
        GameField gameField = GameController.Instance.gameField;

        GamePosition p = new GamePosition();
        // p is its own GamePosition, so advancing p.x does not move the selected position.
        p.Assign(selector.GetSelectedElement(0));
        float delay = 0;
        for (p.x = gameField.ViewStart.x; p.x <= gameField.ViewEnd.x; ++p.x) {
            var newHit = new Hit(hit);
            newHit.Position.Assign(p);
            newHit.Delay = delay;
            // Each column fires 0.1s after the previous one, e.g. visible x 0..7 gives 8 hits at 0
            // to 0.7s.
            delay += 0.1f;
            gameField.AddToHitQueue(newHit);
        }
    }

	public override string GetBlankName() {return "booster_b";}
	public override string GetIconName() {return "booster_tractor";}
}
