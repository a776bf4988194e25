/// <summary>
/// Chessboard-style brick whose sprite depends on the inherited even flag; besides the base hits,
/// it is also affected by the three grow hits.
/// </summary>
public class ActiveBrick : ChessBrickElement {

    public ActiveBrick() : base(ElementType.ActiveBrick) {
        flags = 14;
    }
    
    /// <summary>
    /// Cache shared by all instances: slot 0 for even, slot 1 for odd; -1 until ChessBrickElement
    /// resolves it.
    /// </summary>
    static int[] index = new int[] { -1, -1 };
    protected override int GetSpriteIndex() {
        var pos = even ? 0 : 1;
        return index[pos];
    }
    protected override void SetSpriteIndex(int val) {
        var pos = even ? 0 : 1;
        index[pos] = val;
    }

    public override bool HitAffected(Hit hit) {
        return base.HitAffected(hit) ||
            hit.Type == HitType.GrowGrass ||
            hit.Type == HitType.GrowHay ||
            hit.Type == HitType.GrowSunFlower;
    }

    public override LogicElement CreateInstance() {
        return new ActiveBrick();
    }

    protected override string GetSpriteName() {
        return even ? ActivEven : ActivConterEven;
    }
}
