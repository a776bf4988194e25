/// <summary>
/// Mosaic brick of model M17 whose only flag stops fruit from falling; it is drawn with the
/// block-hole sprite.
/// </summary>
public class BlockHoleBrick : MosaicBrick {

    public BlockHoleBrick() : base(ElementType.BlockHoleBrick) {
        this.MosaicModel = MosaicModelEnum.M17;
        flags = (int)BrickFlag.StopFruitFalling;
    }

    /// <summary>
    /// Per-slot sprite index cache shared by all instances of this class; the getter treats
    /// out-of-range slots as unresolved (-1).
    /// </summary>
    static int[] SpriteIndexes = new int[] { -1, -1, -1, -1, -1, -1, -1, -1,
												-1, -1, -1, -1, -1, -1, -1, -1, -1 };

    protected override int GetSpriteIndex(int index) {
        return index >= 0 && index < SpriteIndexes.Length ? SpriteIndexes[index] : -1;
    }
    protected override void SetSpriteIndex(int index, int val) {
        SpriteIndexes[index] = val;
    }

    public override LogicElement CreateInstance() {
        return new BlockHoleBrick();
    }

    protected override string GetSpriteName() {
        return BlockHoleImg;
    }

}
