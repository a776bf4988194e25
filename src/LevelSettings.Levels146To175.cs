/*
 * Sets up the board for one level per method on the partial LevelSettings class, each method
 * writing the same group of members on the instance it runs on. A method sets the size, the spawn
 * set and, in some levels, a matching ChancesOfAppearing table. It then adds victory conditions
 * and restrictions, calls DefineStars, and fills BrickMatrix and ElementMatrix cell by cell. In
 * both matrices the first index is the row as written and the second is the column. Conditions,
 * restrictions, intros and element counts are appended through Add, so those collections must
 * already exist when a method runs.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// The top two rows are sth walls around a two-cell act gap in columns 3 and 4. Below them are
	/// two full grs rows, then a grs frame around the act area of rows 4 to 7.
	/// </summary>
	public void Level153 ()
	{
		// Every method here sets 8 by 8 and writes eight rows of eight entries in both matrices.
		// C# rejects a rectangular initializer whose rows differ in length, so an edit that drops
		// a cell fails at compile time.
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Or, Re, Gr, Bl, Ye}; 
		// Each weight lines up by position with a SpawnSet entry, five each, and they add to 100:
		// 27+27+27+13+6.
		ChancesOfAppearing = new int[] {27, 27, 27, 13, 6};

		VictoryConditions.Add(new FruitOrdersCondition (new int[] {30060, 85, 362} ));
		Restrictions.Add(new MovesRestriction(10));
		// Every level in this file passes the same three arguments to DefineStars, so a change
		// meant for all of them has to be repeated in each method.
		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,] 
		{ 
			{pas, pas, sth, act, act, sth, pas, pas},
			{pas, pas, sth, act, act, sth, pas, pas},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{grs, act, act, act, act, act, act, grs},
			{grs, act, act, act, act, act, act, grs},
			{grs, act, act, actF, actF, act, act, grs},
			{grs, act, act, actF, actF, act, act, grs}
		};
		
		// The Fl entries trace a U over rows 4 to 7. The four Ye cells sit exactly on the four
		// actF bricks at rows 6 and 7, columns 3 and 4.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Fl, Rn, Ye, Ye, Rn, Fl, Rn},
			{Rn, Fl, Rn, Ye, Ye, Rn, Fl, Rn}
		};
	}	

	/// <summary>
	/// The only level here that uses RacoonCondition, passing three SpawnSet values and 288. No
	/// ChancesOfAppearing is assigned in this method.
	/// </summary>
	public void Level147 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Or, Re, Gr, Ye}; 

		VictoryConditions.Add (new RacoonCondition (new int[] {Gr, Or, Re} ,288));
				
		Restrictions.Add (new MovesRestriction(25));
		DefineStars (pas, 150, 200);
		
		// The trailing comma after the last row is legal in C# and adds no row. grs runs
		// diagonally from the top-left and mud from the top-right, meeting in row 3. A block of
		// act, three rows by four columns, fills the bottom-right.
		BrickMatrix = new int[,] 
		{ 
			{grs, sth, sth, sth, sth, sth, sth, mud},
			{grs, grs, sth, sth, sth, sth, mud, mud},
			{sth, grs, grs, sth, sth, mud, mud, sth},
			{grs, sth, sth, grs, mud, sth, sth, mud},
			{sth, grs, grs, sth, sth, mud, mud, sth},
			{sth, sth, grs, grs, act, act, act, act},
			{sth, grs, grs, grs, act, act, act, act},
			{sth, grs, grs, grs, act, act, act, act},

		};
		
		// The three Fl cells at (5,5), (6,4) and (7,5) all lie inside that act block.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn}
		};
	}	

	/// <summary>
	/// The only BrickMatrix in this file that uses actS, placed at row 6, column 7, next to two
	/// actF cells.
	/// </summary>
	public void Level152 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Re, Gr}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {80010, 905, 902, 903} ));
		Restrictions.Add (new MovesRestriction(15));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, sth, sth, sth, sth},
			{act, act, act, act, sth, act, act, act},
			{act, act, act, act, sth, actF, actF, actS},
			{act, act, act, act, sth, act, act, act}

		};
		
		// Ve runs down column 3 from row 3 and along row 3 from column 3, wrapping the sth L of
		// BrickMatrix one cell further out. Inside the corner, row 6 holds Bl, Bl and Re on the
		// actF, actF and actS cells.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Ve, Ve, Ve},
			{Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Rn, Eg1, Fl, Fl},
			{Rn, Rn, Rn, Ve, Rn, Bl, Bl, Re},
			{Rn, Rn, Rn, Ve, Rn, Eg, Eg1, Eg1}
		};
	}	

	public void Level151 ()
	{	
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Re, Gr, Ye}; 
		// The weights add to 45+45+10 = 100, in SpawnSet order, so Ye gets the smallest weight.
		ChancesOfAppearing = new int[] {45, 45, 10};

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {1501, 1503, 602} ));
		
		Restrictions.Add (new MovesRestriction(15));			
		DefineStars (pas, 150, 200);

		// Columns 2 and 5 are sth except in rows 2 and 5, which are act across the whole row.
		// ElementMatrix puts Ve on exactly those four gap cells.
		BrickMatrix = new int[,] 
		{ 
			{grs, grs, sth, grs, grs, sth, grs, grs},
			{grs, grs, sth, grs, grs, sth, grs, grs},
			{act, act, act, act, act, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, sth, act, act, sth, act, act}
		};
		
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}	

	/// <summary>
	/// mud fills columns 2 to 5 of rows 0 to 2 and narrows to columns 3 and 4 in row 3, edged by
	/// sth. Below are three open act rows and a bottom row of grs.
	/// </summary>
	public void Level159 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Re, Bl, Gr}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {30040, 701, 703, 705}));
		 	 
		Restrictions.Add (new MovesRestriction(25));
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new int[,] 
		{ 
			{act, sth, mud, mud, mud, mud, sth, act},
			{act, sth, mud, mud, mud, mud, sth, act},
			{act, sth, mud, mud, mud, mud, sth, act},
			{act, sth, sth, mud, mud, sth, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, grs, grs, grs, grs, grs}
		};
		
		// The four Fl cells in row 4, columns 2 to 5, lie on the first act row below the mud
		// block.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}	

	public void Level146 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Re, Ye, Bl, Gr, Eg}; 
		// The weights add to 28+18*4 = 100, and Eg is spawned at the same weight as three of the
		// other entries.
		ChancesOfAppearing = new int[] {28, 18, 18, 18, 18};
		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {80020, 30080, 403} ));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);
		
		// The top four rows alternate act and sth in a checkerboard, with rows 0 and 2 starting on
		// act and rows 1 and 3 on sth. Rows 4 to 7 are all act.
		BrickMatrix = new int[,] 
		{ 
			{act, sth, act, sth, act, sth, act, sth},
			{sth, act, sth, act, sth, act, sth, act},
			{act, sth, act, sth, act, sth, act, sth},
			{sth, act, sth, act, sth, act, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};
		
		// Fl pairs stand in columns 2 and 6 of rows 4 and 5, and in columns 0 and 4 of rows 6 and
		// 7, all on act cells.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Fl, Rn, Rn, Rn, Fl, Rn},
			{Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn}
		};
	}	

	public void Level156 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Gr, Ye, Ma, Sn2, Or, Re}; 
		// The weights add to 30+20+20+22+5+3 = 100. Or and Re get the two smallest weights, and
		// they are the values ElementMatrix places on the actF column.
		ChancesOfAppearing = new int[] {30, 20, 20, 22, 5, 3};

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {226, 63, 1401, 10180} ));
		Restrictions.Add (new MovesRestriction(30));
		DefineStars (pas, 150, 200);
		
		// grs runs down columns 1 and 6 and reaches columns 2 and 5 in rows 0 and 1. actF fills
		// columns 3 and 4 from row 4 to row 7.
		BrickMatrix = new int[,] 
		{ 
			{sth, act, grs, sth, sth, grs, act, sth},
			{act, grs, grs, act, act, grs, grs, act},
			{act, grs, act, act, act, act, grs, act},
			{act, grs, act, act, act, act, grs, act},
			{act, grs, act, actF, actF, act, grs, act},
			{act, grs, act, actF, actF, act, grs, act},
			{act, grs, act, actF, actF, act, grs, act},
			{act, grs, act, actF, actF, act, grs, act}
		};
		
		// Or sits on the upper two actF rows and Re on the lower two, so all eight actF cells
		// start occupied.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Or, Or, Rn, Rn, Rn},
			{Rn, Rn, Rn, Or, Or, Rn, Rn, Rn},
			{Rn, Rn, Rn, Re, Re, Rn, Rn, Rn},
			{Rn, Rn, Rn, Re, Re, Rn, Rn, Rn}
		};
	}		

	public void Level148 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Bl, Gr}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {30050, 202, 205} ));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);
		
		// mud fills columns 0 to 2 and 5 to 7 of the top three rows. Rows 3 to 7 scatter sth and
		// grs among act.
		BrickMatrix = new int[,] 
		{ 
			{mud, mud, mud, sth, grs, mud, mud, mud},
			{mud, mud, mud, act, sth, mud, mud, mud},
			{mud, mud, mud, sth, act, mud, mud, mud},
			{sth, act, sth, grs, sth, act, sth, grs},
			{grs, sth, act, sth, grs, sth, act, sth},
			{act, act, act, act, sth, act, act, act},
			{act, act, act, sth, act, act, act, act},
			{act, act, act, grs, sth, act, act, act}
		};
		
		// Each of the five Fl cells, at (1,3), (2,4), (3,1), (3,5) and (5,3), lies on an act
		// brick.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}	

	public void Level158 ()
	{
		Width = 8;
		Height = 8;
		
		// Six spawn entries with no ChancesOfAppearing table in this method.
		SpawnSet = new int[] {Ye, Or, Re, Ma, Gr, Bl}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {301, 306, 303, 304} ));
		 
		Restrictions.Add (new MovesRestriction(26));
		DefineStars (pas, 150, 200);

		// Rows alternate grs and mud, starting with grs in row 0, so no cell in this layout is act
		// or sth.
		BrickMatrix = new int[,] 
		{ 
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{mud, mud, mud, mud, mud, mud, mud, mud},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{mud, mud, mud, mud, mud, mud, mud, mud},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{mud, mud, mud, mud, mud, mud, mud, mud},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{mud, mud, mud, mud, mud, mud, mud, mud}
		};
		
		// Or and Re cluster in rows 1 and 2. Or sits at (1,4), (1,5) and (2,6), and Re at (2,2),
		// (2,4) and (2,5).
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Or, Or, Rn, Rn},
			{Rn, Rn, Re, Rn, Re, Re, Or, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}	

	public void Level149 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Or, Re, Gr}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {10020, 502, 806, 803} ));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);
		
		// grsF spans all of row 5 and rows 3 and 4 outside columns 3 and 4, plus two cells in row
		// 2. actF sits at columns 0, 2, 5 and 7 of row 7.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, grsF, grsF, act, act, act},
			{grsF, grsF, grsF, act, act, grsF, grsF, grsF},
			{grsF, grsF, grsF, act, act, grsF, grsF, grsF},
			{grsF, grsF, grsF, grsF, grsF, grsF, grsF, grsF},
			{act, act, act, act, act, act, act, act},
			{actF, act, actF, act, act, actF, act, actF}
		};
		
		// Sn2 lands on the four actF cells of row 7 and on two cells of row 1. Bl and Ve form a
		// block in rows 3 to 5 that mirrors left to right, with Ve on the act cells of rows 3 and
		// 4, columns 3 and 4.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Sn2, Rn, Rn, Rn, Rn, Sn2, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Bl, Bl, Ve, Ve, Bl, Bl, Rn},
			{Rn, Bl, Bl, Ve, Ve, Bl, Bl, Rn},
			{Bl, Rn, Rn, Bl, Bl, Rn, Rn, Bl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sn2, Rn, Sn2, Rn, Rn, Sn2, Rn, Sn2}
		};
	}	
	
	public void Level161 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Gr, Or, Ma, Re, Ye, Bl, Gs}; 
		ChancesOfAppearing = new int[] {17, 17, 17, 17, Or, Ye, 1};

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {451, 456, 454, 453} ));
		Restrictions.Add (new MovesRestriction(23));
		DefineStars (pas, 150, 200);
		
		// sth runs down column 7 in rows 1 to 3 and column 0 in rows 4 to 6, so the layout looks
		// the same turned half a turn.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};
		
		// The Gs and Bl pairs keep that half-turn symmetry: Gs at (2,3) matches Gs at (5,4), and
		// Bl at (2,4) matches Bl at (5,3).
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Gs, Bl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Gs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};

		// The intro text is read from LocalizationManager.Instance when this method runs, so that
		// instance must be available before the level is built. The Vector3.zero arguments are
		// what the UnityEngine import serves.
		Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro44), new GamePosition(3, 5), true, GamePosition.RangeToArray(3, 5, 4, 5), HelperPosition.Bottom, Vector3.zero, Vector3.zero));
	}	

	public void Level172 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Bl, Re, Ma, Gr, Gs}; 
		// The weights add to 20+20+20+19+20+1 = 100, with Gs at 1.
		ChancesOfAppearing = new int[] {20, 20, 20, 19, 20, 1};

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {802, 603, 601} ));
		Restrictions.Add (new MovesRestriction(24));
		DefineStars (pas, 150, 200);

		// mud fills row 7 and the ends of row 6, and breaks row 4 into act gaps. sth stands in
		// columns 2 and 5 of rows 1 and 2 and at the outer columns of rows 2 and 3.
		BrickMatrix = new int[,]
		{
			{act, act, act, act, act, act, act, act},
			{act, act, sth, act, act, sth, act, act},
			{sth, act, sth, act, act, sth, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, mud, act, mud, mud, act, mud, act},
			{act, act, act, act, act, act, act, act},
			{mud, act, act, act, act, act, act, mud},
			{mud, mud, mud, mud, mud, mud, mud, mud}
		};
		
		// Bl at row 4, columns 2 and 5, lands on two act gaps in that mud row, with Gs directly
		// below in row 5.
		ElementMatrix = new int[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Bl, Rn, Rn, Bl, Rn, Rn},
			{Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};					
	}		

	public void Level164 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Gr, Bl, Sn, Sn1, Sn2}; 
		// The weights add to 20+20+20+18+18+4 = 100 across the six spawn entries.
		ChancesOfAppearing = new int[] {20, 20, 20, 18, 18, 4};
		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {10050, 255, 251, 252} ));
		Restrictions.Add (new MovesRestriction(30));

		// Of the levels in this file, only this one sets RabbitEnabled.
		RabbitEnabled = true;
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new int[,] 
		{ 
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, mud, act, act, sth},
			{act, act, mud, act, act, act, act, act},
			{act, mud, act, act, act, act, mud, act},
			{act, act, act, mud, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{sth, grs, grs, grs, grs, grs, grs, sth}
		};
		
		// Every cell is Rn, so nothing is placed at a fixed position.
		ElementMatrix = new int[,] 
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

	public void Level163 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Bl, Re, Or, Gr, Gs}; 
		ChancesOfAppearing = new int[] {23, 23, 23, Ye, Ye, 1};
		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {302, 305, 303} ));
		Restrictions.Add (new MovesRestriction(22));
		DefineStars (pas, 150, 200);
		
		// Columns 2 and 5 are the only act cells in rows 0 to 3, forming two narrow shafts that
		// open into row 4. mud lines rows 5 and 7.
		BrickMatrix = new int[,] 
		{
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, mud, act, mud, mud, act, mud, act},
			{act, act, act, act, act, act, act, act},
			{act, mud, mud, mud, mud, mud, mud, act}
		};
		
		// The two Gs entries sit at the tops of those shafts, in row 0, columns 2 and 5.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};	
	}	

	public void Level162 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Or, Re, Bl, Gr}; 
		// Of the levels in this file, only this one sets DirtyChance.
		DirtyChance = 100;
		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {505, 502} ));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);
		
		// A full grs row at row 3 narrows to columns 2 to 5 in row 4 and to columns 3 and 4 in row
		// 5. sth fills the two bottom corners.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, act, grs, grs, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}

		};
		
		// Every cell is Rn, so no element is fixed in place.
		ElementMatrix = new int[,] 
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

	public void Level174 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Re, Bl, Gs}; 
		// The weights add to 33*3+1 = 100, with Gs at 1.
		ChancesOfAppearing = new int[] {33, 33, 33, 1};

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {30040, 1003, 1005, 1002} ));
		Restrictions.Add (new MovesRestriction(25));

		DefineStars (pas, 150, 200);
		
		// The layout is symmetric both ways: row 7 repeats row 0, row 6 repeats row 1 and so on,
		// and each row reads the same reversed.
		BrickMatrix = new int[,] 
		{ 
			{act, mud, act, sth, sth, act, mud, act},
			{mud, act, mud, sth, sth, mud, act, mud},
			{act, mud, act, mud, mud, act, mud, act},
			{sth, sth, mud, act, act, mud, sth, sth},
			{sth, sth, mud, act, act, mud, sth, sth},
			{act, mud, act, mud, mud, act, mud, act},
			{mud, act, mud, sth, sth, mud, act, mud},
			{act, mud, act, sth, sth, act, mud, act}
		};
		
		// The Gs cells at (0,1), (1,7) and (2,3) break that symmetry. The 2 by 2 Fl block sits on
		// the act cells at the centre.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Gs, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Gs},
			{Rn, Rn, Rn, Gs, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};	
	}	

	public void Level166 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Re, Ma}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {80020, act, actF, sth}));
		
		Restrictions.Add (new MovesRestriction(Or));
		DefineStars (pas, 150, 200);
		
		// actF forms two mirrored clusters in rows 4 to 6, one in columns 0 to 2 and one in
		// columns 5 to 7.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, actF, act, act, act, act, actF, act},
			{actF, act, actF, act, act, actF, act, actF},
			{act, act, actF, act, act, actF, act, act},
			{act, act, act, act, act, act, act, act}

		};
		
		// The layout mirrors left to right, with Gr on the left and Or on the right. Eg and Eg1
		// stand in mirrored positions, and Ve holds the centre of row 5.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Eg, Rn, Rn, Rn, Rn, Eg, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Eg, Rn, Rn, Rn, Rn, Eg, Rn},
			{Rn, Gr, Rn, Rn, Rn, Rn, Or, Rn},
			{Gr, Eg, Gr, Rn, Rn, Or, Eg, Or},
			{Gr, Rn, Gr, Ve, Ve, Or, Rn, Or},
			{Rn, Gr, Rn, Rn, Rn, Rn, Or, Rn},
			{Eg1, Gr, Eg1, Rn, Rn, Eg1, Or, Eg1}
		};						
	}		

	public void Level173 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Or, Re, Ma, Gr}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {501, 506, 503, 1002} ));
		Restrictions.Add (new MovesRestriction(30));

		DefineStars (pas, 150, 200);
		
		// actF steps in from the side edges on rows 3 and 4, and grsF continues the step in row 5.
		// Rows 6 and 7 are grs between sth edges.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{actF, act, act, act, act, act, act, actF},
			{actF, actF, act, act, act, act, actF, actF},
			{act, grsF, grsF, grs, grs, grsF, grsF, act},
			{sth, grs, grs, grs, grs, grs, grs, sth},
			{sth, grs, grs, grs, grs, grs, grs, sth}
		};
		
		// Bl covers every actF and grsF cell. Ve holds the act corners of row 5 and two cells in
		// row 2, and Fl sits on grs in row 5, columns 3 and 4.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Bl, Rn, Rn, Rn, Rn, Rn, Rn, Bl},
			{Bl, Bl, Rn, Rn, Rn, Rn, Bl, Bl},
			{Ve, Bl, Bl, Fl, Fl, Bl, Bl, Ve},
			{Rn, Rn, Rn, Bl, Bl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Bl, Rn, Rn, Rn}
		};
		

	}

	public void Level175 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Or, Re, Gr, Ma, Gs}; 
		ChancesOfAppearing = new int[] {20, 20, 20, 20, Ye, 5};
		// The entry is keyed by Gs, the same value listed last in SpawnSet, with 3 against it.
		MaxCountElementsOnField.Add(Gs, 3);

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {503, 505, 501} ));
		Restrictions.Add (new MovesRestriction(32));
		DefineStars (pas, 150, 200);
		
		// mud frames the corners and forms a 2 by 2 centre block in rows 3 and 4. sth fills
		// columns 3 and 4 of the bottom two rows.
		BrickMatrix = new int[,] 
		{ 
			{mud, mud, act, act, act, act, mud, mud},
			{mud, act, act, act, act, act, act, mud},
			{act, act, act, act, act, act, act, act},
			{mud, act, act, mud, mud, act, act, mud},
			{mud, act, act, mud, mud, act, act, mud},
			{act, act, act, act, act, act, act, act},
			{mud, act, act, sth, sth, act, act, mud},
			{mud, mud, act, sth, sth, act, mud, mud}
		};
		
		// The only fixed cells are the two Ve entries in row 5, columns 3 and 4, on act bricks
		// between the mud centre and the sth at the bottom.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};

	}

	public void Level167 ()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new int[] {Ye, Or, Re, Ma, Gr, Bl}; 

		VictoryConditions.Add (new FruitOrdersCondition (new int[] {30040, 702, 503, 305} ));
		Restrictions.Add (new MovesRestriction(26));
		DefineStars (pas, 150, 200);
		
		// grsF fills columns 1 to 6 of rows 3 and 4, and grs fills the same columns of rows 5 to 7
		// inside sth edges.
		BrickMatrix = new int[,] 
		{ 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{act, grsF, grsF, grsF, grsF, grsF, grsF, act},
			{act, grsF, grsF, grsF, grsF, grsF, grsF, act},
			{sth, grs, grs, grs, grs, grs, grs, sth},
			{sth, grs, grs, grs, grs, grs, grs, sth},
			{sth, grs, grs, grs, grs, grs, grs, sth}

		};
		
		// Bl covers the grsF cells except columns 3 and 4, which stay Rn, and Fl sits on the act
		// ends of rows 3 and 4. Or on the left and Re on the right mirror each other in rows 5 to
		// 7.
		ElementMatrix = new int[,] 
		{ 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Bl, Rn, Rn, Rn},
			{Fl, Bl, Bl, Rn, Rn, Bl, Bl, Fl},
			{Fl, Bl, Bl, Rn, Rn, Bl, Bl, Fl},
			{Rn, Rn, Or, Bl, Bl, Re, Rn, Rn},
			{Rn, Or, Rn, Or, Re, Rn, Re, Rn},
			{Rn, Rn, Or, Or, Rn, Re, Re, Rn}
		};						
	}	
}
