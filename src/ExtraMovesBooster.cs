/*
 * Start-of-level booster that adds Defines.ExtraMovesCount moves when executed;
 * AbstractBooster.Execute then takes one charge.
 */
using UnityEngine;

public class ExtraMovesBooster: AbstractBooster {

    public ExtraMovesBooster() : base(BoosterType.ExtraMoves) {
        OnStartBooster = true;
		_nameKey = LocalizationKeys.ExtraMovesBoosterName;
		_introTextkey = LocalizationKeys.ExtraMovesBoosterIntroText;
    }

    protected override void StartBooster() {
        GameController.Instance.AddMoves(Defines.ExtraMovesCount);
    }

	public override string GetBlankName() {return "booster_b";}
	public override string GetIconName() {return "booster_p5_moves";}
}
