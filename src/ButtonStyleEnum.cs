/// <summary>
/// Two button styles: Simple, which is the default, and TogleButton.
/// </summary>
public enum ButtonStyleEnum
{
	Simple,
	TogleButton
}
