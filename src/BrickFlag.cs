/// <summary>
/// Bits of LogicBrick.flags. The bricks that set flags as numbers fix the low bits: ActiveBrick
/// 14 (holds a fruit that may leave and be destroyed), GrassBrick and HayBrick 15 (the same, and
/// destroyable), BlockHoleBrick 16 (stops falling) and FrozenBrick 83 (destroyable, holds a fruit
/// that can neither leave nor be destroyed, stops falling, drawn on top).
/// </summary>
[System.Flags]
public enum BrickFlag
{
	CanBeDestroyed = 1,
	CanContainFruit = 2,
	CanFruitLeave = 4,
	CanFruitBeDestroyed = 8,
	StopFruitFalling = 16,
	CanSpawn = 32,
	TopLayer = 64,
	AffectEchoHit = 128
}
