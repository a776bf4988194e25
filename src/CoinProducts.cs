/// <summary>
/// The names are the product ids of the things bought with coins.
/// </summary>
public enum CoinProducts
{
	ContinueGame,
	MaxLives,
	UnlockLevelSet
}
