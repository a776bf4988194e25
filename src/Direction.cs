/// <summary>
/// Spider shot direction as the animator reads it; 0 means no shot.
/// </summary>
public enum Direction
{
	None = 0,
	Up = 1,
	Down = 2,
	Left = 3,
	Right = 4,
	UpLeft = 5,
	UpRight = 6,
	DownLeft = 7,
	DownRight = 8
}
