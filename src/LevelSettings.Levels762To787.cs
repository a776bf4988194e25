public partial class LevelSettings {

	/// <summary>
	/// Sets up a single level by assigning its size, spawn set, goals, move limit, star thresholds
	/// and two grids. Both grids are Height rows of Width entries. Here BrickMatrix is declared
	/// with explicit [8, 8] bounds, so the C# compiler rejects an initializer of any other shape.
	/// The other levels use [,] and take their bounds from the rows written out.
	/// </summary>
	public void Level762() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Re, Ma, Bl};
		// VictoryConditions and Restrictions are added to, not reassigned the way Width and Height
		// are, so anything already in them is kept.
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {40, Sh, 1005, 1003}));
		Restrictions.Add(new MovesRestriction(18));
		// Every level in this file passes the same three ascending thresholds: 100, 150 and 200.
		DefineStars(100, 150, 200);
		BrickMatrix = new int[8, 8] {
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{hay, act, hay, sth,  sth,  hay, act, hay}
		};
		// The cells written as 0 instead of a named constant are at row 0 column 4, row 3 columns
		// 3 and 4, row 6 column 3, and the two bottom corners. Those two corners are hay cells in
		// BrickMatrix.
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  0,   Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, 0,   0,   Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, 0,   Sh,  Rn, Rn, Rn},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0}
		};
	}

	/// <summary>
	/// The methods are not listed in numeric order; 767 sits between 762 and 763. Find a level by
	/// its method name, not by its position in the file.
	/// </summary>
	public void Level767() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Re, Gr, Se};
		// Caps Se at 2. ElementMatrix seeds exactly two Se cells, at row 1 columns 1 and 6, so the
		// starting count equals the cap.
		MaxCountElementsOnField.Add(Se, 2);
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {80010, 220140, 1501, 1506}));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{sth, act, act, act,  act,  act, act, sth},
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act}
		};
		// Rows 3 and 4 of BrickMatrix have sth at both ends, while ElementMatrix keeps Rn there.
		// The only entries that are not Rn are two Se and two He cells placed in mirror positions.
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Se, Rn, Rn,  Rn,  Rn, Se, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, He, Rn, Rn,  Rn,  Rn, He, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn}			
		};
	}


	/// <summary>
	/// The only level here that sets RabbitEnabled. Its SpawnSet includes BOr, which
	/// MaxCountElementsOnField limits to 3.
	/// </summary>
	public void Level763() {
		Width = 7;
		Height = 7;
		SpawnSet = new int[] {Ye, BOr, Re, Bl, Gr};
		MaxCountElementsOnField.Add(BOr, 3);
		RabbitEnabled = true;
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {130020, 20, 1501, 1505}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, act, act, act, act,  act, act},
			{act, act, act, act, act,  act, act},
			{act, act, act, act, act,  act, act},
			{act, act, act, act, act,  act, act},
			{act, act, act, act, act,  act, act},
			{act, act, act, act, act,  act, act},
			{act, wbDA, wbD, act, wbD,  wbDA, act}
		};
		// The bottom row lines up with BrickMatrix's bottom row. Sp sits on the two wbDA cells at
		// columns 1 and 5, 0 sits on the corner act cells, and the wbD cells keep Rn.
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, 0, Rn,   Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn,  Rn, Rn},
			{0, Sp, Rn, Rn, Rn,  Sp, 0}
		};
	}


	/// <summary>
	/// BrickMatrix forms nested rings: a 2 by 2 mud centre, a grs ring around it, and sth cells at
	/// the corners and mid-edges. The four Ff cells in ElementMatrix sit on act cells just outside
	/// the grs ring, at rows 2 and 5, columns 1 and 6.
	/// </summary>
	public void Level768() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Gr, Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {200040, 1002, 1006, 1005}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, sth,  sth,  act, act, act},
			{act, act, grs, grs,  grs,  grs, act, act},
			{act, sth, grs, mud,  mud,  grs, sth, act},
			{act, sth, grs, mud,  mud,  grs, sth, act},
			{act, act, grs, grs,  grs,  grs, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{sth, act, act, act,  act,  act, act, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn},
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn},
			{Rn, Ff, Rn,Rn, Rn,Rn, Ff, Rn},
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn},
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn},
			{Rn, Ff, Rn,Rn, Rn,Rn, Ff, Rn},
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn},
			{Rn, Rn, Rn,Rn, Rn,Rn, Rn, Rn}
		};
	}


	/// <summary>
	/// A wide board: Width 8 gives eight entries per row and Height 6 gives six rows, in both
	/// matrices. Changing either value means reshaping both grids to match.
	/// </summary>
	public void Level764() {
		Width = 8;
		Height = 6;
		SpawnSet = new int[] {Ye, Or, Re, Gr, Se};
		// Caps Se at 3, equal to the three Se cells seeded along row 0 at columns 1 to 3.
		MaxCountElementsOnField.Add(Se, 3);
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {40, 901,906, 220140}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{sth, act, act, act,  act,  act, act, sth}
		};
		// The 0 cells form two short diagonals on the right edge, at (0,6), (1,7) and (4,7), (5,6)
		// as row and column. There is one more at (3,0). None of them falls on the sth corners of
		// BrickMatrix.
		ElementMatrix =  new int[,] {
			{Rn, Se, Se, Se,  Rn,  Rn, 0,  Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, 0,  Rn}
		};
	}


	/// <summary>
	/// A tall board with eight rows of six, the transpose of Level764's shape. BrickMatrix cuts sth
	/// triangles from all four corners, and the two Ve cells sit at row 3, columns 1 and 4.
	/// </summary>
	public void Level772() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[] {Or, Bl, Gr, Eg};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {80030, 2502, 1506, 1501}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, act, act,  sth, sth},
			{sth, act, act, act,  act, sth},
			{act, act, act, act,  act, act},
			{act, act, act, act,  act, act},
			{act, act, act, act,  act, act},
			{act, act, act, act,  act, act},
			{sth, act, act, act,  act, sth},
			{sth, sth, act, act,  sth, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Ve, Rn, Rn,  Ve, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn, Rn}
		};
	}


	/// <summary>
	/// The Se cells in ElementMatrix sit on the four corners of the inner ring in BrickMatrix (two
	/// mud cells and two grs cells) and on the 2 by 2 act centre that the ring encloses. The ring's
	/// sth cells keep Rn. actS marks both ends of row 1.
	/// </summary>
	public void Level769() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Re, Gr, Se};
		MaxCountElementsOnField.Add(Se, 4);
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {220160, 1252, 1255, 1253}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, act, act,  act,  act, sth, sth},
			{actS,act, act, act,  act,  act, act, actS},
			{act, act, mud, sth,  sth,  mud, act, act},
			{act, act, sth, act,  act,  sth, act, act},
			{act, act, sth, act,  act,  sth, act, act},
			{act, act, grs, sth,  sth,  grs, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Se, Rn,  Rn,  Se, Rn, Rn},
			{Rn, Rn, Rn, Se,  Se,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Se,  Se,  Rn, Rn, Rn},
			{Rn, Rn, Se, Rn,  Rn,  Se, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// The only level here whose victory condition is a RacoonCondition instead of a
	/// FruitOrdersCondition. It takes four constants that all appear in SpawnSet, plus 280. Every
	/// ElementMatrix cell is Rn, so all variation between cells lies in BrickMatrix's sno, mud, sth
	/// and grs cells.
	/// </summary>
	public void Level773() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Re, Bl, Gr};
		VictoryConditions.Add(new RacoonCondition(new int[] {Or, Re, Ye, Bl}, 280));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sno, act, sno, sth,  sth,  mud, act, mud},
			{act, sno, sth, act,  act,  sth, mud, act},
			{sno, sth, act, act,  act,  act, sth, mud},
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{grs, grs, grs, grs,  grs,  grs, grs, grs},
			{grs, grs, grs, grs,  grs,  grs, grs, grs}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn}
		};
	}


	/// <summary>
	/// Se cells sit at row 3 columns 3 to 4 and at row 7 columns 1 to 2 and 5 to 6. The other four
	/// bottom-row cells are sth in BrickMatrix and Rn in ElementMatrix. A 2 by 2 Ff block fills
	/// rows 4 and 5 directly beneath the upper Se pair.
	/// </summary>
	public void Level770() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Bl, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {200040, 220060, 902, 901}));
		Restrictions.Add(new MovesRestriction(Or));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{act, act, sth, act,  act,  sth, act, act},
			{act, act, sth, act,  act,  sth, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, sth,  sth,  act, act, act},
			{sth, act, act, sth,  sth,  act, act, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Se,  Se,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff,  Ff,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff,  Ff,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Se, Se, Rn,  Rn,  Se, Se, Rn}
		};
	}

	/// <summary>
	/// Seven rows for Height 7. Fr cells sit in the outer columns at rows 0 and 2, beside the actF
	/// cells in columns 1 and 6. The single FrG and the single FrR sit in the bottom grs row, at
	/// columns 1 and 6.
	/// </summary>
	public void Level775() {
		Width = 8;
		Height = 7;
		SpawnSet = new int[] {Or, Re, Ma, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {2206, 2201, 2204, 2203}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, actF,act, act,  act,  act, actF,act},
			{sth, actF,act, act,  act,  act, actF,sth},
			{act, sth, act, act,  act,  act, sth, act},
			{actF,actF,act, act,  act,  act, actF,actF},
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{grs, grs, grs, grs,  grs,  grs, grs, grs}
		};
		ElementMatrix =  new int[,] {
			{Fr, Rn, Rn, Rn,  Rn,  Rn, Rn, Fr},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Fr, Rn, Rn, Rn,  Rn,  Rn, Rn, Fr},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, FrG, Rn, Rn,  Rn,  Rn, FrR, Rn}
		};
	}

	public void Level771() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Gr, Bl};
		// Has as many entries as SpawnSet has members, and they sum to 100 (32 + 32 + 32 + 4).
		// Level782 follows the same pattern with five entries.
		ChancesOfAppearing = new int[] {32, 32, 32, 4};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30040, 70, 2501,  2506}));
		Restrictions.Add(new MovesRestriction(32));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act},
			{act, act, act, act,  act,  act}
		};
		// Every BrickMatrix cell is act, so all of this level's layout is in this grid. Row 3
		// holds four Fl cells at columns 0, 2, 3 and 5, and the 0 cells cluster in the top two and
		// bottom two rows.
		ElementMatrix =  new int[,] {
			{0,  Rn, Rn, 0,  Rn, 0},
			{Rn, 0,  Rn, Rn, 0,  Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Rn, Fl, Fl, Rn, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, 0,  Rn, Rn, 0,  Rn},
			{0,  Rn, 0,  Rn, Rn, 0}
		};
	}

	/// <summary>
	/// BrickMatrix cuts sth triangles into the top-left and bottom-right corners. ElementMatrix
	/// runs 0 cells along a diagonal beside each one: (1,2), (2,1), (3,0) at the top and (4,7)
	/// through (7,4) at the bottom. A 3 by 3 Se block fills the bottom-left corner.
	/// </summary>
	public void Level774() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Re, Bl, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {220090, 40, 1751, 1753}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, sth, act,  act,  act, act, act},
			{sth, sth, act, act,  act,  act, act, act},
			{sth, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, sth, sth},
			{act, act, act, act,  act,  sth, sth, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, 0,  Rn,  Rn,  Rn, Rn, Rn},
			{Rn, 0,  Rn, Rn,  Rn,  Rn, Rn, Rn},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{Se, Se, Se, Rn,  Rn,  Rn, 0,  Rn},
			{Se, Se, Se, Rn,  Rn,  0,  Rn, Rn},
			{Se, Se, Se, Rn,  0,   Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Rows 2 and 5 are sth walls with a single act gap, at column 3 in row 2 and column 4 in row
	/// 5. ElementMatrix keeps those two rows fully Rn, and every other row has 0 in both edge
	/// columns. actS fills most of rows 3 and 6.
	/// </summary>
	public void Level779() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Re, Bl, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {60, 902, 905, 903}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act,  act,  act,  act,  act,  act,  act,  act},
			{act,  act,  act,  act,  act,  act,  act,  act},
			{sth,  sth,  sth,  act,  sth,  sth,  sth,  sth},
			{actS, actS, act,  act,  act,  actS, actS, actS},
			{act,  act,  act,  act,  act,  act,  act,  act},
			{sth,  sth,  sth,  sth,  act,  sth,  sth,  sth},
			{actS, actS, actS, act,  act,  act,  actS, actS},
			{act,  act,  act,  act,  act,  act,  act,  act}
		};
		ElementMatrix =  new int[,] {
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0},
			{0,  Rn, Rn, Rn,  Rn,  Rn, Rn, 0}
		};
	}


	/// <summary>
	/// Columns 5 to 7 of the top six rows are mostly sth with scattered act cells, and the pieces
	/// in ElementMatrix sit on those act cells. Bl is at column 7 in rows 0, 2 and 4, and Hs is at
	/// column 6 in rows 1, 3 and 5. Sh appears both in the order array and once in the grid, at row
	/// 1 column 2.
	/// </summary>
	public void Level776() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Ma, Gr, Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sh, 801, 804, 806}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, act, sth,  sth,  sth,  sth,  act},
			{sth, act, act, act,  sth,  sth,  act,  sth},
			{act, act, act, act,  act,  sth,  sth,  act},
			{act, act, act, act,  act,  sth,  act,  sth},
			{sth, act, sth, act,  sth,  sth,  sth,  act},
			{act, act, act, act,  act,  sth,  act,  sth},
			{act, act, act, act,  act,  act,  act,  act},
			{act, act, act, act,  act,  act,  act,  act}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Bl},
			{Rn, Rn, Sh, Rn,  Rn,  Rn, Hs, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Bl},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Hs, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Bl},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Hs, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn}
		};
	}


	/// <summary>
	/// One of two three-member SpawnSets here; Level787 has the other. BrickMatrix leaves zigzags
	/// of act cells running down from each top corner. Fs sits on both top corners, and the six Ve
	/// cells sit on act cells in rows 6 and 7.
	/// </summary>
	public void Level780() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Ma, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30050, 852, 856, 851}));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act,  sth,  sth,  sth,  sth, sth,  sth, act},
			{sth,  act,  sth,  sth,  sth, sth,  act, sth},
			{act,  sth,  act,  sth,  sth, act,  sth, act},
			{sth,  act,  sth,  act,  act, sth,  act, sth},
			{sth,  act,  act,  act,  act, act,  act, sth},
			{sth,  act,  act,  act,  act, act,  act, sth},
			{sth,  act,  act,  act,  act, act,  act, sth},
			{sth,  sth,  act,  act,  act, act,  sth, sth}
		};
		ElementMatrix =  new int[,] {
			{Fs,  Rn, Rn, Rn,  Rn,  Rn, Rn, Fs},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn,  Ve, Rn, Rn,  Rn,  Rn,  Ve, Rn},
			{Rn,  Rn, Ve, Ve,  Ve,  Ve, Rn, Rn}
		};
	}


	/// <summary>
	/// The six Sn2 cells match BrickMatrix's six actF cells exactly: row 6 columns 3 to 4 and row 7
	/// columns 1 to 2 and 5 to 6. Two Ma cells fill the plain act cells between them in row 7. The
	/// 0 cells run down columns 3 to 4 at rows 0, 4 and 5.
	/// </summary>
	public void Level777() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Bl, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {10020, 40, 1401, 1406}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, act,  act,  act,  act,  sth,  sth},
			{sth, act, act,  act,  act,  act,  act,  sth},
			{act, act, act,  act,  act,  act,  act,  act},
			{act, act, act,  act,  act,  act,  act,  act},
			{act, act, act,  act,  act,  act,  act,  act},
			{sth, act, act,  act,  act,  act,  act,  sth},
			{sth, sth, sth,  actF, actF, sth,  sth, sth},
			{sth, actF, actF, act, act, actF, actF,  sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn,   0,   0,   Rn, Rn, Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn,  Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn,  Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn,  Rn},
			{Rn, Rn, Rn,  0,   0,  Rn, Rn,  Rn},
			{Rn, Rn, Rn,  0,   0,  Rn, Rn,  Rn},
			{Rn, Rn, Rn,  Sn2, Sn2, Rn, Rn,  Rn},
			{Rn, Sn2, Sn2, Ma,  Ma,  Sn2, Sn2, Rn}
		};
	}

	/// <summary>
	/// Seven columns and eight rows, and every BrickMatrix cell is act, so every difference between
	/// cells is in ElementMatrix. Rows 5 to 7 are solid bands of Se, Ro and Se, except that the
	/// bottom centre cell is Ff. Two more Ff cells sit at row 3, columns 1 and 5.
	/// </summary>
	public void Level781() {
		Width = 7;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Re, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {200030, 220130, 2855, 2853}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act, act}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Rn, Ff, Rn,  Rn,  Rn,  Ff, Rn},
			{Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Se, Se, Se,  Se,  Se,  Se, Se},
			{Ro, Ro, Ro,  Ro,  Ro,  Ro, Ro},
			{Se, Se, Se,  Ff,  Se,  Se, Se}
		};
	}

	/// <summary>
	/// BrickMatrix is split into blocks: mud at rows 3 to 6 on the left, hay at rows 0 to 3 on the
	/// right, and grs at rows 4 to 7 on the right, with sth and a few act cells between them. One
	/// Sh sits in the mud block at (5,0) and the other in the grs block at (7,6).
	/// </summary>
	public void Level778() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Ma, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {180020, 2002, 2001, 2003}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, sth, sth, sth,  act, hay, hay, sth},
			{sth, sth, sth, act,  hay, hay, hay, hay},
			{sth, sth, sth, act,  hay, hay, hay, hay},
			{sth, mud, mud, sth,  act, hay, hay, sth},
			{mud, mud, mud, mud,  sth, grs, grs, sth},
			{mud, mud, mud, mud,  grs, grs, grs, grs},
			{sth, mud, mud, sth,  grs, grs, grs, grs},
			{sth, sth, sth, sth,  sth, grs, grs, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Sh, Rn}
		};
	}

	/// <summary>
	/// ElementMatrix holds 0 in columns 3 to 4 from row 1 to row 6, and in both edge columns from
	/// row 2 to row 5, which leaves Rn in columns 1 to 2 and 5 to 6. The bottom row carries six Fl
	/// cells between Rn ends. BrickMatrix is all act except its sth corners.
	/// </summary>
	public void Level786() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Gr, Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30080, 302, 404, 403}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{sth, act, act, act,  act,  act, act, sth},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{sth, act, act, act,  act,  act, act, sth}
		};
		ElementMatrix =  new int[,] {
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn,  0,  0,   Rn, Rn, Rn},
			{0,  Rn, Rn,  0,  0,   Rn, Rn, 0},
			{0,  Rn, Rn,  0,  0,   Rn, Rn, 0},
			{0,  Rn, Rn,  0,  0,   Rn, Rn, 0},
			{0,  Rn, Rn,  0,  0,   Rn, Rn, 0},
			{Rn, Rn, Rn,  0,  0,   Rn, Rn, Rn},
			{Rn, Fl,  Fl,  Fl, Fl,  Fl,  Fl, Rn}
		};
	}

	public void Level782() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Bl, Gr, Re, Sn1, Sn2};
		// Five entries for the five SpawnSet members, summing to 100: 27 × 3 + 15 + 4 = 100.
		ChancesOfAppearing = new int[] {27, 27, 27, 15, 4};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {200040, 10180, 901, 903}));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act},
			{act, act, act, act,  act,  act, act, act}
		};
		// No cell here is Rn. Every cell is Sn, Sn1 or Sn2, except the four Ff cells in rows 6 and
		// 7 at columns 0 and 7. Sn1 and Sn2 are in SpawnSet, while Sn is not.
		ElementMatrix =  new int[,] {
			{Sn, Sn, Sn2, Sn2,  Sn1, Sn1,  Sn, Sn2},
			{Sn2, Sn1,  Sn1,  Sn2,   Sn,  Sn1,  Sn1,  Sn2},
			{Sn1, Sn,  Sn2,  Sn1,  Sn2,  Sn,  Sn2,  Sn1},
			{Sn1, Sn1,  Sn2,  Sn,  Sn1,  Sn2,  Sn,  Sn1},
			{Sn, Sn2, Sn,  Sn1,   Sn2,  Sn,  Sn1,  Sn2},
			{Sn2, Sn1, Sn,  Sn2,   Sn,  Sn2,  Sn,  Sn2},
			{Ff, Sn1, Sn1,  Sn,  Sn1,  Sn,  Sn1,  Ff},
			{Ff, Sn2, Sn,  Sn2,   Sn,  Sn2,  Sn,  Ff}
		};
	}

	/// <summary>
	/// Height 6 gives six rows of eight. Column 1 holds 0 in rows 0 to 3, with Sh beside it in
	/// column 0 at rows 0, 1 and 3. The Se block at columns 6 to 7, rows 0 to 2, covers the four
	/// hay cells and the two grs cells above them.
	/// </summary>
	public void Level787() {
		Width = 8;
		Height = 6;
		SpawnSet = new int[] {Ye, Bl, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {220080, 1752, 1751, 180030}));
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{grs, grs, act,  act,  act,  act,  grs, grs},
			{grs, grs, act,  act,  act,  act,  hay, hay},
			{grs, grs, act,  act,  act,  act,  hay, hay},
			{grs, grs, act,  act,  act,  act,  grs, grs},
			{sth, act, act,  act,  act,  act,  act, sth},
			{sth, sth, act,  act,  act,  act,  sth, sth}
		};
		ElementMatrix =  new int[,] {
			{Sh,  0,  Rn, Rn,  Rn,  Rn,  Se, Se},
			{Sh,  0,  Rn, Rn,  Rn,  Rn,  Se, Se},
			{Rn,  0,  Rn, Rn,  Rn,  Rn,  Se, Se},
			{Sh,  0,  Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn},
			{Rn,  Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn}
		};
	}

	/// <summary>
	/// Each He cell sits in a corner act cell that BrickMatrix closes off with sth on both
	/// neighbours and the diagonal; for the top-left corner, (0,1), (1,0) and (1,1) are all sth. Ro
	/// is in SpawnSet here, and actS cells sit at both ends of row 2.
	/// </summary>
	public void Level783() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Or, Re, Gr, Ro};
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {150501, 1201, 1206, 80060}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,] {
			{act, sth, act,  act,  act,  act,  sth, act},
			{sth, sth, act,  act,  act,  act,  sth, sth},
			{actS,act, act,  act,  act,  act,  act, actS},
			{act, act, act,  act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act,  act, act},
			{act, act, act,  act,  act,  act,  act, act},
			{sth, sth, act,  act,  act,  act,  sth, sth},
			{act, sth, act,  act,  act,  act,  sth, act}
		};
		ElementMatrix =  new int[,] {
			{He, Rn, Rn, Rn,  Rn,  Rn, Rn, He},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,  Rn,  Rn, Rn, Rn},
			{He, Rn, Rn, Rn,  Rn,  Rn, Rn, He}
		};
	}
}
