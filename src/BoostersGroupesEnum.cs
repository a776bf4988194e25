/// <summary>
/// Two booster groups, InGame and OnStart; InGame is the default value.
/// </summary>
public enum BoostersGroupesEnum
{
	InGame,
	OnStart
}
