/// <summary>
/// Mosaic tiles join only with neighbours of the same type.
/// </summary>
public enum MosaicType
{
}
