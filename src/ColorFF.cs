/// <summary>
/// Colour of a piece, the last digit of its level code (Gr = 11 ... Or = 16). GameRules spawns
/// every member after None, so there are no others.
/// </summary>
public enum ColorFF
{
	None = 0,
	Green = 1,
	Blue = 2,
	Red = 3,
	Magenta = 4,
	Yellow = 5,
	Orange = 6
}
