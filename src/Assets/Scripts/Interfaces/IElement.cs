namespace Assets.Scripts.Interfaces
{
	/// <summary>
	/// A piece or tile that a field grid holds.
	/// </summary>
	public interface IElement
	{
		ElementType ElementType { get; }

		void SetPosition(GamePosition pos);

		void Clear();
	}
}
