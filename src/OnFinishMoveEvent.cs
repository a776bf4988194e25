/// <summary>
/// A callback type that takes no arguments and returns nothing, so listeners receive no data.
/// </summary>
public delegate void OnFinishMoveEvent();
