/// <summary>
/// A placement of Top, Center or Bottom; None is the default value.
/// </summary>
public enum HelperPosition
{
	None,
	Top,
	Center,
	Bottom
}
