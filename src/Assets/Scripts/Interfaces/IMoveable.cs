namespace Assets.Scripts.Interfaces
{
	/// <summary>
	/// An object that a Tractor or an effect moves; it is told when the move ends.
	/// </summary>
	public interface IMoveable
	{
		bool IsMoving { get; set; }

		void OnFinishMove();

		void OnStationReached();
	}
}
