/*
 * Lets a caller read the piece at a cell, as Match.ContainsBooster does, and check that a cell
 * lies on the field.
 */
namespace Assets.Scripts.Interfaces
{
	public interface IElementsField
	{
		IElement GetElement(GamePosition pos);

		bool IsPosInRange(GamePosition pos);
	}
}
