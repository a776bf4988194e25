/// <summary>
/// Bits of LogicBrick.state; LogicBrick.BlockingHit tests Frozen as bit 1.
/// </summary>
[System.Flags]
public enum BrickState
{
	Frozen = 1
}
