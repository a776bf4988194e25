/// <summary>
/// Game kinds, FruitOrder or Racoon; None is the default value.
/// </summary>
public enum GameType
{
	None,
	FruitOrder,
	Racoon
}
