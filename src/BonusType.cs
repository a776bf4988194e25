/// <summary>
/// Bonus kinds: None, which is the default value, or Vertical.
/// </summary>
public enum BonusType
{
	None,
	Vertical
}
