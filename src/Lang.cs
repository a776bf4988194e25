/// <summary>
/// LocalizationManager matches table header columns and the saved language against these names, so
/// renaming one breaks loading.
/// </summary>
public enum Lang
{
	Eng,
	Fr,
	Germ,
	Port
}
