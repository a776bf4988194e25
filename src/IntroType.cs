/// <summary>
/// Intro modes, Normal, TapToContinue or TillTheEnd; Normal is the default.
/// </summary>
public enum IntroType
{
	Normal,
	TapToContinue,
	TillTheEnd
}
