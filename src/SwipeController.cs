using UnityEngine;

/// <summary>
/// Turns presses on the field into cell selections for whichever selector the field has. A
/// press selects its cell; dragging from it onto another cell adds the neighbour in that
/// direction, which completes a swap. A tap on a neighbour of the selected cell does the same.
/// A selector that ends on success (EndOnSuccess) is ended as soon as it succeeds; the others
/// (in-game boosters) wait for their OK button.
/// </summary>
public class SwipeController : MonoBehaviour
{
	public bool Enabled;

	private GameField _gameField;
	private BoxCollider2D _collider;
	private GamePosition _pressedPos;

	void Awake()
	{
		_collider = GetComponent<BoxCollider2D>();
		if (_collider == null)
			_collider = gameObject.AddComponent<BoxCollider2D>();
	}

	/// <summary>
	/// Looked up on first use: GameField.Awake needs this component already present, so this one
	/// may wake first.
	/// </summary>
	private GameField Field
	{
		get
		{
			if (_gameField == null)
				_gameField = GetComponent<GameField>();
			return _gameField;
		}
	}

	/// <summary>
	/// Makes the collider cover the cells in view, in the field's local units (see
	/// GameField.CalcPosition: the centre of cell (x, y) is startPosition + (x + 0.5, y + 0.5) * CellSize).
	/// </summary>
	public void SetColliderSize()
	{
		var start = Field.ViewStart;
		var end = Field.ViewEnd;
		var cell = Field.CellSize;
		_collider.size = new Vector2((end.x - start.x + 1) * cell.x, (end.y - start.y + 1) * cell.y);
		_collider.offset = new Vector2(Field.startPosition.x + (start.x + end.x + 1) * cell.x / 2f,
			Field.startPosition.y + (start.y + end.y + 1) * cell.y / 2f);
	}

	void OnMouseDown()
	{
		_pressedPos = null;
		var selector = Field.Selector;
		if (!Enabled || selector == null)
			return;
		var pos = GetMouseCell();
		if (!IsInView(pos))
			return;
		// A press on a cell that cannot join a started swap starts a new swap there.
		bool wasSelected = selector.IndexOfElement(pos) != -1;
		if (!selector.AddElement(pos) && !wasSelected && selector.MaxCount > 1 && selector.Count > 0)
		{
			selector.Clear();
			selector.AddElement(pos);
		}
		if (!TryEnd(selector) && selector.IndexOfElement(pos) != -1)
			_pressedPos = pos;
	}

	void OnMouseDrag()
	{
		var selector = Field.Selector;
		if (_pressedPos == null || !Enabled || selector == null || selector.MaxCount < 2)
			return;
		var pos = GetMouseCell();
		if (pos.Equals(_pressedPos))
			return;
		// The drag picks the neighbour along its longer axis.
		int dx = pos.x - _pressedPos.x, dy = pos.y - _pressedPos.y;
		var neighbour = Mathf.Abs(dx) >= Mathf.Abs(dy)
			? new GamePosition(_pressedPos.x + (dx > 0 ? 1 : -1), _pressedPos.y)
			: new GamePosition(_pressedPos.x, _pressedPos.y + (dy > 0 ? 1 : -1));
		_pressedPos = null;
		if (IsInView(neighbour))
		{
			selector.AddElement(neighbour);
			TryEnd(selector);
		}
	}

	void OnMouseUp()
	{
		_pressedPos = null;
	}

	private bool TryEnd(Selector selector)
	{
		if (!selector.EndOnSuccess || !selector.Success())
			return false;
		selector.EndSelect();
		return true;
	}

	private bool IsInView(GamePosition pos)
	{
		return pos >= Field.ViewStart && pos <= Field.ViewEnd;
	}

	/// <summary>
	/// The cell under the mouse: the inverse of GameField.CalcPosition applied to the mouse point
	/// in the field's local space (the field object is not rotated).
	/// </summary>
	private GamePosition GetMouseCell()
	{
		var world = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		var scale = transform.lossyScale;
		var local = new Vector2((world.x - transform.position.x) / scale.x, (world.y - transform.position.y) / scale.y);
		return new GamePosition(
			Mathf.RoundToInt((local.x - Field.startPosition.x) / Field.CellSize.x - 0.5f),
			Mathf.RoundToInt((local.y - Field.startPosition.y) / Field.CellSize.y - 0.5f));
	}
}
