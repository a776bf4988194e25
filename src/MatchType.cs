/// <summary>
/// Ordered from weakest to strongest: combinations are ranked by the higher value.
/// </summary>
public enum MatchType
{
	Match3,
	DoubleMatch3,
	Match4,
	MatchX,
	Match5,
	OnfieldBoosterMatch
}
