/// <summary>
/// Mosaic brick of model M17 with no flags set. It uses the same block-hole sprite as
/// BlockHoleBrick but keeps its own static sprite index cache.
/// </summary>
public class HoleBrick : MosaicBrick {

	public HoleBrick() : base(ElementType.HoleBrick) {
		this.MosaicModel = MosaicModelEnum.M17;
        flags = 0;
	}

	static int[] SpriteIndexes = new int[] { -1, -1, -1, -1, -1, -1, -1, -1,
												-1, -1, -1, -1, -1, -1, -1, -1, -1 };

	protected override int GetSpriteIndex(int index) {
		return index >=0 && index < SpriteIndexes.Length ? SpriteIndexes[index] : -1;
	}
	protected override void SetSpriteIndex(int index, int val) {
		SpriteIndexes[index] = val;
	}

	public override LogicElement CreateInstance() {
		return new HoleBrick();
	}

    protected override string GetSpriteName() {
        return BlockHoleImg;
    }

}
