/*
 * Fills in per-level settings on the partial LevelSettings class, one method per level. Each
 * method assigns Width, Height and SpawnSet, appends win and move rules, calls DefineStars, and
 * sets BrickMatrix and ElementMatrix. The methods don't call one another and only write to the
 * class's fields and collections, with Level586 also adding to Intros. Every method calls
 * DefineStars with the same arguments and adds exactly one victory condition and one
 * MovesRestriction. In each method both matrices have Height rows of Width entries, so the first
 * index is the row and the second the column.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// Builds an 8 by 8 board whose bottom three rows mix actF bricks with Bl, Ve and He, while
	/// rows 0 to 4 of ElementMatrix hold only Rn.
	/// </summary>
	public void Level566()
	{
		// Width is the number of entries per row and Height the number of rows in both matrices
		// below; here that is 8 of each.
		Width = 8;
		Height = 8;

		// SpawnSet is assigned a new array rather than added to, so whatever an earlier call left
		// there is replaced.
		SpawnSet = new int[]{Ye,Re,Gr};

		// Add appends to VictoryConditions instead of replacing it, so any condition already in
		// the collection stays next to this one.
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 552, 2005 }));

		Restrictions.Add(new MovesRestriction(23));

		// Every level in this file passes the same three arguments here, so the levels differ only
		// in their grids, spawn values and rules.
		DefineStars(pas, 150, 200);

		// BrickMatrix is a C# rectangular array, and the compiler rejects the initializer if any
		// row has a different length, so adding a column means editing every row of both matrices.
		BrickMatrix = new int[,]
		{ 
			{sth,sth,act,act,act,act,sth,sth},
			{actS,act,act,act,act,act,act,actS},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,actF,actF,act,act,actF,actF,sth},
			{act,act,act,actF,actF,act,act,act},
			{act,actF,actF,act,act,actF,actF,act}

		};	

		// At every position where BrickMatrix has actF, this grid has Bl, and Bl appears nowhere
		// else. Cells under sth bricks, such as [0,0], still need an entry because a rectangular
		// array has no gaps.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Bl,Bl,Ve,Ve,Bl,Bl,Rn},
			{Ve,He,He,Bl,Bl,He,He,Ve},
			{Ve,Bl,Bl,Ve,Ve,Bl,Bl,Ve}
		};
	}

	/// <summary>
	/// Uses a 6-wide board, so every row of both grids has 6 entries.
	/// </summary>
	public void Level574()
	{
		Width = 6;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30140, 2005, 2003 }));

		Restrictions.Add(new MovesRestriction(10));

		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{sth,act,act,act,act,sth},
			{sth,act,act,act,act,sth},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act}

		};	

		// The Ro block covers columns 1 to 4 of rows 3 to 5, between the sth ends of rows 3 and 4.
		// Fl fills rows 6 and 7 and both ends of row 5.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ro,Ro,Ro,Ro,Rn},
			{Rn,Ro,Ro,Ro,Ro,Rn},
			{Fl,Ro,Ro,Ro,Ro,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl}

		};
	}  

	/// <summary>
	/// The board narrows toward the bottom, where only columns 3 and 4 of row 7 are open, both grs.
	/// </summary>
	public void Level572()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 180010, 1004, 130010 }));

		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		// Several brick kinds appear only once: wbT at [3,7], wbDAGr at [4,0], hay at [4,6],
		// wbDAWh at [4,7] and wbTH at [5,6]. ElementMatrix has Sp on [4,7] but only Rn on [4,0].
		BrickMatrix = new int[,]
		{ 
			{sth,sth,act,act,act,act,sth,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,wbT},
			{wbDAGr,grs,act,grs,grs,act,hay,wbDAWh},
			{sth,grs,act,grs,grs,act,wbTH,sth},
			{sth,sth,act,grs,grs,act,sth,sth},
			{sth,sth,sth,grs,grs,sth,sth,sth}

		};	

		// BRe, BGr and BMa fill columns 3 and 4 of rows 4 to 7, which are exactly the grs cells of
		// those columns. The other grs cells, [4,1] and [5,1], hold Fl and Sh.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
			{Rn,Fl,Fl,Fl,Fl,Fl,Fl,Rn},
			{Rn,Fl,Fl,BRe,BRe,Fl,Fl,Sp},
			{Rn,Sh,Fl,BRe,BGr,Fl,Rn,Rn},
			{Rn,Rn,Fl,BMa,BMa,Fl,Rn,Rn},
			{Rn,Rn,Rn,BGr,BMa,Rn,Rn,Rn}

		};

	} 

	/// <summary>
	/// Two 3 by 3 grs blocks sit in opposite corners, top right and bottom left, and each holds Fl
	/// with one Ro on its outer edge.
	/// </summary>
	public void Level579()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Bl,Or};
		// This array has the same length as SpawnSet, and its five entries add up to 100 (4 × 24 +
		// 4). Read position by position, Or is the value paired with 4.
		ChancesOfAppearing = new int[]{24,24,24,24,4};


		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 402, 755 }));

		Restrictions.Add(new MovesRestriction(23));

		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,]
		{ 
			{actF,actF,actF,act,act,grs,grs,grs},
			{actF,actF,actF,act,act,grs,grs,grs},
			{actF,actF,act,act,act,grs,grs,grs},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,actF,actF,actF,actF},
			{grs,grs,grs,act,actF,actF,actF,actF},
			{grs,grs,grs,act,actF,actF,actF,actF},
			{grs,grs,grs,act,actF,act,actF,actF}

		};	

		// Both FrB cells, [2,2] and [7,5], lie on plain act bricks set inside the actF areas of
		// BrickMatrix.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Rn,Fl,Fl,Ro},
			{Rn,Rn,FrB,Rn,Rn,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Fl,Fl,Rn,Rn,Rn,Rn,Rn},
			{Ro,Fl,Fl,Rn,Rn,Rn,Rn,Rn},
			{Fl,Fl,Fl,Rn,Rn,FrB,Rn,Rn}

		};

	}

	public void Level578()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Gr, Gs};
		// The four entries add up to 100 (3 × 33 + 1), and by position Gs is paired with 1.
		ChancesOfAppearing = new int[]{33,33,33,1};
		// Only this level in the file adds to MaxCountElementsOnField, giving Gs the value 2.
		// ElementMatrix also places one Gs at [4,2].
		MaxCountElementsOnField.Add(Gs,2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 452, 1001 }));

		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		// wbT, wbD and wbDA form a block in the middle. The two wbDA cells, [3,4] and [4,3], are
		// exactly where ElementMatrix puts Sp.
		BrickMatrix = new int[,]
		{ 
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,wbT,wbT,wbT,act,act},
			{sth,act,wbT,wbD,wbDA,wbT,act,sth},
			{sth,act,act,wbDA,wbD,wbT,act,sth},
			{act,act,wbT,wbD,wbD,act,act,act},
			{act,act,act,wbD,wbD,act,act,act},
			{sth,act,act,sth,sth,act,act,sth}

		};	

		// Every Ve lies on an act brick, and the sth cells at the ends of rows 3 and 4 and in row
		// 7 hold Rn.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Rn,Rn,Rn,Sp,Rn,Rn,Rn},
			{Rn,Rn,Gs,Sp,Rn,Rn,Rn,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Ve,Ve,Rn,Rn,Ve,Ve,Rn}

		};	

	}  

	public void Level573()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30050, 200030, 252, 751 }));

		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);

		// The grs strip in columns 0 and 1 of rows 1 to 5 begins with grsS at [1,0], just as
		// column 6 begins with actSF at [1,6] above four actF cells.
		BrickMatrix = new int[,]
		{ 
			{sth,sth,act,act,act,sth,sth,sth},
			{grsS,grs,act,act,act,act,actSF,act},
			{grs,grs,act,act,act,act,actF,act},
			{grs,grs,act,act,act,act,actF,act},
			{grs,grs,act,act,act,act,actF,act},
			{grs,grs,act,act,act,act,actF,act},
			{sth,sth,sth,act,act,act,sth,sth}

		};	

		// Fl fills column 0 and Ve fills column 7 for rows 1 to 5. The three Ff cells in row 6 are
		// the only non-sth cells of that row.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Rn,Rn,Ff,Ff,Ff,Rn,Rn}

		};	

	}  

	public void Level575()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]{Ye,Or,Re,Gr};

		// RabbitEnabled is set to true only in this level of the file; the other methods leave it
		// untouched.
		RabbitEnabled = true;

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 252, 556, 753 }));

		Restrictions.Add(new MovesRestriction(29));

		DefineStars(pas, 150, 200);

		// Both wbDA cells, [1,6] and [4,0], hold Sp in ElementMatrix.
		BrickMatrix = new int[,]
		{ 
			{sth,sth,act,act,act,wbT,sth,sth},
			{sth,act,act,act,act,wbT,wbDA,sth},
			{wbD,act,act,act,act,wbT,wbT,wbT},
			{act,wbT,act,act,act,act,act,act},
			{wbDA,wbT,act,act,act,act,wbD,act},
			{act,act,wbD,act,act,wbD,act,sth},
			{sth,sth,sth,act,act,act,sth,sth}

		};	

		// Every Ve here sits on an act cell, never on a wb-prefixed brick.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Sp,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sp,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Ve,Rn,Ve,Rn,Rn}

		};

	}

	public void Level577()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 2002, 305, 303 }));

		Restrictions.Add(new MovesRestriction(Or));

		DefineStars(pas, 150, 200);

		// The 3 by 3 block in rows 5 to 7, columns 5 to 7, is bordered by sth on its top and left
		// sides, with actS across its top row.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,sth},
			{act,act,act,act,sth,sth,sth,sth},
			{act,act,act,act,sth,actS,actS,actS},
			{act,act,act,act,sth,act,act,act},
			{sth,sth,sth,sth,sth,act,act,act}

		};	

		// Ve runs diagonally from [0,0] to [3,3], down column 6 for rows 0 to 3, and across
		// columns 0 to 3 of row 6. The 2 by 2 Fl block fills the bottom-right corner of the
		// bordered area.
		ElementMatrix = new int[,]
		{ 
			{Ve,Rn,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Ve,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Ve,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Ve,Ve,Ve,Rn,Rn,Fl,Fl},
			{Rn,Rn,Rn,Rn,Rn,Rn,Fl,Fl}

		};	

	}

	public void Level580()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]{Ye,Re,Ma,Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 180060, 1005, 1003 }));

		Restrictions.Add(new MovesRestriction(23));

		DefineStars(pas, 150, 200);

		// hay alternates between columns 3 and 4 from row 0 to row 5. The last row ends with a
		// trailing comma, which C# accepts without adding a row, so the grid still has 7 rows to
		// match Height.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,hay,act,act,act,act},
			{sth,act,act,act,hay,act,act,sth},
			{act,act,act,hay,act,act,act,act},
			{sth,act,act,act,hay,act,act,sth},
			{act,act,act,hay,act,act,act,act},
			{sth,act,act,act,hay,act,act,sth},
			{sth,sth,act,sth,sth,act,sth,sth},

		};	

		// Sh sits at both ends of rows 0, 2 and 4, the rows whose end bricks are act, while rows
		// 1, 3 and 5 have sth ends and Rn here.
		ElementMatrix = new int[,]
		{ 
			{Sh,Fl,Rn,Rn,Rn,Rn,Fl,Sh},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Sh,Fl,Rn,Rn,Rn,Rn,Fl,Sh},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Sh,Fl,Rn,Rn,Rn,Rn,Fl,Sh},
			{Rn,Fl,Rn,Fl,Fl,Rn,Fl,Rn},
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn}

		};	

	}	 

	public void Level576()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr,Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180050, 555, 554, 553 }));

		Restrictions.Add(new MovesRestriction(17));

		DefineStars(pas, 150, 200);

		// hay cells surround a diamond of grs centred on [4,3] that reaches from row 2 to row 6.
		BrickMatrix = new int[,]
		{ 
			{sth,sth,sth,act,act,act,sth,sth},
			{sth,actS,act,act,act,act,act,sth},
			{act,act,hay,grs,hay,act,act,act},
			{act,hay,grs,grs,grs,hay,act,act},
			{act,grs,grs,grs,grs,grs,act,act},
			{act,hay,grs,grs,grs,hay,act,act},
			{sth,act,hay,grs,hay,act,act,sth},
			{sth,sth,act,act,act,sth,sth,sth}

		};	

		// Sh marks the four tips of the grs diamond and its centre: [2,3], [4,1], [4,5], [6,3] and
		// [4,3]. Fl fills every other grs cell in rows 3 to 5.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Sh,Rn,Rn,Rn,Rn},
			{Rn,Rn,Fl,Fl,Fl,Rn,Rn,Rn},
			{Rn,Sh,Fl,Sh,Fl,Sh,Rn,Rn},
			{Rn,Rn,Fl,Fl,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Sh,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}

		};	


	} 


	public void Level583()
	{
		Width = 6;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Gr,Bl,1000015,1000011,1000012};
		// Besides four named values, SpawnSet holds three seven-digit literals. Only this level
		// and Level593 set DirtyChance, and both have such entries in their SpawnSet.
		DirtyChance = 10;

		// This is the only level here that uses RacoonCondition, built from a two-value array and
		// 250. Every other level uses FruitOrdersCondition.
		VictoryConditions.Add(new RacoonCondition(new int[] { Gr, Ye }, 250));

		Restrictions.Add(new MovesRestriction(21));

		DefineStars(pas, 150, 200);

		// The open cells form a band from top left to bottom right. Row 0 is open only at column
		// 0, and row 7 only at column 5.
		BrickMatrix = new int[,]
		{ 
			{act,sth,sth,sth,sth,sth},
			{act,act,sth,sth,sth,sth},
			{act,act,act,actSF,actSF,actSF},
			{actF,act,act,act,actF,actF},
			{actF,actF,act,act,act,actF},
			{actF,actF,actF,act,act,act},
			{sth,sth,sth,sth,act,act},
			{sth,sth,sth,sth,sth,act}

		};	

		// Gs sits at the two ends of that band, [0,0] and [7,5], although Gs is not in this
		// level's SpawnSet.
		ElementMatrix = new int[,]
		{ 
			{Gs,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Gs}

		};	

	}

	/// <summary>
	/// All 64 cells of BrickMatrix are act, so only ElementMatrix gives this board its layout, with
	/// 20 Fl cells scattered among Rn.
	/// </summary>
	public void Level584()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Or,Re,Ma,Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30200, 552, 553 }));

		Restrictions.Add(new MovesRestriction(Or));

		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};	

		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Fl},
			{Rn,Rn,Fl,Rn,Rn,Rn,Rn,Fl},
			{Rn,Rn,Fl,Rn,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Fl,Rn,Fl,Rn},
			{Fl,Rn,Fl,Rn,Fl,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Fl,Rn},
			{Fl,Rn,Rn,Fl,Rn,Rn,Fl,Rn},
			{Fl,Rn,Rn,Fl,Rn,Rn,Fl,Rn}
		};	

	} 

	public void Level585()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 200040, 1504, 130020 }));

		Restrictions.Add(new MovesRestriction(26));

		DefineStars(pas, 150, 200);

		// The bottom two rows have wbT at both ends and wbDA at [7,1] and [7,6], which
		// ElementMatrix marks with Sp.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,actF,actF,act,act,actF,actF,act},
			{act,actF,actF,act,act,actF,actF,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{wbT,act,act,act,act,act,act,wbT},
			{wbT,wbDA,wbD,act,act,wbD,wbDA,wbT}
		};	

		// Fl repeats the shapes of the two 2 by 2 actF blocks two rows lower, in rows 4 and 5, and
		// Ff sits in row 6 directly beneath them.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Fl,Rn,Rn,Fl,Fl,Rn},
			{Rn,Fl,Fl,Rn,Rn,Fl,Fl,Rn},
			{Rn,Ff,Ff,Rn,Rn,Ff,Ff,Rn},
			{Rn,Sp,Rn,Rn,Rn,Rn,Sp,Rn}
		};	

	}


	public void Level581()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Gr,Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 80010, 852, 851 }));

		Restrictions.Add(new MovesRestriction(Or));

		DefineStars(pas, 150, 200);

		// Row 6 is sth across the full width, separating row 7 from the rows above.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,sth,sth,sth,sth,sth,sth,sth},
			{act,act,act,act,act,act,act,act}
		};	

		// Row 6 is all Rn to match the all-sth row above it in BrickMatrix, and row 7 alternates
		// He and FrB, four of each.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Ro,Ro,Ro,Ro,Ro,Ro,Ro,Ro},
			{Ro,Ro,Ro,Ro,Ro,Ro,Ro,Ro},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{He,FrB,He,FrB,He,FrB,He,FrB}
		};	

	} 

	public void Level582()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30140, 1201, 1204, 1205 }));

		Restrictions.Add(new MovesRestriction(24));

		DefineStars(pas, 150, 200);


		// actF fills columns 1 and 2 from row 0 to row 6, as well as columns 1 to 6 of rows 5 and
		// 6.
		BrickMatrix = new int[,]
		{ 
			{act,actF,actF,actF,actF,act,act,act},
			{act,actF,actF,actF,act,act,act,act},
			{sth,actF,actF,act,act,act,actF,sth},
			{act,actF,actF,act,act,act,actF,act},
			{act,actF,actF,act,act,act,actF,act},
			{sth,actF,actF,actF,actF,actF,actF,sth},
			{act,actF,actF,actF,actF,actF,actF,act},
			{sth,act,sth,act,act,sth,act,sth}
		};	

		// Fl runs down both outer columns except in rows 2, 5 and 7, whose end cells are sth. In
		// row 7, Fl sits exactly on the four act cells.
		ElementMatrix = new int[,]
		{ 
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Rn,Fl,Rn,Fl,Fl,Rn,Fl,Rn}
		};			

	}  

	public void Level586()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]{Ye,Or,Re,Ma,Bl};
		// The five entries add up to 100 (25 + 20 + 25 + 25 + 5); by position Or gets 20 and Bl
		// gets 5.
		ChancesOfAppearing = new int[]{25,20,25,25,5};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 355, 354, 353 }));

		Restrictions.Add(new MovesRestriction(Ma));

		DefineStars(pas, 150, 200);

		// The open area is a diagonal band. From row 0 to row 2 the sth run on the right shrinks
		// by one cell per row, and from row 3 to row 6 a sth run on the left grows by one cell per
		// row.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,sth,sth,sth},
			{act,act,act,act,act,act,sth,sth},
			{act,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,act},
			{sth,sth,act,act,act,act,act,act},
			{sth,sth,sth,act,act,act,act,act},
			{sth,sth,sth,sth,act,act,act,act}
		};	

		// Fs appears at [2,3] and [5,5], and [2,2] holds Bl, one of the SpawnSet values.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Bl,Fs,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Fs,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};

		// The intro text is fetched through LocalizationManager.Instance while this method runs,
		// so that lookup has to be usable at level setup. GamePosition(2, 4) repeats the first
		// pair given to RangeToArray.
		Intros.Add(new IntroData
		(
			IntroType.Normal,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro61),
			new GamePosition(2, 4),
			true,
			GamePosition.RangeToArray(2, 4, 3, 4),
			HelperPosition.Bottom)
		);

	}

	public void Level589()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Or,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 252, 506, 501 }));

		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		// Row 3 is all sth. Row 4 below it has actS at columns 0, 1, 6 and 7 and grsS at columns 2
		// and 5, leaving only columns 3 and 4 plain act.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,sth,sth,sth,sth,sth,sth,sth},
			{actS,actS,grsS,act,act,grsS,actS,actS},
			{act,act,grs,act,act,grs,act,act},
			{act,act,grs,grs,grs,grs,act,act},
			{act,act,act,act,act,act,act,act}
		};	

		// Ve fills the 2 by 2 act patch in rows 4 and 5, columns 3 and 4, which is enclosed by grs
		// on three sides. Fs sits at both ends of row 1.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fs,Rn,Rn,Rn,Rn,Rn,Rn,Fs},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};

	}  

	public void Level593()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr, 1000013,1000014};
		// DirtyChance is 30 here against 10 in Level583, the other level with seven-digit SpawnSet
		// entries.
		DirtyChance = 30;


		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130030, 494, 493 }));

		Restrictions.Add(new MovesRestriction(Ye));

		DefineStars(pas, 150, 200);

		// mud appears only at [3,7] and [4,0]. The three wbDA cells, [1,5], [6,2] and [7,7], are
		// the cells ElementMatrix marks with Sp.
		BrickMatrix = new int[,]
		{ 
			{wbD,act,act,act,wbT,sth,sth,sth},
			{act,act,act,act,wbT,wbDA,sth,sth},
			{act,act,act,act,wbT,wbT,wbD,sth},
			{act,act,act,act,act,act,act,mud},
			{mud,act,act,act,act,act,act,act},
			{sth,wbD,wbT,wbT,act,act,act,act},
			{sth,sth,wbDA,wbT,act,act,wbT,wbT},
			{sth,sth,sth,wbT,act,act,wbT,wbDA}
		};	

		// The last row ends with a trailing comma, which adds no ninth row, so the grid still
		// matches Height 8.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Sp,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Sp,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Sp},
		};	

	}

	public void Level592()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]{Ye,Re,Ma,Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30140, 130020, 1005, 1003 }));

		Restrictions.Add(new MovesRestriction(17));

		DefineStars(pas, 150, 200);

		// Rows 5 and 6 use wbTGr and wbDAGr in a 2 by 2 block on each side of the open columns 3
		// and 4.
		BrickMatrix = new int[,]
		{ 
			{sth,sth,act,act,act,act,sth,sth},
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,wbTGr,wbTGr,act,act,wbTGr,wbTGr,sth},
			{sth,wbDAGr,wbTGr,act,act,wbTGr,wbDAGr,sth}
		};	

		// Sp sits on both wbDAGr cells, [6,1] and [6,6]. Fl runs across all of row 4 and down
		// columns 3 and 4 of rows 5 and 6.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
			{Rn,Sp,Rn,Fl,Fl,Rn,Sp,Rn}
		};		

	}  

	public void Level590()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]{Or,Re,Ma,Gr, Bl};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30040,602,606,603}));

		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);

		// Row 5 has a trailing comma after its eighth entry. C# ignores it, so the row still has 8
		// entries like the others.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,actF,grs,grs,actF,act,act},
			{grs,grs,grsF,grs,grs,grsF,grs,grs},
			{grs,grs,grsF,grs,grs,grsF,grs,grs},
			{act,act,actF,grs,grs,actF,act,act,},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act}
		};			

		// In columns 3 and 4, BBl and Fs alternate by row from row 2 to row 5, all on grs bricks.
		// This initializer also ends its last row with a trailing comma.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,BBl,BBl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Fs,Fs,Rn,Rn,Rn},
			{Rn,Rn,Rn,BBl,BBl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Fs,Fs,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};	

	} 

	public void Level587()
	{
		Width = 6;
		Height = 8;

		SpawnSet = new int[]{Ye,Re,Ma,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180040, 1152, 554 }));

		Restrictions.Add(new MovesRestriction(19));

		DefineStars(pas, 150, 200);

		// Row 6 is hay across the full width, between the grs block above and the open row 7.
		BrickMatrix = new int[,]
		{ 
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,grs,grs,grs,grs,act},
			{act,grs,grs,grs,grs,act},
			{act,grs,grs,grs,grs,act},
			{hay,hay,hay,hay,hay,hay},
			{act,act,act,act,act,act}
		};	

		// Ve fills all of row 7 below the hay row and the outer columns of rows 3 to 5 beside the
		// grs block, and Sh takes both ends of rows 1 and 2.
		ElementMatrix = new int[,]
		{ 
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Rn,Rn,Rn,Sh},
			{Sh,Rn,Rn,Rn,Rn,Sh},
			{Ve,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Ve},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Ve,Ve,Ve,Ve,Ve}
		};			

	} 
}
