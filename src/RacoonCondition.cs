/// <summary>
/// Order condition variant scored against one running total and a fixed health. AddValue adds every
/// amount and ignores the index, and the level can end early once the total reaches the health.
/// Star progress is 200 with three or more moves left, 150 with two, and 100 otherwise.
/// </summary>
public class RacoonCondition : FruitOrdersCondition
{
	private readonly int _racoonHealth;

	private int value;

	public override int MaxValue
	{
		get
		{
			return _racoonHealth;
		}
	}

	public override int Value
	{
		get
		{
			return value;
		}
	}

	public RacoonCondition(int[] orderCodes, int racoonHealth)
		: base(orderCodes)
	{
		_racoonHealth = racoonHealth;
		earlyWin = true;
	}

	public override bool CheckCondition()
	{
		return value >= _racoonHealth;
	}

	public override void AddValue(int value, int atIndex = 0)
	{
		this.value += value;
	}

	public override string GetText(int index)
	{
		return string.Empty;
	}

	public override string GetTooltip()
	{
		return LocalizationManager.Instance.GetStringByKey(LocalizationKeys.RacoonConditionTooltip);
	}

	public override GameType GetGameType()
	{
		return GameType.Racoon;
	}

	public override float GetStarsProgress()
	{
		int num = GameRules.Instance.MovesLeft();
		if (num >= 3)
		{
			return 200f;
		}
		if (num == 2)
		{
			return 150f;
		}
		return 100f;
	}
}
