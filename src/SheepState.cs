/// <summary>
/// Sheep animator states. 4 (Jumping) and 5 (landing) are set as numbers by GameField and
/// FruitField; the random idle moves use FrogState.RandomMove1/2 (6 and 7).
/// </summary>
public enum SheepState
{
	Preparation = 0,
	Jumping = 4,
	Dead = 8
}
