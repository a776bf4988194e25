/// <summary>
/// Base for win conditions; OrderedIndex returns -1 unless overridden.
/// </summary>
public abstract class VictoryCondition : GameCondition
{
	public bool earlyWin;

	public virtual int OrderedIndex(int code)
	{
		return -1;
	}

	public abstract void AddValue(int value, int atIndex = 0);
}
