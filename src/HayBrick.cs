/// <summary>
/// Single brick drawn with the hay sprite that reacts only to GrowGrass and GrowSunFlower hits.
/// </summary>
public class HayBrick : SingleBrickElement {

	public HayBrick() : base(ElementType.HayBrick) {
		flags = 15;
	}

	public override LogicElement CreateInstance() {
		return new HayBrick();
	}

    protected override string GetSpriteName() {
        return HayImg;
    }

	public override bool HitAffected(Hit hit) {
        return hit.Type == HitType.GrowGrass || hit.Type == HitType.GrowSunFlower;
	}

}
