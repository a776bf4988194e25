/// <summary>
/// The names are part of PlayerPrefs keys (LAST_ADDED_TIME + type).
/// </summary>
public enum TimeType
{
	Life,
	Lives,
	Quest
}
