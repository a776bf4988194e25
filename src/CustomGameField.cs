/*
 * Base for a grid of elements stored in a Width × Height matrix and addressed by 1-based game
 * positions. Init sizes the grid and empties it, Clear releases the elements and drops the matrix,
 * and SetElement keeps each element's own position in step with its cell.
 */
using Assets.Scripts.Interfaces;

public abstract class CustomGameField : IElementsField
{
	private int _width;

	private int _height;

	public IElement[,] Matrix { get; protected set; }

	public int Width
	{
		get
		{
			return _width;
		}
	}

	public int Height
	{
		get
		{
			return _height;
		}
	}

	protected CustomGameField()
	{
		Clear();
	}

	public virtual void Init(int w, int h)
	{
		_width = w;
		_height = h;
		Matrix = new IElement[w, h];
		ClearMatrix();
	}

	public virtual void Clear()
	{
		ClearMatrix();
		_width = 0;
		_height = 0;
		Matrix = null;
	}

	public virtual void ClearMatrix()
	{
		// Width and Height stay 0 until Init, so when the constructor calls Clear these loops
		// never touch the null matrix.
		for (int i = 0; i < Height; i++)
		{
			for (int j = 0; j < Width; j++)
			{
				if (Matrix[j, i] != null)
				{
					Matrix[j, i].Clear();
				}
				Matrix[j, i] = null;
			}
		}
	}

	public bool IsPosInRange(GamePosition pos)
	{
		// The bounds are (1,1) to (Width,Height), as compared by GamePosition's operators; empty
		// positions are rejected.
		if (!pos.IsEmpty() && pos <= new GamePosition(Width, Height) && pos >= new GamePosition(1, 1))
		{
			return true;
		}
		return false;
	}

	public void SetElement(GamePosition pos, IElement el)
	{
		if (IsPosInRange(pos))
		{
			// Positions are 1-based, so (1,1) maps to Matrix[0,0].
			Matrix[pos.x - 1, pos.y - 1] = el;
			if (el != null)
			{
				el.SetPosition(pos);
			}
		}
		else
		{
			if (el != null)
			{
				// An element rejected for being out of range is given the empty position before
				// the exception is thrown.
				el.SetPosition(GamePosition.Empty);
			}
			throw new PositionOutOfRangeException(pos.ToString());
		}
	}

	public IElement GetElement(GamePosition pos)
	{
		try
		{
			// Out-of-range positions return null, and any exception inside is rethrown as
			// GameExeption naming the position.
			if (IsPosInRange(pos))
			{
				return Matrix[pos.x - 1, pos.y - 1];
			}
			return null;
		}
		catch
		{
			throw new GameExeption("Invalid pos: " + pos);
		}
	}
}
