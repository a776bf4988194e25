/// <summary>
/// Base selection logic over GamePosition values, where subclasses supply storage through the
/// abstract count, add, remove and lookup methods. AddElement starts a selection if none is active,
/// asks CanElementBeSelectedFunc for permission, applies TwiceMode to a position that is already
/// chosen and FullMode once MaxCount is reached, and then stores the position. BeginUpdate and
/// EndUpdate nest through a level counter, so OnSelectionChanged fires once, when the outermost
/// EndUpdate closes after a change, while Clear fires it unconditionally. EndSelect marks the
/// selection finished and raises OnSelectionFinished.
/// </summary>
public enum TwiceModeEnum
{
    None,
    Skip,
    Remove
}

public enum FullModeEnum
{
    Skip,
    ReplaceLast,
}

public abstract class Selector
{
    #region Members

    /// <summary>
    /// Defaults to int.MaxValue, which leaves the count unlimited; once the count reaches this
    /// value, FullMode decides what happens.
    /// </summary>
    public int MaxCount;

    public int MinCount;

    public bool MoveOnTap;

    public bool EndOnSuccess;

    /// <summary>
    /// With None a duplicate is added again, with Skip it is refused, and with Remove the existing
    /// copy is removed and the new one refused.
    /// </summary>
    public TwiceModeEnum TwiceMode;

    public FullModeEnum FullMode;

    public int ChainBack;

    public PermitionToSelectEvent CanElementBeSelectedFunc;

    public OnSelectionFinishedEvent OnSelectionFinished;

    public SelectionChangedEvent OnSelectionChanged;


    protected bool IsStarted;

    /// <summary>
    /// Stays true after EndSelect until Clear or BeginSelect resets it.
    /// </summary>
    protected bool IsFinished;

    #endregion

    #region Constructor
    protected Selector()
    {
        MoveOnTap = false;
        EndOnSuccess = true;
        CanElementBeSelectedFunc = null;
        IsStarted = false;
        IsFinished = false;
        MaxCount = int.MaxValue;
        MinCount = 1;
        ChainBack = 1;
    }
    #endregion

    #region Properties
    public int Count
    {
        get
        {
            return GetCount();
        }
    }

    public bool Active
    {
        get
        {
            return IsStarted;
        }
    }

    public bool Finished
    {
        get
        {
            return IsFinished;
        }
    }
    #endregion

    #region Methods
    public void BeginSelect()
    {
        // Clear fires OnSelectionChanged before the selection starts, so listeners see the empty
        // state.
        Clear();
        IsStarted = true;
    }

    public void EndSelect()
    {
        // Only an active selection is ended, so a second call does not raise OnSelectionFinished
        // again.
        if (IsStarted)
        {
            IsStarted = false;
            IsFinished = true;

            if (OnSelectionFinished != null)
            {
                OnSelectionFinished(this);
            }
        }
    }
    
#region Update optimization
    private bool _wasModified = false;
    private int _updateLevel = 0;

    protected void BeginUpdate()
    {
        _updateLevel++;
    }

    protected void EndUpdate()
    {
        // An EndUpdate without a matching BeginUpdate is ignored.
        if (_updateLevel != 0)
        {
            _updateLevel--;

            if (_updateLevel == 0 && _wasModified)
            {
                if (OnSelectionChanged != null)
                {
                    OnSelectionChanged(this);
                }
                _wasModified = false;
            }
        }
    }
#endregion
#region AbstractMethods

    public virtual void Clear()
    {
        IsStarted = false;
        IsFinished = false;

        _wasModified = false;
        // Resetting the level also discards any open BeginUpdate nesting, which AddElement has to
        // compensate for.
        _updateLevel = 0;
        if (OnSelectionChanged != null)
        {
            OnSelectionChanged(this);
        }
    }

    public void RemoveElement(int index)
    {
        BeginUpdate();
        if (index >= 0 && index < Count)
        {
            RemoveElementInternal(index);
            _wasModified = true;
        }
        EndUpdate();
    }

    abstract public int GetCount();

    abstract public bool Success();

    // True if position was added(not removed or skipped)
    public bool AddElement(GamePosition selectionElement)
    {
        BeginUpdate();
        int existElementIndex = -1;
        if (!IsStarted)
        {
            BeginSelect();
            // BeginSelect's Clear reset the level to 0, so the outer level is opened again for the
            // EndUpdate at the end of this method to close.
            BeginUpdate();
        }
        else
        {
            // The index is looked up only for a selection that has already started, because a
            // fresh one is empty.
            existElementIndex = IndexOfElement(selectionElement);
        }

        bool pass = true;
        if (CanElementBeSelectedFunc != null)
        {
            pass = CanElementBeSelectedFunc(this, selectionElement);
        }

        if (pass)
        {
            if (existElementIndex != -1)
            {
                switch (TwiceMode)
                {
                    case TwiceModeEnum.Skip:
                        pass = false;
                        break;
                    case TwiceModeEnum.Remove:
                        pass = false;
                        // This RemoveElement is nested inside the outer update, so its change
                        // event waits until AddElement finishes.
                        RemoveElement(existElementIndex);
                        break;
                }
            }

            if (GetCount() == MaxCount)
            {
                switch (FullMode)
                {
                    case FullModeEnum.Skip:
                        pass = false;
                        break;
                    case FullModeEnum.ReplaceLast:
                        // ReplaceLast makes room by dropping the last entry: with MaxCount 3 and
                        // three stored, index 2 is removed and the new position takes index 2.
                        RemoveElement(GetCount() - 1);
                        break;
                }
            }
        }

        if (pass)
        {
            AddElementInternal(selectionElement);
            _wasModified = true;
        }
        EndUpdate();

        // True only when the position was stored; false when it was refused, skipped or removed as
        // a duplicate.
        return pass;
    }

    /// <returns>-1 if element is not found</returns>
    public int IndexOfElement(GamePosition element)
    {
        // A linear scan with Equals that returns the first match.
        for (int i = 0; i < GetCount(); i++)
        {
            if (element.Equals(GetSelectedElement(i)))
            {
                return i;
            }
        }
        return -1;
    }

    abstract protected void AddElementInternal(GamePosition selectionElement);

    abstract protected void RemoveElementInternal(int index);

    /// <exception cref = "SelectionIndexOutOfRangeException">If index out of range exception was thrown</exception>
    public GamePosition GetSelectedElement(int index)
    {
        // Bounds are checked against Count, so subclasses only ever see valid indexes; anything
        // else throws SelectionIndexOutOfRangeException.
        if (index > -1 && index < Count)
        {
            return GetSelectedElementInternal(index);
        }
        else
        {
            throw new SelectionIndexOutOfRangeException();
        }
    }

    abstract protected GamePosition GetSelectedElementInternal(int index);

    public GamePosition this[int i]
    {
        get
        {
            return GetSelectedElement(i);
        }
    }
#endregion

#endregion

#region Delegates
    public delegate void OnSelectionFinishedEvent(Selector sender);
    public delegate void SelectionChangedEvent(Selector sender);
    public delegate bool PermitionToSelectEvent(Selector sender, GamePosition element);
#endregion
}
