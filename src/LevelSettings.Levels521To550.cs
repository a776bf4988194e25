public partial class LevelSettings
{
	/// <summary>
	/// Builds one 8x8 level. Each method in this class does the same steps in the same order: set
	/// Width and Height, fill SpawnSet, add one victory condition and one restriction, call
	/// DefineStars, then assign BrickMatrix and ElementMatrix. Both grids have Height rows of Width
	/// entries. Where a method sits in the class has no effect on which level it builds, so the
	/// methods are not in number order.
	/// </summary>
	public void Level534()
	{
		Width = 8;
		Height = 8;
		
		// No ChancesOfAppearing follows SpawnSet here, unlike Level539, Level542, Level537,
		// Level544 and Level550, which each give one weight per SpawnSet entry.
		SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30040, 200060, 1005, 1003}));
		Restrictions.Add (new MovesRestriction (24));
		// Every method in this class passes the same three arguments to DefineStars: pas, 150 and
		// 200.
		DefineStars (pas,150,200);
		
		// The first index picks the row as written and the second picks the column, so
		// BrickMatrix[3, 3] is the first sth of the middle pair in row 3. A C# rectangular
		// initializer fails to compile if its rows differ in length.
		BrickMatrix = new [,]
		{
			{act, act, act, act, act, act, act, act}, 
			{act, sth, act, act, act, act, sth, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, sth, sth, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, act, act, grs, grs, grs},
			{grs, grs, grs, act, act, grs, grs, grs},
			{grs, grs, grs, act, act, grs, grs, grs}
		};
		
		// All non-Rn entries lie in columns 2 to 5 of rows 0 to 4. Rows 5 to 7, which are mostly
		// grs in BrickMatrix, hold only Rn.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Fl, Ff, Ff, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Puts an Sp element at [0, 0], on top of the wbDA brick in the same cell. Level545 keeps the
	/// same pairing for each of its Sp cells, so moving an Sp without its wbDA breaks that match.
	/// </summary>
	public void Level527()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Ma, Bl};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{130010, 1005, 1003}));
		Restrictions.Add (new MovesRestriction (14));
		DefineStars (pas,150,200);
	
		// Rows 2 to 5, columns 2 to 5 form a 4x4 wbTGr block. ElementMatrix leaves all of those
		// cells at Rn.
		BrickMatrix = new [,]
		{
			{wbDA, wbT, act, act, act, act, act, wbD},
			{wbT, wbT, act, act, act, act, act, act}, 
			{act, act, wbTGr, wbTGr, wbTGr, wbTGr, act, act}, 
			{act, act, wbTGr, wbTGr, wbTGr, wbTGr, act, act}, 
			{act, act, wbTGr, wbTGr, wbTGr, wbTGr, act, act}, 
			{act, act, wbTGr, wbTGr, wbTGr, wbTGr, act, act}, 
			{act, act, act, act, act, act, act, act}, 
			{wbD, act, act, act, act, act, act, wbD}
		};
	
		ElementMatrix = new [,]
		{
			{Sp, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Each Fl element sits on a hay brick and follows the hay ring from row 1 to row 6. The Sh
	/// cells sit just inside the ring on act bricks. The inner hay at [3, 3] to [4, 4] holds Rn.
	/// </summary>
	public void Level530()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Gr, Bl};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{30120, 180080, 801, 803}));
		Restrictions.Add (new MovesRestriction (15));
		DefineStars (pas,150,200);
	
		// Both grids mirror left to right about the line between columns 3 and 4. For example, [1,
		// 3] and [1, 4] are both hay.
		BrickMatrix = new [,]
		{
			{sth, act, act, act, act, act, act, sth}, 
			{act, act, act, hay, hay, act, act, act},
			{act, act, hay, act, act, hay, act, act},
			{act, hay, act, hay, hay, act, hay, act},
			{act, hay, act, hay, hay, act, hay, act},
			{act, act, hay, act, act, hay, act, act}, 
			{act, act, act, hay, hay, act, act, act}, 
			{sth, act, act, act, act, act, act, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Fl, Sh, Sh, Fl, Rn, Rn},
			{Rn, Fl, Sh, Rn, Rn, Sh, Fl, Rn},
			{Rn, Fl, Sh, Rn, Rn, Sh, Fl, Rn}, 
			{Rn, Rn, Fl, Sh, Sh, Fl, Rn, Rn}, 
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// The Ff, Fl and Ve diagonals run on act cells beside the sth corners at top right and bottom
	/// left. They are point-symmetric through the centre: [0, 4] Ff pairs with [7, 3] Ff, and [2,
	/// 7] Ve pairs with [5, 0] Ve.
	/// </summary>
	public void Level533()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Or, Re, Ma};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30040, 200040, 1304, 402}));
		Restrictions.Add (new MovesRestriction (18));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{grs, grs, grs, act, act, act, sth, sth}, 
			{grs, grs, grs, act, act, act, act, sth},
			{grs, grs, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, grs, grs}, 
			{sth, act, act, act, act, grs, grs, grs}, 
			{sth, sth, act, act, act, grs, grs, grs}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Ff, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Ve, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Ve},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ff},
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Ve, Fl, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Ve, Fl, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Ve, Ff, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Each grs brick holds an Fl element, and no other cell does. There are 16 of each, and
	/// together they outline the grsF bowl, with sth filling the corners outside it.
	/// </summary>
	public void Level521()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Or, Ma, Bl};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30160, 1252, 1255}));
		Restrictions.Add (new MovesRestriction (21));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{sth, grs, grsF, act, act, grsF, grs, sth}, 
			{grs, grsF, act, act, act, act, grsF, grs},
			{grs, grsF, act, act, act, act, grsF, grs},
			{grs, grsF, act, act, act, act, grsF, grs},
			{grs, grsF, grsF, act, act, grsF, grsF, grs},
			{sth, grs, grsF, grsF, grsF, grsF, grs, sth}, 
			{sth, sth, grs, grsF, grsF, grs, sth, sth}, 
			{sth, sth, sth, grs, grs, sth, sth, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl}, 
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn}, 
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn}, 
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// The four Sh elements are at [0, 7], [2, 0], [5, 0] and [7, 7]. All of them sit on act cells
	/// at the left and right edges, away from the hay block in columns 4 to 6.
	/// </summary>
	public void Level526()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Or, Re, Gr};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{180040, 1806, 1805, 1803}));
		Restrictions.Add (new MovesRestriction (23));
		DefineStars (pas,150,200);
	
		// Rows 0 to 3 mirror rows 7 to 4 top to bottom. For example, row 1 and row 6 are
		// identical.
		BrickMatrix = new [,]
		{
			{sth, sth, act, act, act, actF, actF, act}, 
			{sth, act, act, act, actF, actF, actF, act}, 
			{act, act, act, actF, actF, hay, hay, sth},
			{act, act, act, actF, hay, hay, sth, sth},
			{act, act, act, actF, hay, hay, sth, sth},
			{act, act, act, actF, actF, hay, hay, sth}, 
			{sth, act, act, act, actF, actF, actF, act}, 
			{sth, sth, act, act, act, actF, actF, act}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sh}
		};
	}
	
	/// <summary>
	/// FrR and FrG come in pairs on the outer columns, where the bricks alternate between grs and
	/// sth. Each one sits on a grs cell: FrR at [2, 7] and [3, 0], FrG at [4, 7] and [5, 0].
	/// </summary>
	public void Level523()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Ma, Gr};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{701, 702, 703}));
		Restrictions.Add (new MovesRestriction (23));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{sth, grs, act, act, act, act, grs, sth}, 
			{sth, grs, act, act, act, act, grs, sth},
			{sth, grs, act, act, act, act, grs, grs},
			{grs, grs, act, act, act, act, grs, sth},
			{sth, grs, act, act, act, act, grs, grs},
			{grs, grs, act, act, act, act, grs, sth}, 
			{sth, grs, act, act, act, act, grs, sth}, 
			{sth, grs, act, act, act, act, grs, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, FrR},
			{FrR,Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, FrG},
			{FrG,Rn, Rn, Ve, Ve, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// The four Ff elements sit on act cells. Two are in the top corners. The other two are at [7,
	/// 1] and [7, 6], the only act cells among the sth entries of the bottom row.
	/// </summary>
	public void Level541()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Or, Re, Ma};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{200040, 1506, 1504}));
		Restrictions.Add (new MovesRestriction (24));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{act, actF, actF, act, act, actF, actF, act}, 
			{actF, actF, act, act, act, act, actF, actF},
			{actF, act, act, act, act, act, act, actF},
			{actF, actF, act, act, act, act, actF, actF},
			{actF, actF, actF, act, act, actF, actF, actF},
			{actF, actF, actF, actF, actF, actF, actF, actF}, 
			{actF, actF, actF, actF, actF, actF, actF, actF}, 
			{sth, act, sth, sth, sth, sth, act, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Ff},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Ff, Rn, Rn, Rn, Rn, Ff, Rn}
		};
	}
	
	/// <summary>
	/// Adds Eg as a fourth spawn entry and gives it a smaller weight than the other three.
	/// </summary>
	public void Level539()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Gr, Eg};
		// Holds one weight per SpawnSet entry: 28 + 28 + 28 + 16 = 100.
		ChancesOfAppearing = new[]{28, 28, 28, 16};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{80030, 30050, 502}));
		Restrictions.Add (new MovesRestriction (22));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{sth, sth, sth, act, act, act, act, act}, 
			{sth, actS, actS, act, act, act, act, act},
			{sth, act, act, act, act, act, act, act},
			{actS, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, sth, sth}, 
			{act, act, act, act, act, sth, sth, sth}, 
			{act, act, act, act, sth, sth, sth, sth}
		};
	
		// Eg1 runs diagonally from [3, 6] down to [6, 3], with Fl on one side and Ve on the other.
		// The Ve line continues up column 7 and ends along row 7, columns 0 to 3.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Ve},
			{Rn, Rn, Rn, Rn, Rn, Fl, Eg1,Ve},
			{Rn, Rn, Rn, Rn, Fl, Eg1,Ve, Rn},
			{Rn, Rn, Rn, Fl, Eg1,Ve, Rn, Rn}, 
			{Rn, Rn, Fl, Eg1,Ve, Rn, Rn, Rn}, 
			{Ve, Ve, Ve, Ve, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Each grs cell of the central diamond holds an Fl, 12 of each. The two Ff at [2, 2] and [2,
	/// 5] sit on the act cells beside the diamond.
	/// </summary>
	public void Level546()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[]{Ye, Re, Ma, Bl};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30120, 200020, 754}));
		Restrictions.Add (new MovesRestriction (15));
		DefineStars (pas,150,200);
		
		BrickMatrix = new [,]
		{
			{sth, act, act, act, act, act, act, sth}, 
			{act, act, act, act, act, act, act, act},
			{act, sth, act, grs, grs, act, sth, act},
			{act, act, grs, grs, grs, grs, act, act},
			{sth, act, grs, grs, grs, grs, act, sth},
			{sth, sth, act, grs, grs, act, sth, sth}, 
			{sth, act, act, act, act, act, act, sth}, 
			{act, act, act, act, act, act, act, act}
		};
		
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Fl, Fl, Ff, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}, 
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Both grids are symmetric about both centre lines: row 0 matches row 7 and row 3 matches row
	/// 4. All Fl and Ve pieces sit on act cells, none on the grs pairs at the edge midpoints.
	/// </summary>
	public void Level547()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Or, Re, Ma};

		VictoryConditions.Add (new FruitOrdersCondition (new []{30080, 606, 605, 603}));
		Restrictions.Add (new MovesRestriction (Or));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{act, act, act, grs, grs, act, act, act}, 
			{act, act, act, grs, grs, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{grs, grs, act, act, act, act, grs, grs},
			{grs, grs, act, act, act, act, grs, grs},
			{act, act, sth, act, act, sth, act, act}, 
			{act, act, act, grs, grs, act, act, act}, 
			{act, act, act, grs, grs, act, act, act}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn}, 
			{Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn}
		};
	}

	/// <summary>
	/// Sets a board 6 wide and 8 tall, so both matrices have 8 rows of 6 entries. This matches
	/// Height counting rows and Width counting columns. It is the only level in this class whose
	/// victory condition is a RacoonCondition, built from four spawn names and 400.
	/// </summary>
	public void Level537()
	{
		Width = 6;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Ma, Gr, Bl};
		// Gives five weights for five spawn entries: 24 × 4 + 4 = 100. The fifth weight, in the
		// same position as Bl, is 4.
		ChancesOfAppearing = new[]{24, 24, 24, 24, 4};
	
		VictoryConditions.Add (new RacoonCondition(new []{Gr, Re, Bl, Ye},400));
		Restrictions.Add (new MovesRestriction (Re));
		DefineStars (pas,150,200);
	
		BrickMatrix = new [,]
		{
			{sth, act, grs, grs, act, sth}, 
			{act, grs, grs, grs, grs, act},
			{act, grs, act, act, grs, act},
			{grs, grs, act, act, grs, grs},
			{grs, grs, act, act, grs, grs}, 
			{act, grs, act, act, grs, act}, 
			{act, grs, grs, grs, grs, act}, 
			{sth, act, grs, grs, act, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ve, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Ve, Ve, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Each mud brick holds an Fl element, and each Fl sits on mud, 10 of each, forming a diagonal
	/// band. The pas passed to DefineStars also appears here as a brick value in the top-right
	/// corner.
	/// </summary>
	public void Level548()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30100, 455, 553}));
		Restrictions.Add (new MovesRestriction (Or));
		DefineStars (pas,150,200);

		BrickMatrix = new [,]
		{
			{act, act, act, sth, pas, pas, pas, sth}, 
			{act, act, act, act, act, mud,  pas, sth},
			{act, act, act, act, mud, act,  mud, sth},
			{sth, act, act, act, mud, mud,  act, sth},
			{sth, act, mud, mud, act, act,  act, sth},
			{sth, mud, act, mud, act, act,  act, act},
			{sth, sth, mud, act, act, act,  act, act}, 
			{sth, sth, sth, sth, sth, act,  act, act}
		};

		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Fl, Rn},
			{Rn, Rn, Rn, Rn, Fl, Fl, Rn, Rn},
			{Rn, Rn, Fl, Fl, Rn, Rn, Rn, Rn}, 
			{Rn, Fl, Rn, Fl, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Fl, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// The edge Fl and Ve pieces sit only in rows 0, 2, 4 and 6, where columns 0 and 7 are act.
	/// Rows 1, 3, 5 and 7 have sth at both ends with Rn on those cells. In columns 3 and 4 the
	/// pattern flips: Ff and Fl sit on the act cells of rows 1, 3 and 5.
	/// </summary>
	public void Level549()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye, Or, Re, Ma};
	
		VictoryConditions.Add (new FruitOrdersCondition (new []{200040, 30060, 505, 503}));
		Restrictions.Add (new MovesRestriction (28));
		DefineStars (pas,150,200);

		BrickMatrix = new [,]
		{
			{act, act, act, sth, sth, act, act, act}, 
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, sth, sth, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, sth, sth, act, act, act}, 
			{sth, act, act, act, act, act, act, sth}, 
			{act, act, act, act, act, act, act, act}, 
			{sth, act, act, act, act, act, act, sth}
		};

		ElementMatrix = new [,]
		{
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve}, 
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn}, 
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Fl}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// The weights 27, 27, 19 and 27 add up to 100. The lowest, 19, is in the same position as Ma.
	/// </summary>
	public void Level542()
	{
		Width = 8;
		Height = 8;
		
		
		SpawnSet = new int[]{Ye, Re, Ma, Gr};
		ChancesOfAppearing = new[]{27, 27, 19, 27};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{30120, 502, 1005, 1003}));
		Restrictions.Add (new MovesRestriction (23));
		DefineStars (pas, 150, 200);
		
		
		BrickMatrix = new [,]
		{
			{sth, act, sth, act, sth, act, sth, act}, 
			{act, sth, act, sth, act, sth, act, sth},
			{act, act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act}, 
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, grs, grs, grs, grs, act, act}, 
			{act, act, grs, grs, grs, grs, act, act}
		};
		
		// The Fl ring and Ve core fill exactly the grs block in rows 4 to 7, columns 2 to 5 of
		// BrickMatrix.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}, 
			{Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn}, 
			{Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn}, 
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Sh and Ff stack in columns 0 and 7 of rows 1 to 4. The top Sh cells sit on the actS bricks
	/// at [1, 0] and [1, 7]. The hay block below holds only Rn.
	/// </summary>
	public void Level536()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new int[]{Ye, Re, Ma, Gr};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{200040, 180040, 1201, 1204}));
		Restrictions.Add (new MovesRestriction (18));
		DefineStars (pas, 150, 200);
	
		BrickMatrix = new [,]
		{
			{sth, sth, act, act, act, act, sth, sth}, 
			{actS, act, act, act, act, act, act, actS},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, sth, hay, hay, hay, hay, sth, sth}, 
			{sth, sth, hay, hay, hay, hay, sth, sth}, 
			{sth, sth, hay, hay, hay, hay, sth, sth}
		};
	
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Ff},
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Ff},
			{Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	
	public void Level543()
	{
		Width = 8;
		Height = 8;
	
	
		SpawnSet = new int[]{Ye, Gr, Ma, Ro};
		// Stores 6 for Ro in MaxCountElementsOnField. ElementMatrix places exactly six Ro: at [0,
		// 3], [0, 4], [6, 3], [6, 4], [7, 3] and [7, 4].
		MaxCountElementsOnField.Add (Ro, 6);
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{1031, 532, 1034}));
		Restrictions.Add (new MovesRestriction (20));
		DefineStars (pas, 150, 200);
	
	
		BrickMatrix = new [,]
		{
			{sth, act, act, act, act, act, act, sth}, 
			{act, act, act, act, act, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, sth, sth, sth, sth, act, act},
			{act, act, sth, act, act, sth, act, act}, 
			{act, act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act, act}, 
			{sth, act, act, act, act, act, act, sth}
		};
	
		// The Ve pairs sit on act cells on either side of the sth cross. The cross cells [3, 3]
		// and [3, 4] are sth and hold Rn.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Width 8 and Height 6 give six rows of eight. Each Sp element, at [2, 7], [3, 4], [5, 2] and
	/// [5, 6], sits on a wbDA brick, matching the pairing in Level527.
	/// </summary>
	public void Level545()
	{
		Width = 8;
		Height = 6;
		
		SpawnSet = new int[]{Ye, Re, Ma, Gr};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{130040, 751, 754, 753}));
		Restrictions.Add (new MovesRestriction (19));
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new [,]
		{
			{sth, act, act, act, wbT, wbT, wbT, sth}, 
			{sth, act, act, act, wbD, wbT, wbT, sth},
			{act, act, act, wbT, wbT, wbT, wbD, wbDA},
			{act, act, act, wbT, wbDA, wbT, wbT, wbD},
			{sth,wbT, wbT, wbT, wbT, wbD,wbT, sth}, 
			{sth, wbT, wbDA, sth, sth, wbT, wbDA, sth} 
		};
		
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
			{Rn, Rn, Rn, Rn, Sp, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Sp, Rn, Rn, Rn, Sp, Rn}, 
		};
	}
	
	/// <summary>
	/// The grids have seven rows of eight entries, matching Height 7 and Width 8.
	/// </summary>
	public void Level550()
	{
		Width = 8;
		Height = 7;
		
		SpawnSet = new int[]{Ye, Or, Re, Bl};
		ChancesOfAppearing = new[]{28, 28, 28, Or};
		
		VictoryConditions.Add (new FruitOrdersCondition (new []{200040, 30160, 1005, 1003}));
		Restrictions.Add (new MovesRestriction (25));
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new [,]
		{
			{sth, sth, act, act, act, act, sth, sth}, 
			{sth, act, act, act, act, act, act, sth},
			{sth, act, grs, grs, grs, grs, act, sth},
			{grs, act, grs, grs, grs, grs, act, grs},
			{sth, act, grs, grs, grs, grs, act, sth}, 
			{grs, act, act, act, act, act, act, grs}, 
			{sth, sth, grs, sth, sth, grs, sth, sth} 
		};
		
		// Each of the 18 grs cells holds Fl or Ff: Fl rings the central block and Ff fills [3, 3]
		// and [3, 4]. The two Ff in row 5 sit on act cells.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
			{Fl, Rn, Fl, Ff, Ff, Fl, Rn, Fl},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}, 
			{Fl, Rn, Rn, Ff, Ff, Rn, Rn, Fl}, 
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn} 
		};
	}
	
	/// <summary>
	/// On a 6x6 board, Sh runs down the diagonal from [0, 0] to [2, 2] and ends beside the sth at
	/// [2, 3]. The 2x2 hay block in rows 3 to 4, columns 3 to 4 holds Rn.
	/// </summary>
	public void Level538()
	{
		Width = 6;
		Height = 6;

		SpawnSet = new int[]{Ye, Re, Gr, Bl};

		VictoryConditions.Add (new FruitOrdersCondition (new []{180030, 331, 335, 333}));
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);

		BrickMatrix = new [,]
		{
			{act, act, act, act, act, act}, 
			{act, act, act, act, act, act},
			{act, act, act, sth, act, act}, 
			{act, act, sth, hay, hay, act}, 
			{act, act, act, hay, hay, act}, 
			{act, act, act, act, act, act}, 
		};

		ElementMatrix = new [,]
		{
			{Sh, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Sh, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Sh, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn} 
		};
	}
	
	public void Level544()
	{
		Width = 6;
		Height = 7;

		// Mixes named entries with the literal 1000012.
		SpawnSet = new int[]{Ye, Ma, Bl, Sn1, 1000012};
		// Gives five weights for five entries: 20 + 28 + 28 + 22 + 2 = 100. The last weight, 2, is
		// in the same position as the literal.
		ChancesOfAppearing = new[]{20, 28, 28, 22, 2};

		VictoryConditions.Add (new FruitOrdersCondition (new []{10050, 552}));
		Restrictions.Add (new MovesRestriction (21));
		DefineStars (pas, 150, 200);

		BrickMatrix = new [,]
		{
			{sth, act, act, act, act, sth}, 
			{act, act, act, act, act, act},
			{act, act, act, act, act, act}, 
			{act, act, act, act, act, act}, 
			{act, act, act, act, act, act}, 
			{grs, grs, grs, grs, grs, grs}, 
			{sth, grs, grs, grs, grs, sth}, 
		};

		// The four FrB pieces sit on the grs cells of row 6, [6, 1] to [6, 4]. The sth corners on
		// either side hold Rn.
		ElementMatrix = new [,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, Rn, Rn, Rn, Rn, Rn}, 
			{Rn, FrB,FrB,FrB,FrB,Rn} 
		};
	}
}
