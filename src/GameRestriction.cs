/// <summary>
/// Bonus is remaining moves over 30% of MaxValue, in percent.
/// </summary>
public abstract class GameRestriction : GameCondition
{
	public virtual int GetRestrictionBonusValue()
	{
		float num = 30f * (float)MaxValue / 100f;
		return (int)(100f * (float)(MaxValue - Value) / num);
	}
}
