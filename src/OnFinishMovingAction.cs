/// <summary>
/// Called when a wait for moving pieces ends; GameController passes no piece (null).
/// </summary>
public delegate void OnFinishMovingAction(DisplayFruit element);
