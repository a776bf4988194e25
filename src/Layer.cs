/// <summary>
/// Local z of a piece on the field; smaller is nearer the camera. Tiles lie at about 10 and tiles
/// drawn on top (ice, web) at 1, so pieces sit between them and flying pieces in front of all.
/// </summary>
public enum Layer
{
	Scores = -2,
	OrderedElements = -1,
	Bonus = 0,
	Shell = 2,
	Hen = 3,
	Snow = 4,
	zFruit = 5
}
