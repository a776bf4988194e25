/// <summary>
/// Start-of-level booster that spawns a Parachute element in place of a random eligible fruit.
/// </summary>
public class ParachuteBooster : OnBoardBooster {

    public ParachuteBooster() : base(BoosterType.Parachute) {
		ElementType = ElementType.Parachute;
		_nameKey = LocalizationKeys.ParachuteBoosterName;
		_introTextkey = LocalizationKeys.ParachuteBoosterIntroText;
    }

	public override string GetBlankName() {return "booster_g";}
	public override string GetIconName() {return "booster_parashut";}
}
