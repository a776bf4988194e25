public partial class LevelSettings
{

	/// <summary>
	/// Level810 and every other level method in this class only assign members and call Add on
	/// VictoryConditions and Restrictions. Two of them also call Add on MaxCountElementsOnField.
	/// None of them reads anything back or returns a value.
	/// </summary>
	public void Level810 ()
	{

		// Width is the number of entries in each row of BrickMatrix and ElementMatrix, and Height
		// is the number of rows. Here that is seven rows of eight. Every level keeps this match,
		// so a resized board needs all four values changed together.
		Width=8;
		Height=7;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Re,Ma,Gr};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 40, 180040, 30060, 1501}));
		// Level810 allows 21 moves. The limit is the only argument that changes between levels'
		// MovesRestriction calls.
		Restrictions.Add(new MovesRestriction(21));

		// Every level method in this class passes the same ascending triple: 100, 150, 200.
		DefineStars (100, 150, 200);

		// The sth cells narrow row by row: three per side in row 0, two in row 1, one in row 2,
		// and none in rows 3 and 4. They then widen back to two per side in row 6. The 2x2 hay
		// block sits at rows 3-4, columns 3-4.
		BrickMatrix=new int[,]
			{
				{sth,sth,sth,hay,hay,sth,sth,sth},
				{sth,sth,actS,act,act,actS,sth,sth},
				{sth,actS,act,act,act,act,actS,sth},
				{act,act,act,hay,hay,act,act,act},
				{act,act,act,hay,hay,act,act,act},
				{sth,act,act,act,act,act,act,sth},
				{sth,sth,act,act,act,act,sth,sth}				
			};
		// Entries line up with BrickMatrix by [row, column]. The hay block's four cells still
		// receive Rn, and rows 3 and 4 hold 0 only in the edge columns.
		ElementMatrix=new int[,]
			{
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{0,Rn,Rn,Rn,Rn,Rn,Rn,0},
				{0,Rn, Rn, Rn, Rn, Rn,Rn,0},
				{Rn,Fl, Fl, Fl, Fl, Fl, Fl,Rn},
				{Rn,Rn,Sh, Sh, Sh, Sh, Rn,Rn}				
			};


	}


	public void Level808 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Ma};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 30100, 1502, 1504, 1505 }));
		// Level808 allows 16 moves.
		Restrictions.Add(new MovesRestriction( 16 ));

		DefineStars (100, 150, 200);

		// In each top corner, rows 0-2 alternate act and actF in a 3x3 checkerboard, and row 3
		// extends the pattern at both edges. Between the corners, a two-column sth channel runs
		// down rows 0-2.
		BrickMatrix=new int[,]
			{
				{act,actF,act,sth,sth,act,actF,act},
				{actF,act,actF,sth,sth,actF,act,actF},
				{act,actF,act,sth,sth,act,actF,act},
				{actF,act,sth,act,act,sth,act,actF},
				{sth,sth,act,act,act,act,sth,sth},
				{sth,act,act,act,act,act,act,sth},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}	

			};

		// Every actF cell in BrickMatrix holds Bl here. For example, (0,1) and (1,0) are actF and
		// hold Bl. Fl sits on the act cells (0,0), (0,7), (2,0) and (2,7).
		ElementMatrix=new int[,]
			{
				{Fl,Bl,Rn,Rn,Rn,Rn,Bl,Fl},
				{Bl,Rn,Bl,Rn,Rn,Bl,Rn,Bl},
				{Fl,Bl,Rn,Rn,Rn,Rn,Bl,Fl},
				{Bl,Rn,Rn,Rn,Rn,Rn,Rn, Bl},
				{Rn, Rn, Rn, Rn, Rn, Rn,Rn,Rn},
				{Rn,Rn,Rn, Rn, Rn, Rn, Rn,Rn},
				{Rn,Rn, Fl, Fl, Fl, Fl, Rn,Rn},
				{Rn,Fl,Ve, Ve, Ve, Ve, Fl,Rn}					
			};


	}



	public void Level814 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Re,Gr,Bl};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 40, 2256, 2251, 2253}));
		// Level814 allows 18 moves.
		Restrictions.Add(new MovesRestriction(18 ));

		DefineStars (100, 150, 200);

		// Columns 0-2 and 5-7 of rows 1-6 are grsF, except for act gaps at (2,1), (2,6), (5,1) and
		// (5,6). The 2x2 hay block fills the centre of rows 3-4.
		BrickMatrix=new int[,]
			{
				{act,act,act,act,act,act,act,act},
				{grsF,grsF,grsF,act,act,grsF,grsF,grsF},
				{grsF,act,grsF,act,act,grsF,act,grsF},
				{grsF,grsF,grsF,hay,hay,grsF,grsF,grsF},
				{grsF,grsF,grsF,hay,hay,grsF,grsF,grsF},
				{grsF,act,grsF,act,act,grsF,act,grsF},
				{grsF,grsF,grsF,act,act,grsF,grsF,grsF},
				{act,act,act,act,act,act,act,act}
			};
		// 0 appears at (2,1), (2,6), (6,1) and (6,6). The first two fall on act gaps inside the
		// grsF blocks, and the last two fall on grsF cells.
		ElementMatrix=new int[,]
			{
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,0,Rn,Rn,Rn,Rn,0,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn, 0, Rn, Rn, Rn, Rn,0,Rn},
				{Rn, Rn, Rn, Rn, Rn, Rn, Rn,Rn}					
			};


	}

	public void Level811 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Re,Ma};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 30070, 1405, 1404, 1403 }));
		// Level811 allows 13 moves, the fewest of any level in this class.
		Restrictions.Add(new MovesRestriction( 13 ));

		DefineStars (100, 150, 200);

		// sth runs along the anti-diagonal, at column 7 - row, from (0,7) to (7,0). grs fills the
		// lower-right triangle below it, growing from one cell in row 3 to five in row 7.
		BrickMatrix=new int[,]
			{
				{act,act,act,act,act,act,act,sth},
				{act,act,act,act,act,act,sth,act},
				{act,act,act,act,act,sth,act,act},
				{act,act,act,act,sth,act,act,grs},
				{act,act,act,sth,act,act,grs,grs},
				{act,act,sth,act,act,grs,grs,grs},
				{act,sth,act,act,grs,grs,grs,grs},
				{sth,act,act,grs,grs,grs,grs,grs}		
			};
		// Each row is the previous row shifted left by one cell with a new value appended. This
		// puts Rn on the same anti-diagonal as the sth bricks and Fl just left of it. Example: row
		// 0 ends Ro, Fl, Rn and row 1 ends Fl, Rn, Ye.
		ElementMatrix=new int[,]
			{

				{Or,Or,Ma,Ye,Ye,Ro,Fl,Rn},
				{Or,Ma,Ye,Ye,Ro,Fl,Rn,Ye},
				{Ma,Ye,Ye,Ro,Fl,Rn,Ye,Re},
				{Ye,Ye,Ro,Fl,Rn,Ye,Re,Ma},
				{Ye,Ro,Fl,Rn,Ye,Re,Ma, Ye},
				{Ro,Fl,Rn,Ye,Re,Ma,Ye,Re},
				{Fl,Rn,Ye,Re,Ma,Ye,Re,Or},
				{Rn,Ye,Re,Ma,Ye,Re,Or,Or}


			};
	}


	public void Level815 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Re,Ma,Gr,Bl};
		// (100-4)/4 is 96/4, which is 24 with no remainder. The entries are therefore 4, 24, 24,
		// 24, 24 and add to exactly 100. They pair by position with SpawnSet, so Or is the value
		// given 4.
		ChancesOfAppearing = new int[]{4,(100-4)/4,(100-4)/4,(100-4)/4,(100-4)/4};


		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{(1*5*2*2), 220060, 200020, 1501}));
		// The first order above is a constant expression: 1*5*2*2 = 20. The move limit here is 17.
		Restrictions.Add(new MovesRestriction(17)); 

		DefineStars (100, 150, 200);

		// Rows 0-2 of columns 1-6 are mostly sth. The exceptions are actS at (1,2), (1,5), (2,3)
		// and (2,4), and act at (2,2) and (2,5).
		BrickMatrix=new int[,]
			{
				{act,sth,sth,sth,sth,sth,sth,act},
				{act,sth,actS,sth,sth,actS,sth,act},
				{act,sth,act,actS,actS,act,sth,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}	

			};

		// Hs sits on the actS bricks at (1,2) and (1,5), and Ff sits just below on the act cells
		// (2,2) and (2,5). The bottom corners form Se clusters with 0 at (7,0) and (7,7).
		ElementMatrix=new int[,]
			{
				{Rn,Rn,Rn,Rn, Rn, Rn,Rn,Rn},
				{Rn,Rn,Hs,Rn, Rn, Hs,Rn,Rn},
				{Rn,Rn,Ff,Rn, Rn, Ff,Rn,Rn},
				{Rn,Rn,Rn, Rn, Rn, Rn, Rn,Rn},
				{Rn,Rn,Rn, Rn, Rn, Rn, Rn,Rn},
				{Rn,Rn,Rn, Rn, Rn, Rn, Rn,Rn},
				{Se,Se,Rn, Rn, Rn, Rn, Se,Se},
				{0,Se,Rn, Rn, Rn, Rn, Se,0}

			};
	}

	public void Level812 ()
	{

		Width=8;
		Height=6;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye, Or,Re,Ma,Bl};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ (20), 656, 654, 653}));
		// The parenthesised first order above is simply 20. The move limit here is 18.
		Restrictions.Add(new MovesRestriction(18 ));

		DefineStars (100, 150, 200);

		// actF cells surround the hay pair at (3,3) and (3,4): two above, and two on each side
		// across rows 2-3. Row 5 ends in a sth pair below them.
		BrickMatrix=new int[,]{

				{act,act,act,act,act,act,act,act},
				{act,act,act,actF,actF,act,act,act},
				{act,act,actF,act,act,actF,act,act},
				{act,act,actF,hay,hay,actF,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,sth,sth,act,act,act},

			};

		// Bl sits on every actF cell. FrB sits at (2,3) and (2,4), directly above the hay pair.
		// The Ve cells in rows 4-5 sit on act and sth bricks.
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Bl,Bl,Rn,Rn,Rn},
				{Rn,Rn,Bl,FrB,FrB,Bl,Rn,Rn},
				{Rn,Rn,Bl,Rn,Rn,Bl,Rn,Rn},
				{Rn,Rn,Ve,Ve,Ve,Ve,Rn,Rn},
				{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn}

			};
	}


	public void Level816 ()
	{

		Width=7;
		Height=7;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye, Or,Re,Ma};

		//VictoryConditions and Restrictions
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 20, 902, 704, 706}));
		Restrictions.Add(new MovesRestriction(18 ));

		DefineStars (100, 150, 200);

		// The hay block is the 2x2 square at rows 2-3, columns 1-2 of this seven-wide board.
		BrickMatrix=new int[,]{

				{act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act},
				{act,hay,hay,act,act,act,act},
				{act,hay,hay,act,act,act,act},
				{act,act,act,act,act,act,act},
				{act, act, act, act, act, act,act},
				{act,act,act,act,act,act,act},

			};

		// Two Ve entries, at (3,1) and (3,2), sit on hay cells, and the whole last row is Ve. The
		// 0 entries are at (4,0) and (5,0).
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Ve,Rn,Rn,Ve,Rn,Rn,Rn},
				{Rn,Ve,Ve,Rn,Rn,Rn,Rn},
				{0,Rn,Rn,Rn,Rn,Rn,Rn},
				{0,Rn,Rn,Rn,Rn,Rn,Rn},
				{Ve,Ve,Ve,Ve,Ve,Ve,Ve}				

			};
	}

	public void Level813 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Re,Bl,Gr};

		// 58*10 is 580. It is passed as the second RacoonCondition argument alongside the
		// four-entry array. Level833 passes 420 in the same position.
		VictoryConditions.Add(new RacoonCondition(new int[]{ 11, 16, 13, 12 }, 58*10));
		Restrictions.Add(new MovesRestriction(20 ));

		DefineStars (100, 150, 200);

		// Columns 0-1 and 6-7 of rows 0-4 alternate mud and sth like a checkerboard, and the two
		// sides mirror each other. actF appears only at (5,1) and (5,6).
		BrickMatrix=new int[,]{

				{mud,sth,sth,act,act,sth,sth,mud},
				{sth,mud,act,act,act,act,mud,sth},
				{mud,sth,act,act,act,act,sth,mud},
				{sth,mud,act,act,act,act,mud,sth},
				{mud,sth,act,act,act,act,sth,mud},
				{sth,actF, act, act, act, act,actF,sth},
				{sth,act,act,act,act,act,act,sth},
				{sth,sth,act,act,act,act,sth,sth},

			};

		// The only non-Rn entries are the two Gs at (4,0) and (4,7). Both lie on mud bricks.
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Gs,Rn,Rn,Rn,Rn,Rn,Rn,Gs},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}	

			};
	}

	public void Level820 ()
	{

		Width=7;
		Height=7;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Re,Bl,Gr,Ma};
		// The chances 24 + 25 + 25 + 25 + 1 add to 100. Paired with SpawnSet by position, Ma gets
		// 1.
		ChancesOfAppearing = new int[]{24, 25, 25, 25, 1};

		VictoryConditions.Add(new FruitOrdersCondition( new int[] { 180010, 10, (1001), (1003) }));
		Restrictions.Add(new MovesRestriction( 15 ));

		DefineStars (100, 150, 200);

		// hay appears only at (0,4) and (2,4). The sth cells cut the corners into an octagon, with
		// row 0 keeping just columns 3-4 open.
		BrickMatrix=new int[,]{

				{sth,sth,sth,act,hay,sth,sth},
				{sth,sth,act,act,act,act,sth},
				{sth,act,act,act,hay,act,act},
				{act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act},
				{sth,act,act,act,act,act,sth},
				{sth,sth,sth,act,act,sth,sth}

			};

		// Sh is placed at (4,0) on the left edge, and 0 at (6,3) in the bottom row's middle.
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Sh,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,0,Rn,Rn,Rn}

			};


	}

	public void Level817 ()
	{

		Width=8;
		Height=7;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Bl,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 220060, 180010, 2006, 2006}));
		Restrictions.Add(new MovesRestriction( 22 ));

		DefineStars (100, 150, 200);

		// sth fills columns 2-5 of rows 3-5 and columns 3-4 of row 6, plus (0,2) and (0,5). actF
		// lines columns 2 and 5 of rows 1-2. hay fills the bottom-right corner.
		BrickMatrix=new int[,]{

				{act,act,sth,act,act,sth,act,act},
				{act,act,actF,act,act,actF,act,act},
				{act,act,actF,act,act,actF,act,act},
				{act,act,sth, sth, sth,sth,act,act},
				{act,act,sth, sth, sth,sth,act,act},
				{act,act,sth, sth, sth,sth,hay,hay},
				{act,act,act, sth, sth,hay,hay,hay},

			};

		// The Se pairs in columns 3-4 of rows 0-2 sit between the two actF columns. Sh is at
		// (6,1).
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Se,Se,Rn,Rn,Rn},
				{Rn,Rn,Rn,Se,Se,Rn,Rn,Rn},
				{Rn,Rn,Rn,Se,Se,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Sh,Rn,Rn,Rn,Rn,Rn,Rn},

			};
	}

	public void Level818 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Re,Ma,Hs};
		// Hs appears both in SpawnSet and as the key added here with 2. Level826 does the same
		// with Gs.
		MaxCountElementsOnField.Add (Hs, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{  40, 1006, 1004, 1005}));
		Restrictions.Add(new MovesRestriction( 20 ));

		DefineStars (100, 150, 200);
		BrickMatrix=new int[,]{
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
		// Ve frames columns 0 and 7 from row 1 down and fills row 7. Row 0 holds colours even on
		// its sth corners, and 0 fills (5,1), (5,6), (6,1) and (6,6).
		ElementMatrix=new int[,]{

			{Ye,Or,Ye,Or,Ma,Ye,Or,Ye},
			{Ve,Ye,Or,Ma,Ye,Or,Ma,Ve},
			{Ve,Or,Ma,Ye,Or,Ma,Ye,Ve},
			{Ve,Ma,Ye,Or,Ma,Ye,Or,Ve},
			{Ve,Ye,Or,Ma,Ye,Or,Ma,Ve},
			{Ve,0,Ma,Ye,Or,Ma,0,Ve},
			{Ve, 0, Ye, Or, Ma, Or,0,Ve},
			{Ve,Ve,Ve,Ve,Ve,Ve,Ve,Ve}				
		};
	}

	public void Level819 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Re,Bl,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ (20), 220080, 130020, 1001 }));
		Restrictions.Add(new MovesRestriction(24 ));

		DefineStars (100, 150, 200);

		// wbDA sits at (1,1) and (1,6), and hay at (7,1) and (7,6), in the same two columns.
		BrickMatrix=new int[,]{
			{sth,act,act,act,act,act,act,sth},
			{sth,wbDA,act,act,act,act,wbDA,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,hay,act,act,act,act,hay,act}
		};
		// Sp sits on the wbDA cells, and 0 sits directly above them. Se runs down columns 1 and 6
		// from row 4 and ends on the hay cells.
		ElementMatrix=new int[,]{
			{Rn,0,Rn,Rn,Rn,Rn,0,Rn},
			{Rn,Sp,Rn,Rn,Rn,Rn,Sp,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Se,Rn,Rn,Rn,Rn,Se,Rn},
			{Rn,Se,Rn,Rn,Rn,Rn,Se,Rn},
			{Rn,Se,Rn,Rn,Rn,Rn,Se,Rn},
			{Rn,Se,Rn,Rn,Rn,Rn,Se,Rn}				
		};
	}


	public void Level824 ()
	{

		Width=8;
		Height=8;
		SpawnSet = new int[]{Ye,Or,Bl,Gr};
		// 100-33-33-33 is 1, so the chances are 33, 1, 33, 33 and add to 100. Or gets 1.
		ChancesOfAppearing = new int[]{33,(100-33-33-33),33,33};

		// The constant expressions evaluate to 10, 4001 and 4005.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ (1+9), 220200, (1000*4+1), (1000*4+5) }));
		Restrictions.Add(new MovesRestriction(20 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
		// Se runs along the anti-diagonal from (0,7) to (7,0). Below it, Se and Ro alternate, and
		// 0 marks the two remaining corners (0,0) and (7,7).
		ElementMatrix=new int[,]{
			{0,Rn,Rn,Rn,Rn,Rn,Rn,Se},
			{Rn,Rn,Rn,Rn,Rn,Rn,Se,Ro},
			{Rn,Rn,Rn,Rn,Rn,Se,Ro,Se},
			{Rn,Rn,Rn,Rn,Se,Ro,Se,Ro},
			{Rn,Rn,Rn,Se,Ro,Se,Ro,Se},
			{Rn,Rn,Se,Ro,Se,Ro,Se,Ro},
			{Rn,Se,Ro,Se,Ro,Se,Ro,Se},
			{Se,Ro,Se,Ro,Se,Ro,Se,0}				
			};
	}


	public void Level821 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Re,Bl};

		// 2*2*2*5 is 40.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 220120, 1806, 1805, (2*2*2*5) }));
		Restrictions.Add(new MovesRestriction(18 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,hay,hay,act,act,act},
			{act,act,act,hay,hay,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
		// A Se ring over rows 2-5, columns 2-5 encloses four Fl that sit exactly on the hay block.
		// The 0 entries mark (1,1), (1,6), (6,1) and (6,6).
		ElementMatrix=new int[,]{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,0,Rn,Rn,Rn,Rn,0,Rn},
			{Rn,Rn,Se,Se,Se,Se,Rn,Rn},
			{Rn,Rn,Se,Fl,Fl,Se,Rn,Rn},
			{Rn,Rn,Se,Fl,Fl,Se,Rn,Rn},
			{Rn,Rn,Se,Se,Se,Se,Rn,Rn},
			{Rn,0,Rn,Rn,Rn,Rn,0,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}				
			};
	}

	public void Level825 ()
	{

		Width=6;
		Height=6;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Re,Ma,Bl};
		ChancesOfAppearing = new int[]{35,35,Ye,Ye};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 30080, 302, 404, 403 }));
		Restrictions.Add(new MovesRestriction(Or ));

		DefineStars (100, 150, 200);

		// grs and hay together cover both diagonals of the 6x6 board: grs at the four corners and
		// at (1,1), (2,3), (3,2) and (4,4), with hay on the rest.
		BrickMatrix=new int[,]{
			{grs,act,act,act,act,grs},
			{act,grs,act,act,hay,act},
			{act,act,hay,grs,act,act},
			{act,act,grs,hay,act,act},
			{act,hay,act,act,grs,act},
			{grs,act,act,act,act,grs}				
		};

		// Fl appears on every grs and hay cell and nowhere else. 0 sits at (1,0) and (4,5).
		ElementMatrix=new int[,]{
			{Fl,Rn,Rn,Rn,Rn,Fl},
			{0,Fl,Rn,Rn,Fl,Rn},
			{Rn,Rn,Fl,Fl,Rn,Rn},
			{Rn,Rn,Fl,Fl,Rn,Rn},
			{Rn,Fl,Rn,Rn,Fl,0},
			{Fl,Rn,Rn,Rn,Rn,Fl},			
			};


	}


	public void Level822 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Re,Bl,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 40, 20, 1605, 1603 }));
		// Level822 allows 30 moves, the most in this class.
		Restrictions.Add(new MovesRestriction(30 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,hay,hay,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,sth,sth,sth,sth,sth,sth,act}
		};
		// Fl fills rows 4-5 and row 6 except columns 3-4. The hay cells (5,3) and (5,4) therefore
		// hold Fl, while the sth cells under them hold Rn.
		ElementMatrix=new int[,]{
			{0,Rn,Rn,0,0,Rn,Rn,0},
			{0,Rn,Rn,Rn,Rn,Rn,Rn,0},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Fl,Fl,Fl,Rn,Rn,Fl,Fl,Fl},
			{0,Rn,Rn,Rn,Rn,Rn,Rn,0}

		};
	}

	public void Level826 ()
	{

		Width=8;
		Height=8;


		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Ma,Gr,Gs};
		MaxCountElementsOnField.Add (Gs, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] {1506, 702, 1504, 1501}));
		Restrictions.Add(new MovesRestriction( 20 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{sth,sth,sth,act,act,sth,sth,sth},
			{sth,sth,act,act,act,act,sth,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{sth,sth,act,act,act,act,sth,sth},
			{sth,sth,sth,act,act,sth,sth,sth}
		};
		// Two Gs are preset, at (1,4) and (2,2), matching the 2 paired with Gs above. Ve forms a V
		// that descends from the edges of row 4 to (7,3) and (7,4).
		ElementMatrix=new int[,]{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Gs,Rn,Rn,Rn},
			{Rn,Rn,Gs,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn,Rn,Rn}
							
			};
	}




	public void Level823 ()
	{

		Width=6;
		Height=6;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Ma,Gr};

		// 30 *2 evaluates to 60.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 30 *2, 502, 1251, 1256 }));
		Restrictions.Add(new MovesRestriction( 23 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act}

		};

		// Column 0 is all Ve. Column 5 holds Hs in rows 0, 1, 4 and 5, with 0 in rows 2-3.
		ElementMatrix= new int[,]{
			{Ve,0,Rn,Rn,Rn,Hs},
			{Ve,0,Rn,Rn,Rn,Hs},
			{Ve,Rn,Rn,Rn,Rn,0},
			{Ve,Rn,Rn,Rn,Rn,0},
			{Ve,0,Rn,Rn,Rn,Hs},
			{Ve,0,Rn,Rn,Rn,Hs}
			};
	}



	public void Level830 ()
	{

		Width=8;
		Height=5;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Or,Bl,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 30, 100, 851, 856}));
		Restrictions.Add(new MovesRestriction(23 ));

		DefineStars (100, 150, 200);

		// hay zigzags between columns 4 and 3 from row to row. actS marks the edge cells (1,0) and
		// (1,7).
		BrickMatrix=new int[,]{
			{sth,act,act,act,hay,act,act,sth},
			{actS,act,act,hay,act,act,act,actS},
			{act,act,act,act,hay,act,act,act},
			{act,act,act,hay,act,act,act,act},
			{sth,act,act,act,hay,act,act,sth}
		};
		// Columns 3 and 4 are 0 in every row, covering each hay cell. The edge columns hold 0 in
		// rows 1-3.
		ElementMatrix=new int[,]{
			{Rn,Rn,Rn,0,0,Rn,Rn,Rn},
			{0,Rn,Rn,0,0,Rn,Rn,0},
			{0,Rn,Rn,0,0,Rn,Rn,0},
			{0,Rn,Rn,0,0,Rn,Rn,0},
			{Rn,Rn,Rn,0,0,Rn,Rn,Rn}

		};

	}

	public void Level827 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Ye,Re,Bl,Sn1,Sn2};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 220040, 10150, 1955, 1953}));
		Restrictions.Add(new MovesRestriction( 21 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
		// Rows 4-7 alternate Sn and Sn1 in a checkerboard, apart from 0 at (7,3) and (7,4).
		// SpawnSet lists Sn1 and Sn2, while this matrix uses Sn and Sn1.
		ElementMatrix=new int[,]{
			{0,Rn,Rn,Rn,Rn,Rn,Rn,0},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,0,0,Rn,Rn,Rn},
			{Sn,Sn1,Sn,Sn1,Sn,Sn1,Sn,Sn1},
			{Sn1,Sn,Sn1,Sn,Sn1,Sn,Sn1,Sn},
			{Sn,Sn1,Sn,Sn1,Sn,Sn1,Sn,Sn1},
			{Sn1,Sn,Sn1,0,0,Sn,Sn1,Sn}

		};

	}

	public void Level831 ()
	{

		Width=8;
		Height=8;

		//set of colors which will appear in this level

		SpawnSet = new int[]{Ye,Re,Bl,Gr};

		VictoryConditions.Add(new FruitOrdersCondition(
							  new int[] { 20, 130020, 1502, 1505  }
							  ));
		Restrictions.Add(new MovesRestriction( 16 ));

		DefineStars (100, 150, 200);

		// wbDAWh sits at the edge cells (3,0) and (3,7), and wbDH at (7,3) and (7,4) between the
		// bottom sth corners.
		BrickMatrix=new int[,]{

				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{wbDAWh,act,act,act,act,act,act,wbDAWh},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{sth,act,act,act,act,act,act,sth},
				{sth,sth,act,wbDH,wbDH,act,sth,sth},
			};

		// Sp sits on both wbDAWh cells. 0 sits at (5,3) and (5,4).
		ElementMatrix=new int[,]{

				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Sp,Rn,Rn,Rn,Rn,Rn,Rn,Sp},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,0,0,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}

			};
	}

	public void Level828 ()
	{

		Width=7;
		Height=8;

		//set of colors which will appear in this level
		SpawnSet = new int[]{Or,Ma,Gr};


		VictoryConditions.Add(new FruitOrdersCondition(new int[]{ 220200, 2751, 2754, 2756 }));
		Restrictions.Add(new MovesRestriction( 15 ));

		DefineStars (100, 150, 200);

		// Columns 2-4 run full height, and rows 2-3 span the full width. The rest is sth, forming
		// a plus shape.
		BrickMatrix=new int[,]{

				{sth,sth,act,act,act,sth,sth},
				{sth,sth,act,act,act,sth,sth},
				{act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act},
				{sth,sth,act,act,act,sth,sth},
				{sth,sth,act,act,act,sth,sth},
				{sth,sth,act,act,act,sth,sth},
				{sth,sth,act,act,act,sth,sth},

			};

		// Rows 0-3 of the centre column block are preset with the three SpawnSet colours. Se fills
		// the side arms of rows 2-3 and columns 2-4 of rows 4-7.
		ElementMatrix = new int[,]{

				{Rn,Rn,Or,Gr,Gr,Rn,Rn},
				{Rn,Rn,Or,Or,Gr,Rn,Rn},
				{Se,Se,Gr,Or,Or,Se,Se},
				{Se,Se,Gr,Gr,Ma,Se,Se},
				{Rn,Rn,Se,Se,Se,Rn,Rn},
				{Rn,Rn,Se,Se,Se,Rn,Rn},
				{Rn,Rn,Se,Se,Se,Rn,Rn},
				{Rn,Rn,Se,Se,Se,Rn,Rn},

			};
	}


	public void Level833 ()
	{

		Width=8;
		Height=6;

		//set of colors which will appear in this level
		SpawnSet = new int[]{1000011, 1000015, 1000014,1000012 };

		// The second argument here is 420, where Level813 passes 580.
		VictoryConditions.Add(new RacoonCondition(new int[]{ 11, 13, 14, 12 }, 420));
		Restrictions.Add(new MovesRestriction( 23 ));

		DefineStars (100, 150, 200);

		BrickMatrix=new int[,]{

				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},

			};

		// Rows 2-5, the grs rows, are entirely Fl. Rows 0-1 use the same seven-digit literals as
		// SpawnSet, plus 1000013.
		ElementMatrix = new int[,]{

				{1000015,1000015, 1000013, 1000015, 1000015, 1000014, 1000015,1000015},
				{1000013,1000013,1000012,1000012,1000014,1000012, 1000014,1000014},
				{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl}, 
				{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
				{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
				{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl}

			};
	}

}
