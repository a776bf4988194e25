/// <summary>
/// The names are persisted: a booster's count is kept under "booster_" + its type name.
/// </summary>
public enum BoosterType
{
	Shovel,
	Tractor,
	ColorCollector,
	BonusRewarderBooster,
	CrackEggs,
	CleanUp,
	ShovelOnStart,
	ExtraMoves,
	SuperFruit,
	Tractorx3,
	Parachute
}
