/// <summary>
/// Single brick drawn with the grass sprite that reacts only to GrowHay and GrowSunFlower hits.
/// </summary>
public class GrassBrick : SingleBrickElement {

    public GrassBrick() : base(ElementType.GrassBrick) {
        flags = 15;
    }
    
    public override LogicElement CreateInstance() {
        return new GrassBrick();
    }

    protected override string GetSpriteName() {
        return GrassImg;
    }

    public override bool HitAffected(Hit hit) {
        return hit.Type == HitType.GrowHay || hit.Type == HitType.GrowSunFlower;
    }

}
