/// <summary>
/// Frog animator states. A colour and its idle state share a value, because the idle loop
/// (Frog.OnIdleState) reads back the idle state it set and compares it with the colour. 4 is the
/// jump that GameField sets as a number.
/// </summary>
public enum FrogState
{
	None = 0,
	Green = 1,
	GreenIdle = Green,
	Blue = 2,
	BlueIdle = Blue,
	Red = 3,
	RedIdle = Red,
	AteState = 5,
	RandomMove1 = 6,
	RandomMove2 = 7
}
