public partial class LevelSettings 
{
	/// <summary>
	/// Level637 fills the shared LevelSettings members for an 8 by 8 board. Each level method below
	/// follows the same order: it sets Width and Height, then SpawnSet, goals, moves and stars, and
	/// finally two literal grids. Each grid has Height rows of Width entries, so resizing a board
	/// means rebuilding both grids to match.
	/// </summary>
	public void Level637()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Gr, Ro};
		// Ro is also in SpawnSet, and ElementMatrix starts with exactly two Ro (row 5, columns 3
		// and 4), so the board opens at the count of 2 paired with Ro here.
		MaxCountElementsOnField.Add(Ro, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new[] {10040, 801, 805, 803}));
		
		// MovesRestriction receives the current value of Ye rather than a literal, so any change
		// to Ye also changes this argument; the same holds below wherever Ye, Or or Ma is passed.
		Restrictions.Add(new MovesRestriction(Ye));

		// Every level method here passes pas, 150 and 200 to DefineStars, so changing star
		// thresholds for one level means editing only that call.
		DefineStars(pas, 150, 200);

		// In a C# rectangular array initializer the first index is the row and the second the
		// column; here rows 0 and 1 carry grs in columns 2 to 5.
		BrickMatrix = new[,]
		{
			{sth, sth, grs, grs, grs, grs, sth, sth},
			{sth, sth, grs, grs, grs, grs, sth, sth},
			{act, sth, act, act, act, act, sth, act},
			{act, sth, act, act, act, act, sth, act},
			{act, sth, act, act, act, act, sth, act},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, sth, sth, sth, sth, sth, sth},
			{act, act, act, sth, sth, act, act, act}
		};

		// Each Sn1 and Sn2 sits on a cell that is act in BrickMatrix, for example row 3 column 0
		// holds Sn2 over act; the other cells hold Rn or the two Ro.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sn1, Rn, Rn, Rn, Rn, Rn, Rn, Sn1},
			{Sn2, Rn, Rn, Rn, Rn, Rn, Rn, Sn2},
			{Sn1, Rn, Rn, Rn, Rn, Rn, Rn, Sn1},
			{Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sn1, Sn2, Sn1, Rn, Rn, Sn1, Sn2, Sn1}
		};
	}

	/// <summary>
	/// Level633 is the one level among these that uses RacoonCondition instead of
	/// FruitOrdersCondition; the board is still 8 by 8 with the shared star arguments.
	/// </summary>
	public void Level633()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Or, Re, Ma, Gr};

		// The three values given to RacoonCondition all come from SpawnSet, which also holds Re;
		// 450 is passed alongside them as given.
		VictoryConditions.Add(new RacoonCondition(new[] {Gr, Or, Ma}, 450));

		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);

		// Row 3 uses the S variants grsS and actS on its two outer cells at each side, while plain
		// grs lines the lower edges in a bowl shape.
		BrickMatrix = new[,]
		{
			{sth, sth, act, act, act, act, act, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
			{grsS, actS, act, act, act, act, actS, grsS},
			{grs, act, act, act, act, act, act, grs},
			{grs, grs, act, act, act, act, grs, grs},
			{sth, grs, grs, act, act, grs, grs, sth},
			{sth, sth, grs, grs, grs, grs, sth, sth}
		};

		// Se sits on exactly the cells that are grs or grsS in BrickMatrix, and every other cell
		// holds Rn; for example row 7 columns 2 to 5 are grs there and Se here.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Se, Se, Rn, Rn, Rn, Rn, Se, Se},
			{Rn, Se, Se, Rn, Rn, Se, Se, Rn},
			{Rn, Rn, Se, Se, Se, Se, Rn, Rn}
		};
	}

	/// <summary>
	/// Level630 builds an 8 by 8 board with a literal move count of 23 and a hay strip running
	/// diagonally across it.
	/// </summary>
	public void Level630()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Gr, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30060, 992, 180030, 991}));
		
		Restrictions.Add(new MovesRestriction(23));

		DefineStars(pas, 150, 200);

		// hay and hayS occupy two-by-two blocks that step down two rows and right two columns each
		// time: columns 2-3 in rows 0-1, columns 4-5 in rows 2-3, columns 6-7 in rows 4-5.
		BrickMatrix = new[,]
		{
			{act, act, hay, hay, sth, sth, sth, sth},
			{act, act, hay, hay, sth, sth, sth, sth},
			{act, act, act, act, hay, hayS, sth, sth},
			{act, act, act, act, hay, hay, sth, sth},
			{sth, sth, act, act, act, act, hay, hayS},
			{sth, sth, act, act, act, act, hay, hay},
			{sth, sth, sth, sth, act, act, act, act},
			{sth, sth, sth, sth, act, act, act, act}
		};

		// Fs and Sh follow the same two-row staircase on the act side: rows 2-3 hold Fs at column
		// 0, then Sh at column 0 with Fs at column 1, and each later pair shifts two columns
		// right.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fs, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Fs, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fs, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Sh, Fs, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Sh, Fs, Rn, Rn}
		};
	}

	/// <summary>
	/// Level636 sets an 8 by 8 board with 26 moves, a hay row across the top and four sth cells in
	/// the middle.
	/// </summary>
	public void Level636()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Or, Gr, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {220040, 180020, 1601, 1606}));
		
		Restrictions.Add(new MovesRestriction(26));

		DefineStars(pas, 150, 200);

		BrickMatrix = new[,]
		{
			{sth, hay, hay, hay, hay, hay, hay, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, sth, sth, sth, sth, sth, sth, act}
		};

		// Each Se sits directly above an sth cell of BrickMatrix: row 2 columns 3 and 4 over row
		// 3's sth, and row 3 columns 2 and 5 over row 4's; the two Sh take the act corners of the
		// last row.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Se, Se, Rn, Rn, Rn},
			{Rn, Rn, Se, Rn, Rn, Se, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh}
		};
	}

	/// <summary>
	/// Level631 uses a board 6 wide and 8 high, so both grids have eight rows of six entries.
	/// </summary>
	public void Level631()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Ma, Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30060, 150061, 130060, 663}));
		
		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);
		// The lowest two rows are wbT and then wbDA across the full width, and every cell above
		// them is act.
		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{wbT, wbT, wbT, wbT, wbT, wbT},
			{wbDA, wbDA, wbDA, wbDA, wbDA, wbDA}
		};

		// Rows stack by kind: four rows of Rn, then a full row of Ro, one of Fl, one of Rn over
		// the wbT row, and Sp across the wbDA row.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Ro, Ro, Ro, Ro, Ro, Ro},
			{Fl, Fl, Fl, Fl, Fl, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Sp, Sp, Sp, Sp, Sp, Sp}
		};
	}

	/// <summary>
	/// Level643 uses the lowest literal move count among these levels, 17, with five named values
	/// in SpawnSet and no caps or weights.
	/// </summary>
	public void Level643()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Or, Re, Ma, Gr, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {130020, 220020, 444, 443}));
		
		Restrictions.Add(new MovesRestriction(17));

		DefineStars(pas, 150, 200);
		// Rows 2 to 4 form a band of wbT, with wbDA at row 3's outer columns and wbD in row 4's
		// middle; row 5 starts and ends with two actS cells.
		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{wbT, wbT, act, act, act, act, wbT, wbT},
			{wbDA, wbT, act, act, act, act, wbT, wbDA},
			{sth, sth, wbT, wbD, wbD, wbT, sth, sth},
			{actS, actS, act, act, act, act, actS, actS},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};

		// The two Sp sit on row 3's wbDA cells, and the two Se sit on act cells in the last row.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sp, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Se, Rn, Rn, Se, Rn, Rn}
		};
	}

	/// <summary>
	/// Level646 builds a board 7 wide, so each row of both grids has seven entries; SpawnSet holds
	/// only three values.
	/// </summary>
	public void Level646()
	{
		Width = 7;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30030, 1402, 1405, 1403}));

		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);

		// The act area is a three-column block at the upper right in rows 0-2 joined to a
		// five-column block at the lower left in rows 3-7, sharing column 4; row 3 columns 1 to 3
		// are actS.
		BrickMatrix = new[,]
		{
			{sth, sth, sth, sth, act, act, act},
			{sth, sth, sth, sth, act, act, act},
			{sth, sth, sth, sth, act, act, act},
			{act, actS, actS, actS, act, sth, sth},
			{act, act, act, act, act, sth, sth},
			{act, act, act, act, act, sth, sth},
			{act, act, act, act, act, sth, sth},
			{act, act, act, act, act, sth, sth}
		};

		// Ff fills row 1 and Fs row 2 across the upper block's three columns, and Ve marks columns
		// 0 and 4 of rows 3 and 7, the corners of the lower block.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Ff, Ff, Ff},
			{Rn, Rn, Rn, Rn, Fs, Fs, Fs},
			{Ve, Rn, Rn, Rn, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ve, Rn, Rn, Rn, Ve, Rn, Rn}
		};
	}

	/// <summary>
	/// Level655 is the one level among these that sets ChancesOfAppearing, and it also caps two of
	/// its SpawnSet values.
	/// </summary>
	public void Level655()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Ma, Gr, Bl, BRe, BYe};
		// The seven weights line up by position with the seven SpawnSet entries and add to 100:
		// 20, 20, 19, 19 and 19 for the first five values, then 2 for BRe and 1 for BYe.
		ChancesOfAppearing = new[] {20, 20, 19, 19, 19, 2, 1};
		// BRe and BYe are the last two SpawnSet entries; ElementMatrix starts with two BRe and no
		// BYe, so BRe opens at its count of 2.
		MaxCountElementsOnField.Add(BRe, 2);
		MaxCountElementsOnField.Add(BYe, 2);

		// This order list has three entries, as does Level650, where the other levels pass four.
		VictoryConditions.Add(new FruitOrdersCondition(new[] {30100, 335, 333}));
		
		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);
		// grs covers a band through the middle rows, while the top and bottom rows keep act in
		// columns 2 to 5.
		BrickMatrix = new[,]
		{
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, grs, grs, sth},
			{sth, sth, act, act, grs, grs, grs, grs},
			{sth, grs, grs, act, grs, grs, grs, grs},
			{grs, grs, grs, grs, act, grs, grs, sth},
			{grs, grs, grs, grs, act, act, sth, sth},
			{sth, grs, grs, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Fl cells trace a path down columns 3 and 4, and each BRe sits at column 2 beside an Fl
		// pair, in rows 1 and 6.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Rn, BRe, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Rn, BRe, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn}
		};
	}

	public void Level641()
	{
		Width = 8;
		Height = 8;
		// SpawnSet here has eight entries: five named values followed by three numeric literals
		// passed as they stand.
		SpawnSet = new[] {Ye, Or, Ma, Gr, Bl, 1000012, 1000015, 1000016};
		// DirtyChance is set only in this level among those here.
		DirtyChance = 30;

		VictoryConditions.Add(new FruitOrdersCondition(new[] {220040, 352, 255, 456}));
		
		Restrictions.Add(new MovesRestriction(Or));

		DefineStars(pas, 150, 200);
		// grs runs along a diagonal from row 3 column 2 to row 6 column 5, one cell per row.
		BrickMatrix = new[,]
		{
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, grs, act, act, act, act, sth},
			{act, act, act, grs, act, act, act, act},
			{act, act, act, act, grs, act, act, act},
			{sth, act, act, act, act, grs, act, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Se sits only at row 5's outer columns and at row 7 columns 2 and 5, all on act cells;
		// the rest are Rn.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Se, Rn, Rn, Se, Rn, Rn}
		};
	}

	public void Level651()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Re, Ma, Gr, Se};
		// The starting grid already holds two Se (row 5, columns 3 and 4), so Se opens at the
		// count of 2 paired with it here.
		MaxCountElementsOnField.Add(Se, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30060, 220060, 901, 1505}));
		
		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);
		// The board is act apart from sth notches in row 0 and in the centre of rows 6-7, and a
		// grs strip on the last row's six outer cells.
		BrickMatrix = new[,]
		{
			{sth, act, act, sth, sth, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{grs, grs, grs, sth, sth, grs, grs, grs}
		};

		// The FrG pair at row 3 columns 3 and 4 sits above an Fl pair, with more Fl flanking the
		// Se pair in rows 5 and 6.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, FrG, FrG, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Fl, Se, Se, Fl, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level645()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Or, Ma, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {220120, 702, 704, 705}));
		
		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);
		// sth cuts the top four rows so that two diagonal arms of act cells run from the top
		// centre out to the sides.
		BrickMatrix = new[,]
		{
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, act, act, sth, sth, act, act, sth},
			{act, act, sth, act, act, sth, act, act},
			{act, sth, act, act, act, act, sth, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Se covers every act cell of those two arms, twelve cells mirrored left to right in rows
		// 0 to 3.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Se, Rn, Rn, Se, Rn, Rn},
			{Rn, Se, Se, Rn, Rn, Se, Se, Rn},
			{Se, Se, Rn, Rn, Rn, Rn, Se, Se},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level648()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Or, Ma, Bl, Ro, Fs};

		// Ro and Fs are both SpawnSet entries; the starting grid places four Fs and no Ro.
		MaxCountElementsOnField.Add(Ro, 2);
		MaxCountElementsOnField.Add(Fs, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30080, 200020, 604, 605}));
		
		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);
		// actS takes row 1 columns 3 and 4, and six actF cells form a V below them in rows 2 to 4.
		BrickMatrix = new[,]
		{
			{act, sth, sth, sth, sth, sth, sth, act},
			{act, act, sth, actS, actS, sth, act, act},
			{act, act, actF, act, act, actF, act, act},
			{act, act, act, actF, actF, act, act, act},
			{act, act, act, actF, actF, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, sth, act, sth, sth, act, sth, act}
		};

		// Bl and Ye occupy exactly the six actF cells, swapping sides between rows 3 and 4; Fl and
		// Ff sit just outside at columns 2 and 5, and the four Fs cover the actS cells and the two
		// act cells below them.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fs, Fs, Rn, Rn, Rn},
			{Rn, Rn, Bl, Fs, Fs, Ye, Rn, Rn},
			{Rn, Rn, Fl, Bl, Ye, Fl, Rn, Rn},
			{Rn, Rn, Ff, Ye, Bl, Ff, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Level653 uses a board 8 wide and 6 high, so both grids have six rows of eight entries.
	/// </summary>
	public void Level653()
	{
		Width = 8;
		Height = 6;
		SpawnSet = new[] {Ye, Or, Ma, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30060, 220060, 200020, 404}));
		
		Restrictions.Add(new MovesRestriction(Ma));

		DefineStars(pas, 150, 200);
		// Only the top two rows have sth corners; rows 2 to 5 are all act.
		BrickMatrix = new[,]
		{
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};

		// The bottom three rows stack a pyramid: Se at the outside of each row, Fl inside it, then
		// Bl, and an Ff pair at the bottom centre.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Se, Fl, Fl, Se, Rn, Rn},
			{Rn, Se, Fl, Bl, Bl, Fl, Se, Rn},
			{Se, Fl, Bl, Ff, Ff, Bl, Fl, Se}
		};
	}

	public void Level642()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Or, Re, Ma, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {200060, 506, 504, 503}));
		
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		// mud fills columns 2 and 5 of rows 2 and 3, and grs continues down the same columns to
		// row 7.
		BrickMatrix = new[,]
		{
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, mud, act, act, mud, act, act},
			{act, act, mud, act, act, mud, act, act},
			{sth, sth, grs, act, act, grs, sth, sth},
			{actS, actS, grs, act, act, grs, actS, actS},
			{act, act, grs, act, act, grs, act, act},
			{act, act, grs, sth, sth, grs, act, act}
		};

		// Each Ff pair is mirrored about the centre: row 2 columns 3-4 on act, and rows 4 and 7 at
		// columns 2 and 5 on grs.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Rn, Ff, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Rn, Ff, Rn, Rn}
		};
	}

	/// <summary>
	/// Level654 starts with an all-Rn ElementMatrix, so Fs and Se enter only through SpawnSet, each
	/// paired with 2 in MaxCountElementsOnField.
	/// </summary>
	public void Level654()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Or, Re, Ma, Bl, Fs, Se};

		MaxCountElementsOnField.Add(Fs, 2);
		MaxCountElementsOnField.Add(Se, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30040, 220040, 454, 453}));
		
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		// sno pairs sit at both edges of rows 1 and 7 and in the middle of row 4; actF spans rows
		// 2 and 5 except where act breaks it.
		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act, act, act},
			{sno, sno, act, act, act, act, sno, sno},
			{actF, actF, actF, act, act, actF, actF, actF},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sno, sno, act, act, act},
			{act, act, actF, actF, actF, actF, act, act},
			{act, act, act, act, act, act, act, act},
			{sno, sno, act, act, act, act, sno, sno}
		};

		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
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
	/// Level652 uses a board 6 wide and 8 high with every brick act.
	/// </summary>
	public void Level652()
	{
		Width = 6;
		Height = 8;
		// Eg appears in SpawnSet and in neither grid.
		SpawnSet = new[] {Ye, Gr, Bl, Eg};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {80050, 220090, 1002, 1005}));
		
		Restrictions.Add(new MovesRestriction(19));

		DefineStars(pas, 150, 200);
		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act}
		};

		// Nine Se are scattered across the last three rows: two in row 5, four in row 6 and three
		// in row 7.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Se, Rn, Rn, Rn, Se, Rn},
			{Rn, Se, Se, Se, Rn, Se},
			{Se, Rn, Se, Rn, Se, Rn}
		};
	}

	public void Level644()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Or, Ma, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30040, 902, 200060, 906}));
		
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		BrickMatrix = new[,]
		{
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, sth, act, act, act, act, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Ff and Fl are mirrored left to right: a two-by-two Fl block at rows 3-4, columns 3-4,
		// with Ff pairs above and below it and one Ff at each side in row 4.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Ff, Rn, Fl, Fl, Rn, Ff, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Level650 uses a fully act board and passes only three order values.
	/// </summary>
	public void Level650()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Or, Ma, Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {220240, 702, 705}));

		Restrictions.Add(new MovesRestriction(Or));

		DefineStars(pas, 150, 200);

		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};

		// Se and Ve form a symmetric frame: Ve takes the middle two cells of each edge, and Se
		// fills each corner, narrowing by two cells per row over the top and bottom three rows (6,
		// 4, 2), giving 24 Se and 8 Ve.
		ElementMatrix = new[,]
		{
			{Se, Se, Se, Ve, Ve, Se, Se, Se},
			{Se, Se, Rn, Rn, Rn, Rn, Se, Se},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Se, Rn, Rn, Rn, Rn, Rn, Rn, Se},
			{Se, Se, Rn, Rn, Rn, Rn, Se, Se},
			{Se, Se, Se, Ve, Ve, Se, Se, Se}
		};
	}

	public void Level649()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Ma, Gr, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new[] {30120, 702, 704, 705}));

		// 34 is the highest literal move count among these levels.
		Restrictions.Add(new MovesRestriction(34));

		DefineStars(pas, 150, 200);

		BrickMatrix = new[,]
		{
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, sth, act, act, sth, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act}
		};

		// The twelve Fs alternate between columns 2 and 5 and columns 0 and 7 in rows 0, 1, 3, 4,
		// 6 and 7, each on an act cell; rows 2 and 5 hold none.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Fs, Rn, Rn, Fs, Rn, Rn},
			{Fs, Rn, Rn, Rn, Rn, Rn, Rn, Fs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fs, Rn, Rn, Fs, Rn, Rn},
			{Fs, Rn, Rn, Rn, Rn, Rn, Rn, Fs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fs, Rn, Rn, Fs, Rn, Rn},
			{Fs, Rn, Rn, Rn, Rn, Rn, Rn, Fs}
		};
	}

	public void Level647()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] {Ye, Ma, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition(new[] {30060, 602, 604, 200100}));
		
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		// sth narrows the act area to columns 3 and 4 in rows 3 and 4, giving an hourglass shape.
		BrickMatrix = new[,]
		{
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act}
		};

		// Fl runs diagonally from row 1 column 6 to row 6 column 1, with Se cells along both sides
		// of it.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Se, Rn},
			{Rn, Se, Rn, Rn, Rn, Se, Fl, Rn},
			{Rn, Rn, Se, Rn, Se, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Se, Rn, Se, Rn, Rn},
			{Rn, Fl, Se, Rn, Rn, Rn, Se, Rn},
			{Rn, Se, Rn, Rn, Rn, Rn, Rn, Rn}
		};

	}

	/// <summary>
	/// Level657 uses a board 6 wide with hay across the top two rows.
	/// </summary>
	public void Level657()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new[] {Or, Re, Gr, Bl};

		// The first order entry is Sh rather than a literal, so it takes Sh's current value; Sh is
		// also placed in the grid at row 7 column 1.
		VictoryConditions.Add(new FruitOrdersCondition(new[] {Sh, 200020, 30020, 501}));

		Restrictions.Add(new MovesRestriction(Ma));

		DefineStars(pas, 150, 200);

		BrickMatrix = new[,]
		{
			{sth, sth, hay, hay, hay, hay},
			{sth, hay, hay, hay, hay, sth},
			{act, act, act, act, sth, sth},
			{act, act, act, act, act, sth},
			{sth, act, act, act, act, act},
			{sth, sth, act, act, act, act},
			{sth, act, act, act, act, sth},
			{act, act, act, act, sth, sth}
		};

		// Fl and Ff form a short diagonal across rows 2 to 4, and the single Sh sits in the last
		// row.
		ElementMatrix = new[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Ff, Rn, Rn},
			{Rn, Fl, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Sh, Rn, Rn, Rn, Rn}
		};

	}
}
