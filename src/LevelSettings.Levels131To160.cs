/*
 * Fills the board settings of the partial LevelSettings class with one public method per level.
 * Each LevelNNN method assigns Width, Height, SpawnSet, BrickMatrix and ElementMatrix, adds one
 * victory condition and one MovesRestriction, and calls DefineStars(pas, 150, 200). Some methods
 * also set ChancesOfAppearing, RabbitEnabled or DirtyChance. None of these methods reads the state
 * it writes or calls another level method, so the resulting settings come from whichever method
 * last ran on the instance. Both grids are indexed row first: the first dimension has Height rows
 * and the second has Width columns, as Level145 (Width 8, Height 6, six rows of eight) and
 * Level142 (Width 6, Height 8, eight rows of six) show.
 */
using UnityEngine;

public partial class LevelSettings
{	
	/// <summary>
	/// Builds an 8x8 board with 18 moves and a three-code order list; ElementMatrix is Rn in every
	/// cell, so only BrickMatrix varies by cell.
	/// </summary>
	public void Level131 ()
	{
		
		Width = 8;
		Height = 8;
		// Six spawn entries; the ChancesOfAppearing array on the next line also has six.
		SpawnSet = new int[] { Gr, Re, Ma, Ye, Or, Bl };
		ChancesOfAppearing = new int[] { 20, 20 , 20 , Re , Re , Ma };
		// The arrays and matrices are replaced by assignment, but the condition and restriction
		// are added to collections that this method does not create.
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {251, 254, 253}));
		Restrictions.Add (new MovesRestriction (18));
		DefineStars(pas, 150, 200);
		
		// Row 0 is the first row written; mud fills columns 2 to 5 of row 3 and grs the same
		// columns of rows 5 and 6, leaving two act columns at each side.
		BrickMatrix = new int[,]{				 
			{sth, act, act, sth, sth, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, mud, mud, mud, mud, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, act, act, act, act, act, act}			
		};
		
		ElementMatrix = new int[,]{						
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
	/// Same 8x8 size as Level131 but with 24 moves; the top corners of BrickMatrix use pas, the
	/// same token passed to DefineStars.
	/// </summary>
	public void Level141 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl };
		ChancesOfAppearing = new int[] { 20, 28, Or, Or, 20};
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {603, 405, 402}));
		Restrictions.Add (new MovesRestriction (24));
		DefineStars(pas, 150, 200);
		
		// Each row reads the same in both directions, so the grid is mirror-symmetric left to
		// right; rows 2 to 5 repeat grs, mud, grs, grs, mud, grs across columns 1 to 6.
		BrickMatrix = new int[,]{				
			{pas, sth, act, act, act, act, sth, pas},
			{act, act, act, act, act, act, act, act},
			{act, grs, mud, grs, grs, mud, grs, act},
			{act, grs, mud, grs, grs, mud, grs, act},
			{act, grs, mud, grs, grs, mud, grs, act},
			{act, grs, mud, grs, grs, mud, grs, act},
			{act, act, act, act, act, act, act, act},
			{sth, sth, act, act, act, act, sth, sth}
		};		
		
		ElementMatrix = new int[,]{						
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
	/// Builds an 8x8 board with a four-code order list and 33 moves.
	/// </summary>
	public void Level137 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Re, Ye, Or, Ma };
		ChancesOfAppearing = new int[] { 26, 26, Or, Or, Or };
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {30020, 452, 651, 653}));
		Restrictions.Add (new MovesRestriction (33));
		DefineStars(pas, 150, 200);
		
		BrickMatrix = new int[,]{
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, sth, sth, act},
			{act, sth, sth, act, act, act, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, sth, act, act, act, sth, sth, act},
			{act, sth, sth, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}			
		};
		
		// Fl and Ve are placed in point symmetry through the centre: Fl at (1,2) and (6,5), Ve at
		// (2,5) and (5,2), since 7 - 1 = 6 and 7 - 2 = 5; every other cell is Rn.
		ElementMatrix = new int[,]{			
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Assigns only four SpawnSet entries and no ChancesOfAppearing; the order list has four codes
	/// and the limit is 30 moves.
	/// </summary>
	public void Level136 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {502, 601, 606, 604}));
		Restrictions.Add (new MovesRestriction (30));
		DefineStars(pas, 150, 200);		
		
		// Symmetric in both directions: a 4x4 grs block in rows 2 to 5 and columns 2 to 5, framed
		// by mud pairs, with sth in the corners.
		BrickMatrix = new int[,]{		
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, mud, mud, act, act, sth},
			{act, act, grs, grs, grs, grs, act, act},
			{act, mud, grs, grs, grs, grs, mud, act},
			{act, mud, grs, grs, grs, grs, mud, act},
			{act, act, grs, grs, grs, grs, act, act},
			{sth, act, act, mud, mud, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}			
		};
		
		// Ve occupies columns 0 and 7 of rows 3 and 4, the same rows in which BrickMatrix has mud
		// in columns 1 and 6.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}			
		};
	}
	
	/// <summary>
	/// Has four 2x2 grs blocks in rows 1-2 and 5-6, columns 1-2 and 5-6; every other brick is act
	/// and every element is Rn, with 20 moves.
	/// </summary>
	public void Level138 ()
	{		
		
		Width = 8;
		Height = 8;				
		SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl};
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {801, 804, 803, 805}));
		Restrictions.Add (new MovesRestriction (20));
		DefineStars(pas, 150, 200);
		
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{act, grs, grs, act, act, grs, grs, act},
			{act, grs, grs, act, act, grs, grs, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, grs, grs, act, act, grs, grs, act},
			{act, grs, grs, act, act, grs, grs, act},
			{act, act, act, act, act, act, act, act}			
		};	
			
		ElementMatrix = new int[,]{						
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
	/// Builds an 8x8 board with a three-code order list and 22 moves.
	/// </summary>
	public void Level134 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 30020, 102, 256 }));
		Restrictions.Add (new MovesRestriction (22));
		DefineStars(pas, 150, 200);
		
		// The actF cells form two L shapes that map onto each other through the centre: (1,2)
		// pairs with (6,5), (3,1) with (4,6). The two sth 2x2 blocks pair the same way.
		BrickMatrix = new int[,]{			
			{act, act, act, act, act, act, act, act},
			{act, act, actF, act, act, sth, sth, act},
			{act, act, actF, act, act, sth, sth, act},
			{act, actF, actF, act, act, act, act, act},
			{act, act, act, act, act, actF, actF, act},
			{act, sth, sth, act, act, actF, act, act},
			{act, sth, sth, act, act, actF, act, act},
			{act, act, act, act, act, act, act, act}			
		};
		
		// Ve at (1,1) and (2,1) mirrors Fl at (6,6) and (5,6) through the centre, next to the actF
		// groups.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ve, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ve, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}			
		};
	}
	
	/// <summary>
	/// Sets RabbitEnabled. Levels 132, 144, 155, 154 and 157 set it as well, and every other method
	/// here leaves it unassigned.
	/// </summary>
	public void Level139 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Gr, Re, Ma};
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 811, 514, 513}));
		Restrictions.Add (new MovesRestriction (18));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		// This layout has no mirror symmetry. The corners (0,0) and (7,7) are both sth, and each
		// is enclosed by three grs cells.
		BrickMatrix = new int[,]{				
			{sth, grs, act, act, act, act, act, act},
			{grs, grs, act, act, act, act, act, act},
			{act, act, act, act, act, mud, mud, sth},
			{act, act, act, act, act, grs, grs, sth},
			{sth, mud, mud, act, act, act, grs, grs},
			{sth, grs, grs, act, act, act, act, act},
			{grs, grs, act, act, act, act, grs, grs},
			{act, act, act, act, act, act, grs, sth}
		};	
				
		ElementMatrix = new int[,]{						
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
	/// Two-code order list, 20 moves, with RabbitEnabled set.
	/// </summary>
	public void Level132 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr};
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 30020, 501}));
		Restrictions.Add (new MovesRestriction (20));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		// actF covers columns 1 to 6 of rows 5 and 6, plus (4,3) and (4,4); in row 7, cells (7,3)
		// and (7,4) stay act.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, act, grs, grs, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, actF, actF, act, act, act},
			{act, actF, actF, actF, actF, actF, actF, act},
			{act, actF, actF, actF, actF, actF, actF, act},
			{act, actF, actF, act, act, actF, actF, act}
		};	
						
		// The only non-Rn elements are two Fl cells at (7,3) and (7,4), the act cells left among
		// the actF block.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// One of two non-square boards here: Width 6 and Height 8, so each matrix has eight rows of
	/// six entries.
	/// </summary>
	public void Level142 ()
	{		
		
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr, Bl };		
		// Five entries, matching the five spawn entries; 19 + 19 + 24 + 19 + 19 = 100.
		ChancesOfAppearing = new int[]{ 19, 19, 24, 19, 19 };
		// The order list mixes the named constants wbD and wbDA with the literal 213.
		VictoryConditions.Add (new FruitOrdersCondition (new int[] {wbD, 213, wbDA}));
		Restrictions.Add (new MovesRestriction (15));
		DefineStars(pas, 150, 200);
		
		// The mud pairs alternate sides: columns 4-5 on rows 1 and 5, and columns 0-1 on row 3.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act},
			{act, act, act, act, mud, mud},
			{act, act, act, act, act, act},
			{mud, mud, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, mud, mud},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
		};
			
		// Ma fills columns 2-3 of the top row and columns 0-1 and 4-5 of the bottom row.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Ma, Ma, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Ma, Ma, Rn, Rn, Ma, Ma}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with six spawn entries, a four-code order list and 25 moves.
	/// </summary>
	public void Level143 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Re, Ye, Or, Ma, Gr, Bl };		
		
		ChancesOfAppearing = new int[]{ 20, Or, Or, Or, Or, Or };
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 703, 401, 406, 404 }));
		Restrictions.Add (new MovesRestriction (25));
		DefineStars(pas, 150, 200);
		
		// mud runs down columns 0 and 7 from row 1 and across the whole bottom row, forming a U;
		// grs is a strip four rows tall in columns 3 and 4.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{mud, act, act, grs, grs, act, act, mud},
			{mud, act, act, grs, grs, act, act, mud},			
			{mud, act, act, grs, grs, act, act, mud},
			{mud, act, act, grs, grs, act, act, mud},
			{mud, act, act, act, act, act, act, mud},
			{mud, act, act, act, act, act, act, mud},
			{mud, mud, mud, mud, mud, mud, mud, mud}
		};
		
		ElementMatrix = new int[,]{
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
	/// Builds an 8x8 board with a two-code order list, 28 moves and RabbitEnabled set.
	/// </summary>
	public void Level144 ()
	{		
		
		Width = 8;
		Height = 8;
		// SpawnSet mixes named constants with the raw literal 1000012, whose weight on the next
		// line is 2; the six weights sum to 30 + 17 * 4 + 2 = 100.
		SpawnSet = new int[] { Gr, Ye, Or, Re, Ma, 1000012 };		
		ChancesOfAppearing = new int[]{ 30, 17, 17, 17, 17, 2 };
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 701, 302 }));
		Restrictions.Add (new MovesRestriction (28));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		// Three corner regions have one sth cell and three grs cells, but the lower-right sth at
		// (6,6) has no grs around it.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{act, sth, grs, act, act, grs, sth, act},
			{act, grs, grs, act, act, grs, grs, act},			
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, grs, grs, act, act, act, act, act},
			{act, sth, grs, act, act, act, sth, act},
			{act, act, act, act, act, act, act, act}
		};
		
		// Ve fills the central 2x2 block, rows 3-4 and columns 3-4.
		ElementMatrix = new int[,]{		
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},			
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};		
	}
	
	/// <summary>
	/// Builds an 8x8 board with six spawn entries and 22 moves.
	/// </summary>
	public void Level140 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr, Bl };		
		// This is the only victory condition in the file that is not a FruitOrdersCondition; it is
		// given four spawn constants and grsS.
		VictoryConditions.Add (new RacoonCondition (new int[] { Gr, Or, Ma, Re }, grsS));
		Restrictions.Add (new MovesRestriction (22));
		DefineStars(pas, 150, 200);
		
		// Column 4 is sth from row 0 to row 4, and pas covers columns 0 to 3 of row 0.
		BrickMatrix = new int[,]{				
			{pas, pas, pas, pas, sth, act, act, act},
			{act, act, act, act, sth, act, act, act},
			{act, act, act, act, sth, act, act, act},
			{act, mud, mud, act, sth, act, mud, act},
			{act, mud, mud, act, sth, act, mud, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};	
						
		ElementMatrix = new int[,]{						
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
	/// The only method here that assigns DirtyChance; it has four spawn entries and a two-code
	/// order list.
	/// </summary>
	public void Level135 ()
	{							
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Gr, Re, Ma };	
		DirtyChance = Bl;
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 403, 401 }));
		Restrictions.Add (new MovesRestriction (Ma));
		DefineStars(pas, 150, 200);
		
		// All act except eleven sth cells, among them a central 2x2 block in rows 3-4, columns
		// 3-4.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{act, sth, act, act, sth, act, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, sth, act, sth, sth, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, sth, act, sth, act, act, sth, act},
			{act, act, act, act, act, act, act, act}
		};	
						
		ElementMatrix = new int[,]{						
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
	/// Width 8 and Height 6, so both matrices have six rows of eight entries.
	/// </summary>
	public void Level145 ()
	{		
		
		Width = 8;
		Height = 6;
		SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 212, 213, 216 }));
		Restrictions.Add (new MovesRestriction (16));
		DefineStars(pas, 150, 200);
		
		// Rows 1 to 4 alternate runs of three mud and three grs across columns 1 to 6, swapping
		// sides on each row, inside a border of act.
		BrickMatrix = new int[,]{				
			{act, act, act, act, act, act, act, act},
			{act, mud, mud, mud, grs, grs, grs, act},
			{act, grs, grs, grs, mud, mud, mud, act},
			{act, mud, mud, mud, grs, grs, grs, act},
			{act, grs, grs, grs, mud, mud, mud, act},
			{act, act, act, act, act, act, act, act}
		};	
						
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with a three-code order list and 24 moves.
	/// </summary>
	public void Level133 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Bl};		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 41, 30040, 206 }));
		Restrictions.Add (new MovesRestriction (24));
		DefineStars(pas, 150, 200);
		
		// Row 6 is grs in all eight columns, and mud fills columns 2 to 5 of rows 1 and 4.
		BrickMatrix = new int[,]{				
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, mud, mud, mud, mud, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, mud, mud, mud, mud, act, sth},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{act, act, act, act, act, act, act, act}
		};	
						
		// Gr sits at (1,2), (1,3) and (1,5), three of the four mud cells in row 1; Fl sits at both
		// ends of rows 3 and 5.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Gr, Gr, Rn, Gr, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with a four-code order list, 10 moves and RabbitEnabled set.
	/// </summary>
	public void Level155 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Ye, Or, Ma, Eg, Eg1};
		// The six weights sum to 22 * 4 + 8 + 4 = 100, with Eg and Eg1 given the two smallest.
		ChancesOfAppearing = new int[] { 22, 22, 22, 22, 8, 4 };		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 80010, 205, 206, 401 }));
		Restrictions.Add (new MovesRestriction (10));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		// sth fills the upper-left and lower-right, grs the upper-right; the act cells run as a
		// diagonal band between them, with pas at (0,2) and (1,2).
		BrickMatrix = new int[,]{				
			{sth, sth, pas, sth, grs, grs, grs, grs},
			{sth, sth, pas, sth, act, grs, grs, grs},
			{sth, sth, act, act, act, act, grs, grs},
			{sth, sth, act, act, act, act, act, grs},
			{sth, act, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, sth, sth},
			{act, act, act, act, sth, sth, sth, sth},
			{act, act, sth, sth, sth, sth, sth, sth}
		};	
		
		// Checked row by row, every cell whose brick is act or grs holds a named element, and
		// every sth or pas cell holds Rn.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Or, Or, Ma, Ma},
			{Rn, Rn, Rn, Rn, Gr, Or, Or, Ma},
			{Rn, Rn, Gr, Ye, Gr, Gr, Or, Or},
			{Rn, Rn, Gr, Gr, Ye, Gr, Gr, Or},
			{Rn, Gr, Ye, Gr, Gr, Ye, Rn, Rn},
			{Rn, Gr, Gr, Ye, Gr, Gr, Rn, Rn},
			{Gr, Ye, Gr, Gr, Rn, Rn, Rn, Rn},
			{Gr, Gr, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with a two-code order list and RabbitEnabled set.
	/// </summary>
	public void Level154 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Gr, Or, Bl, Ma };
		// The five weights sum to 30 + 19 + 17 * 3 = 100.
		ChancesOfAppearing = new int[] { 30, 19, 17, 17, 17 };
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 805, 201 }));
		Restrictions.Add (new MovesRestriction (Bl));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		// Row 7 is all grs, and row 6 has grs in columns 0, 2, 5 and 7.
		BrickMatrix = new int[,]{				
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, act, act, act, act, act},
			{grs, act, grs, act, act, grs, act, grs},
			{grs, grs, grs, grs, grs, grs, grs, grs}
		};	
						
		// The raw literal 1000011 fills columns 0, 2, 5 and 7 of rows 3 and 4, the same columns as
		// the grs cells of row 6.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{1000011, Rn, 1000011, Rn, Rn, 1000011, Rn, 1000011},
			{1000011, Rn, 1000011, Rn, Rn, 1000011, Rn, 1000011},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with four spawn entries, no ChancesOfAppearing, a three-code order list
	/// and 15 moves.
	/// </summary>
	public void Level157 ()
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Re, Ma, Gr, Eg};		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 80020, 301, 302 }));
		Restrictions.Add (new MovesRestriction (15));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		
		BrickMatrix = new int[,]{					
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};
		
		// Rn appears only where BrickMatrix has sth; every other cell starts with a named element,
		// and Eg and Eg1 sit exactly on the grs cells of row 5.
		ElementMatrix = new int[,]{						
			{Rn, Rn, Ma, Rn, Rn, Ma, Rn, Rn},
			{Rn, Rn, Ma, Rn, Rn, Ma, Rn, Rn},
			{Rn, Ma, Re, Ma, Ma, Re, Ma, Rn},
			{Ma, Ma, Ve, Ma, Ma, Ve, Ma, Ma},
			{Re, Re, Ma, Re, Re, Ma, Re, Re},
			{Ma, Ma, Eg, Eg1, Eg1, Eg, Ma, Ma},
			{Rn, Ma, Ma, Re, Re, Ma, Ma, Rn},
			{Rn, Rn, Re, Ma, Ma, Re, Rn, Rn}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with a four-code order list and 25 moves.
	/// </summary>
	public void Level150 ()		
	{
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Eg, Or, Ma, Gr};
		// The four weights sum to 10 + 30 + 30 + 30 = 100, with Eg given the smallest.
		ChancesOfAppearing = new int[] { 10, 30 , 30, 30};
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 80040, 211, 216, 214 }));
		Restrictions.Add (new MovesRestriction (25));
		DefineStars(pas, 150, 200);
		
		// Columns 2 and 5 split the board into three strips two columns wide. Each strip is mud in
		// rows 0-1, act in row 2, actF in row 3 and grs in rows 4-7. The dividing columns are act
		// except for sth in rows 4 to 6.
		BrickMatrix = new int[,]{	
			{mud, mud, act, mud, mud, act, mud, mud},
			{mud, mud, act, mud, mud, act, mud, mud},
			{act, act, act, act, act, act, act, act},
			{actF, actF, act, actF, actF, act, actF, actF},
			{grs, grs, sth, grs, grs, sth, grs, grs},
			{grs, grs, sth, grs, grs, sth, grs, grs},
			{grs, grs, sth, grs, grs, sth, grs, grs},
			{grs, grs, act, grs, grs, act, grs, grs}
		};
		
		// Eg1 sits at both ends of row 4 and in columns 0, 2, 5 and 7 of row 7.
		ElementMatrix = new int[,]{							
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Eg1, Rn, Eg1, Rn, Rn, Eg1, Rn, Eg1}
		};
	}
	
	/// <summary>
	/// Builds an 8x8 board with three spawn entries, a single-code order list and 10 moves.
	/// </summary>
	public void Level160 ()
	{		
		
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Gr};		
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 1003}));
		Restrictions.Add (new MovesRestriction (10));
		DefineStars(pas, 150, 200);
		
		// Column 0 alternates act and mud from the top, column 7 alternates mud and act, and row 7
		// alternates mud and act. Row 4 is grsS and row 3 is act across columns 1 to 6.
		BrickMatrix = new int[,]{				
			{act, grs, grs, grs, grs, grs, grs, mud},
			{mud, grs, grs, grs, grs, grs, grs, act},
			{act, grs, grs, grs, grs, grs, grs, mud},
			{mud, act, act, act, act, act, act, act},
			{act, grsS, grsS, grsS, grsS, grsS, grsS, mud},
			{mud, grs, grs, grs, grs, grs, grs, act},
			{act, grs, grs, grs, grs, grs, grs, mud},
			{mud, act, mud, act, mud, act, mud, act}
		};
		
		// Inner cells of rows 0-2 and 4-6 alternate Gr and Ye, so no two horizontal or vertical
		// neighbours match. Ve fills columns 1 to 6 of row 3, and columns 0 and 7 and row 7
		// alternate Bl and Re.
		ElementMatrix = new int[,]{						
			{Bl, Gr, Ye, Gr, Ye, Gr, Ye, Re},
			{Re, Ye, Gr, Ye, Gr, Ye, Gr, Bl},
			{Bl, Gr, Ye, Gr, Ye, Gr, Ye, Re},
			{Re, Ve, Ve, Ve, Ve, Ve, Ve, Bl},
			{Bl, Ye, Gr, Ye, Gr, Ye, Gr, Re},
			{Re, Gr, Ye, Gr, Ye, Gr, Ye, Bl},
			{Bl, Ye, Gr, Ye, Gr, Ye, Gr, Re},
			{Re, Bl, Re, Bl, Re, Bl, Re, Bl}
		};
	}
}
