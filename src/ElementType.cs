/// <summary>
/// Kind of a board piece or floor tile. A piece's number is the type digits of its level code
/// (code / 10000 % 100: Sn = 10011 is a GreenEgg, Ve = 40002 a Bucket, He = 110010 a Hen ...);
/// type 0 is the plain fruit, which the code also calls None, Simple and Fruit. A tile's number is
/// the brick code that BricksField.GetBrickType passes through unchanged (act = 101, sno = 778 ...).
/// Types that no level code names (Bonus, Rabbit, Snow, RocketBomb, NestEgg) take free numbers.
/// </summary>
public enum ElementType
{
	Regular = 0,
	None = Regular,
	Simple = Regular,
	Fruit = Regular,
	GreenEgg = 1,
	Bonus = 2,
	Sunflower = 3,
	Bucket = 4,
	Tractor = 5,
	SuperFruit = 6,
	Parachute = 7,
	Egg = 8,
	Rabbit = 9,
	GrassSeed = 10,
	Hen = 11,
	Bomb = 12,
	Spider = 13,
	Snow = 14,
	Rocket = 15,
	RocketBomb = 16,
	Frog = 17,
	Sheep = 18,
	HaySeed = 19,
	Firefly = 20,
	SunFlowerSeed = 21,
	Shell = 22,
	NestEgg = 23,

	HoleBrick = 100,
	ActiveBrick = 101,
	BlockHoleBrick = 102,
	MudBrick = 103,
	FrozenBrick = 106,
	GrassBrick = 109,
	WebThinBrick = 113,
	WebDenseBrick = 114,
	WebDenseActiveBrick = 115,
	SnowSpawnBrick = 116,
	HayBrick = 127,
	SnowBrick = 778
}
