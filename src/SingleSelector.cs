/// <summary>
/// A Selector that holds at most one position: the constructor fixes MaxCount at 1, and a flag
/// rather than the stored reference decides whether a position is held. Removing a position only
/// clears the flag, and Success is true whenever a position is held. Because FullMode keeps its
/// default of Skip, a second AddElement is refused until the first position is removed.
/// </summary>
public class SingleSelector : Selector
{
    GamePosition _selected;
    bool _isAlreadySelected;

    public SingleSelector()
    {
        MaxCount = 1;
        _selected = null;
        _isAlreadySelected = false;
    }

    public override void Clear()
    {
        _isAlreadySelected = false;
        base.Clear();
    }

    public override int GetCount()
    {
        return _isAlreadySelected ? 1 : 0;
    }

    public override bool Success()
    {
        return _isAlreadySelected;
    }

    protected override void AddElementInternal(GamePosition selectionElement)
    {
        _selected = selectionElement;
        _isAlreadySelected = true;
    }

    protected override void RemoveElementInternal(int index)
    {
        _isAlreadySelected = false;
    }

    protected override GamePosition GetSelectedElementInternal(int index)
    {
        return _selected;
    }
}
