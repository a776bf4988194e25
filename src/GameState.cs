/// <summary>
/// Named game states, with Inactive as the default value and Exit last.
/// </summary>
public enum GameState
{
	Inactive,
	Gui,
	WaitPhase,
	PlayerPhase,
	DestroyPhase,
	BonusesPhase,
	FallingPhase,
	PausePhase,
	TestingPhase,
	Exit
}
