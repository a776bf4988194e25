/*
 * Each method fills the shared fields of LevelSettings for one level: board size, the SpawnSet of
 * element codes, optional caps and weights, one victory condition, one move restriction and star
 * thresholds, then two grids that describe the board cell by cell. The methods take no parameters
 * and call none of each other, so each can be edited on its own, but they all write the same
 * fields. VictoryConditions, Restrictions and MaxCountElementsOnField are added to rather than
 * replaced, so any entries already in them stay. In every method here BrickMatrix and
 * ElementMatrix have Height rows of Width entries. The methods are not in numeric order, so find a
 * level by its name.
 */
using UnityEngine;

public partial class LevelSettings
{
	public void Level594 ()
	{
		Width = 6;
		Height = 6;

		SpawnSet = new int[]{ Ye, Re, Gr, Fs};

		// The cap of 2 matches the two Fs cells that ElementMatrix places in column 3 of rows 1
		// and 3, and both of those cells are act in BrickMatrix.
		MaxCountElementsOnField.Add (Fs, 2);

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30080, 755, 751, 753}));
		Restrictions.Add (new MovesRestriction(24));
		// Every method in this file calls DefineStars with the same three arguments: pas, 150 and
		// 200.
		DefineStars (pas, 150, 200);

		// The first index of both grids is the row, bounded by Height, and the second is the
		// column, bounded by Width; here that is 6 by 6. The sth cells at the row ends leave a
		// cross of act cells that is mirrored both top to bottom and left to right.
		BrickMatrix = new int[,] { 
			{sth, sth, act, act, sth, sth},
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{sth, act, act, act, act, sth},
			{sth, sth, act, act, sth, sth}
		};

		ElementMatrix =  new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fs, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fs, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level588()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Re, Ma, Bl, Ro};

		// Ro is capped at 3 but ElementMatrix places no Ro, so Ro appears only here and in
		// SpawnSet.
		MaxCountElementsOnField.Add(Ro, 3);

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{80030, 1152, 1154, 1153}));
		// The move limit is the named constant Or, the same name used as a SpawnSet entry, so the
		// count is whatever value Or holds rather than a literal as in Level594.
		Restrictions.Add (new MovesRestriction(Or));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] { 
			{ act, sth, act, act, act, sth, sth, sth},
			{ sth, sth, act, act, act, sth, act, sth},
			{ actS, act, act, act, act, sth, sth, sth},
			{ act, act, act, act, act, act, actS, actS},
			{ act, act, act, act, act, act, act, act},
			{ sth, sth, sth, act, act, act, act, act},
			{ sth, act, sth, act, act, act, sth, sth},
			{ sth, sth, sth, act, act, act, sth, act}
		};

		// Each He sits on an act cell whose neighbours in BrickMatrix are all sth: as (row,
		// column), these are (0,0), (1,6), (6,1) and (7,7).
		ElementMatrix = new int[,] { 
			{He, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, He, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, He, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, He}
		};
	}

	public void Level595()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[] {Ye, Re, Ma, Bl, Gr, Hs};

		// Both caps equal the preset counts: two Hs in row 0 and four Bl in rows 1 to 4, one per
		// row.
		MaxCountElementsOnField.Add(Hs, 2);
		MaxCountElementsOnField.Add(Bl, 4);

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{180020, 351, 354}));
		Restrictions.Add (new MovesRestriction(Ma));
		DefineStars (pas, 150, 200);

		// Columns 2 and 5 are actF in rows 0 to 4, while columns 3 and 4 alternate between act and
		// actF from row 1 to row 4.
		BrickMatrix = new int[,] { 
			{ sth, act, actF, act, act, actF, act, sth},
			{ act, act, actF, actF, act, actF, act, act},
			{ act, act, actF, act, actF, actF, act, act},
			{ act, act, actF, actF, act, actF, act, act},
			{ act, act, actF, act, actF, actF, act, act},
			{ act, act, act, act, act, act, act, act},
			{ act, act, act, act, act, act, act, act}
		};

		// Each Bl is on the act cell of the column 3 and 4 pair, so it switches column from row to
		// row: row 1 column 4, row 2 column 3, and so on. The Sh cells in row 6 are not in
		// SpawnSet.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Hs, Hs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Bl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Bl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Sh, Sh, Rn, Rn, Rn}
		};
	}

	public void Level591()
	{
		Width = 8;
		Height = 8;
		// Only three codes spawn here. Bl is placed ten times in ElementMatrix but is not in
		// SpawnSet.
		SpawnSet = new int[] {Ye, Re, Ma};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30040, 802, 805, 803}));
		Restrictions.Add (new MovesRestriction(Ye));
		DefineStars (pas, 150, 200);

		// In rows 0 to 3, act cells sit where row plus column is even and sth cells fill the rest.
		// Row 4 is all act, and rows 5 to 7 are grs except for four act cells in row 7, columns 2
		// to 5.
		BrickMatrix = new int[,] { 
			{act, sth, act, sth, act, sth, act, sth},
			{sth, act, sth, act, sth, act, sth, act},
			{act, sth, act, sth, act, sth, act, sth},
			{sth, act, sth, act, sth, act, sth, act},
			{act, act, act, act, act, act, act, act},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{grs, grs, grs, grs, grs, grs, grs, grs},
			{grs, grs, act, act, act, act, grs, grs}
		};

		// The Fs cells in row 1 sit on that row's act cells, the odd columns. Rows 5 to 7 preset
		// alternating Ye and Bl over the grs cells, with Ve on the four act cells of row 7.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fs, Rn, Fs, Rn, Fs, Rn, Fs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ye, Bl, Ye, Bl, Ye, Bl, Ye, Bl},
			{Bl, Ye, Bl, Ye, Bl, Ye, Bl, Ye},
			{Ye, Bl, Ve, Ve, Ve, Ve, Ye, Bl}
		};
	}

	public void Level599()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Re, Ma, Gr, Bl};
		// Five values for the five SpawnSet codes, and they sum to 100 (23 × 4 + 8); the 8 is in
		// the position of Bl.
		ChancesOfAppearing = new int[] {23, 23, 23, 23, 8};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{180040, 601, 603}));
		Restrictions.Add (new MovesRestriction(23));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] { 
			{act, act, sth, act, act, sth, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth}
		};

		// Row 0 has Bl on every act cell and Rn on its two sth cells. Row 1 has Bl at both ends
		// and Sh across columns 2 to 5. Six Hs form a block two columns wide in rows 5 to 7.
		ElementMatrix = new int[,] { 
			{Bl, Bl, Rn, Bl, Bl, Rn, Bl, Bl},
			{Bl, Bl, Sh, Sh, Sh, Sh, Bl, Bl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Hs, Hs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Hs, Hs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Hs, Hs, Rn, Rn, Rn}
		};
	}

	public void Level607()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[] {Ye, Or, Re, Gr, Bl};
		// This is the same shape as Level599: four equal values and a small last one, 24 × 4 + 4 =
		// 100, with Bl last.
		ChancesOfAppearing = new int[] {24, 24, 24, 24, 4};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30160, 256, 503}));
		Restrictions.Add (new MovesRestriction(Ye));

		// The cap of 4 equals the four Bl preset in column 3, in rows 0, 1, 5 and 6.
		MaxCountElementsOnField.Add(Bl, 4);

		// RabbitEnabled is set only here and in Level608. The other methods leave it untouched, so
		// they see whatever value it already holds.
		RabbitEnabled = true;

		DefineStars (pas, 150, 200);

		// Column 0 is act only in rows 3 to 5, and column 7 is act only in rows 1 to 3.
		BrickMatrix = new int[,] { 
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth}
		};

		// Fl fills exactly the act cells of the two outer columns. Centre columns 3 and 4 hold Bl
		// and Fs pairs in the top two and bottom two rows, with Fl in between.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Bl, Fs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Fs, Rn, Rn, Fl},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Fl},
			{Fl, Rn, Rn, Fl, Fl, Rn, Rn, Fl},
			{Fl, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Fl, Rn, Rn, Bl, Fs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Bl, Fs, Rn, Rn, Rn}
		};
	}

	public void Level597()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Re, Ma, Gr};

		// The order array ends with the code Sp, and ElementMatrix places exactly one Sp.
		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30040, 331, 224, Sp}));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);

		// wbDA appears only once, at row 7 column 3, which is the cell given Sp in ElementMatrix.
		BrickMatrix = new int[,] { 
			{sth, mud, act, act, act, act, act, sth},
			{mud, act, mud, act, act, act, mud, sth},
			{grs, mud, act, act, act, mud, act, mud},
			{wbDGr, grs, act, act, act, act, mud, grs},
			{grs, mud, act, act, act, act, grs, wbDGr},
			{mud, act, mud, act, act, act, mud, grs},
			{act, mud, wbT, wbTGr, wbTGr, mud, act, mud},
			{sth, act, wbTGr, wbDA, wbTGr, grs, mud, sth} 
		};

		// Each of the four Fl cells, at (1,1), (2,6), (5,1) and (6,6), is an act cell whose four
		// orthogonal neighbours in BrickMatrix are all mud.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Rn, Sp, Rn, Rn, Rn, Rn}
		};
	}

	public void Level604()
	{
		Width = 8;
		Height = 8;

		// The raw values 1000015 and 1000012 are entries in the same int array as the named codes.
		SpawnSet = new int[] {Ye, Or, Re, Ma, Gr, 1000015, 1000012, Gs};

		MaxCountElementsOnField.Add(Gs, 2);

		// DirtyChance is set only here (25) and in Level598 (10).
		DirtyChance = 25;

		// This is the only level in the file whose victory condition is a RacoonCondition instead
		// of a FruitOrdersCondition; it takes four codes and the number 240.
		VictoryConditions.Add (new RacoonCondition(new int[]{Or, Ma, Ye, Bl}, 240));
		Restrictions.Add (new MovesRestriction(Or));
		DefineStars (pas, 150, 200);

		// The comma after the last row is allowed by C# array initializers and adds no row.
		BrickMatrix = new int[,] { 
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
		};

		// Ve sits on columns 1 and 6 of the two bottom rows, matching the left-to-right mirror
		// shape of BrickMatrix.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
			{Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn}
		};
	}

	public void Level601()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[] {Ye, Or, Re, Ma, Gr};

		// The order array ends with Sh, which ElementMatrix places only once, at row 3 column 7.
		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30040, 200020, 1404, Sh}));
		Restrictions.Add (new MovesRestriction(26));
		DefineStars (pas, 150, 200);

		// Column 0 runs sth, hay, wbDH, act, hay, wbDH, sth from top to bottom. The wbT cells on
		// the right surround the single wbDA cell at row 3 column 6.
		BrickMatrix = new int[,] { 
			{sth, act, act, act, act, act, wbT, act},
			{hay, act, act, act, act, wbT, wbT, act},
			{wbDH, act, act, act, wbT, wbT, wbT, wbT},
			{act, act, act, wbT, wbT, wbT, wbDA, act},
			{hay, act, act, act, wbT, wbT, wbT, wbT},
			{wbDH, act, act, act, act, wbT, wbT, act},
			{sth, act, act, act, act, act, wbT, act}
		};

		// Sp is on that single wbDA cell, as in Level597. Ff is at (1,0) on hay and at (5,0) on
		// wbDH, and Fl sits on the act cells at the top and bottom of column 7.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Sp, Sh},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl}
		};
	}

	public void Level596()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Or, Ma, Bl};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30040, 902, 904, 906}));
		Restrictions.Add (new MovesRestriction(Ye));
		DefineStars (pas, 150, 200);

		// The board looks the same after a half turn, where row r column c maps to row 7 − r
		// column 7 − c: the sth at (2,2) pairs with the one at (5,5).
		BrickMatrix = new int[,] { 
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, sth, act, act, act, act, act},
			{act, act, act, grs, grs, act, act, act},
			{act, act, act, grs, grs, act, act, act},
			{act, act, act, act, act, sth, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// The FrB cells at (2,5) and (5,2) pair under the same half turn, and Fs fills the central
		// 2 by 2 grs block.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, FrB, Rn, Rn},
			{Rn, Rn, Rn, Fs, Fs, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fs, Fs, Rn, Rn, Rn},
			{Rn, Rn, FrB, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level603()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Re, Ma, Gr};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30040, 751, 754, 755}));
		Restrictions.Add (new MovesRestriction(Gr));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] { 
			{actF, actF, act, act, act, actF, actF, actF},
			{actF, actF, act, sno, act, act, actF, actF},
			{actF, actF, act, act, act, act, actF, sno},
			{sno, act, act, act, act, act, actF, act},
			{act, sno, act, act, act, actF, actF, sno},
			{actF, act, act, act, act, actF, actF, actF},
			{actF, actF, act, act, act, actF, actF, actF},
			{actF, actF, actF, act, sno, act, sno, act}
		};

		// Each Fl is an act cell beside at least one sno cell in its row or column: (1,2) next to
		// (1,3), (3,7) between (2,7) and (4,7), (4,0) next to (3,0) and (4,1), and (7,5) between
		// (7,4) and (7,6).
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn}
		};
	}

	public void Level606()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Re, Ma, Gr};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30030, 402, 904, 903}));
		Restrictions.Add (new MovesRestriction(Re));
		DefineStars (pas, 150, 200);

		// The sth cells in row 3 split it into three act pairs, at columns 0–1, 3–4 and 6–7.
		BrickMatrix = new int[,] { 
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, sth, sth, act, sth, sth, act},
			{act, act, sth, act, act, sth, act, act},
			{sth, act, sth, sth, act, sth, sth, act},
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, grs, act, act, grs, act, act}
		};

		// Each of those act pairs holds one Bl and one Fs. Ve fills the two act cells of row 7
		// that are closed in by grs in rows 6 and 7.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Bl, Fs, Rn, Bl, Fs, Rn, Bl, Fs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn}
		};
	}

	public void Level600()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Or, Re, Gr};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{80010, 130020, 755, 753}));
		Restrictions.Add (new MovesRestriction(23));
		DefineStars (pas, 150, 200);

		// wbDA appears twice, at (1,7) and (5,5), and each is surrounded by wbT. wbD sits at (2,0)
		// and (5,2).
		BrickMatrix = new int[,] { 
			{act, act, act, act, act, act, wbT, wbT},
			{act, act, act, act, act, act, wbT, wbDA},
			{wbD, act, act, act, act, act, wbT, wbT},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, wbT, wbT, wbT, act},
			{act, act, wbD, act, wbT, wbDA, wbT, act},
			{sth, act, act, act, wbT, wbT, wbT, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Sp is on both wbDA cells, matching Level597 and Level601. He is on the act cell at
		// (1,2).
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, He, Rn, Rn, Rn, Rn, Sp},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Sp, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level608()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Or, Re, Ma};
		RabbitEnabled = true;

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{406, 505, 504, 503}));
		Restrictions.Add (new MovesRestriction(Re));
		DefineStars (pas, 150, 200);

		// In rows 4 to 7 the left half is grsF and the right half is wbTGr. sth marks the corners
		// and the middle of rows 0, 3, 4 and 7.
		BrickMatrix = new int[,] { 
			{sth, act, act, sth, sth, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, sth, sth, act, act, sth},
			{sth, grsF, grsF, sth, sth, wbTGr, wbTGr, sth},
			{grsF, grsF, grsF, grsF, wbTGr, wbTGr, wbTGr, wbTGr},
			{grsF, grsF, grsF, grsF, wbTGr, wbTGr, wbTGr, wbTGr},
			{sth, grsF, grsF, sth, sth, wbTGr, wbTGr, sth},
		};

		// Every cell is Rn, so nothing is preset, but the grid is still given in full with Height
		// rows of Width entries.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		};
	}

	public void Level610()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[] {Ye, Re, Ma, Bl};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30060, 702, 704, 703}));
		Restrictions.Add (new MovesRestriction(Or));
		DefineStars (pas, 150, 200);

		// Row 3 is the only row whose eight cells are all act.
		BrickMatrix = new int[,] { 
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, sth, act, act, sth, sth, sth}
		};

		// The six Fs sit at both ends of row 3 and on the outermost act cells of rows 5 and 6,
		// mirrored left to right.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fs, Rn, Rn, Rn, Rn, Rn, Rn, Fs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fs, Rn, Rn, Rn, Rn, Fs, Rn},
			{Rn, Rn, Rn, Fs, Fs, Rn, Rn, Rn}
		};
	}

	public void Level602()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Or, Re, Gr};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30060, 552, 556, 553}));
		Restrictions.Add (new MovesRestriction(19));
		DefineStars (pas, 150, 200);

		// A ring of grs in rows 2 to 5, columns 2 to 5, encloses a 2 by 2 block of act.
		BrickMatrix = new int[,] { 
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, grs, act, act, grs, act, act},
			{act, act, grs, act, act, grs, act, act},
			{act, act, grs, grs, grs, grs, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth}
		};

		// Ve fills that enclosed block, and Fs fills row 7 between its two sth corners.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fs, Fs, Fs, Fs, Fs, Fs, Rn}
		};
	}

	public void Level598()
	{
		// Like Level617, this board is taller than it is wide: 6 columns and 7 rows.
		Width = 6;
		Height = 7;

		SpawnSet = new int[] {Ye, Re, Ma, Gr, Gs, 1000013, 1000014};

		// Gs is capped at 2 and none is preset.
		MaxCountElementsOnField.Add(Gs, 2);

		DirtyChance = 10;

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30090, 232, 305, 303}));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] { 
			{act, act, act, act, sth, sth},
			{act, act, act, act, act, act},
			{sth, sth, act, act, act, act},
			{sth, sth, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, sth, sth},
			{act, act, act, act, sth, sth}
		};

		// In columns 0–1 and 4–5, every act cell holds Ve or Fl, with Ve on the outer column, and
		// every sth cell holds Rn. Columns 2 and 3 are all act and all Rn.
		ElementMatrix = new int[,] { 
			{Ve, Fl, Rn, Rn, Rn, Rn},
			{Ve, Fl, Rn, Rn, Fl, Ve},
			{Rn, Rn, Rn, Rn, Fl, Ve},
			{Rn, Rn, Rn, Rn, Fl, Ve},
			{Ve, Fl, Rn, Rn, Fl, Ve},
			{Ve, Fl, Rn, Rn, Rn, Rn},
			{Ve, Fl, Rn, Rn, Rn, Rn}
		};
	}

	public void Level605()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Ma, Gr, Hs};
		// These values sum to 100 (33 × 3 + 1), and the 1 is in the position of Hs.
		ChancesOfAppearing = new int[] {33, 33, 33, 1};

		// The cap of 4 equals the four Hs preset in rows 2 and 5 at columns 1 and 6.
		MaxCountElementsOnField.Add (Hs, 4);

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30060, 180060, 1501, 552}));
		Restrictions.Add (new MovesRestriction(24));
		DefineStars (pas, 150, 200);

		BrickMatrix = new int[,] { 
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, sth, act, act, sth, sth, sth},
		};

		// Every preset cell is on an act cell, and the layout is mirrored left to right like
		// BrickMatrix.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ve, Hs, Rn, Rn, Rn, Rn, Hs, Ve},
			{Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
			{Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
			{Ve, Hs, Rn, Rn, Rn, Rn, Hs, Ve},
			{Rn, Ve, Ve, Fl, Fl, Ve, Ve, Rn},
			{Rn, Rn, Rn, Sh, Sh, Rn, Rn, Rn}
		};
	}

	public void Level609()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[] {Ye, Or, Re, Ma};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30140, 855, 856, 853}));
		Restrictions.Add (new MovesRestriction(Ye));
		DefineStars (pas, 150, 200);

		// grs forms a block three rows tall in columns 3 and 4 of rows 3 to 5, and actS sits at
		// both ends of row 1.
		BrickMatrix = new int[,] { 
			{sth, sth, act, act, act, act, sth, sth},
			{actS, act, act, act, act, act, act, actS},
			{act, act, act, act, act, act, act, act},
			{act, act, act, grs, grs, act, act, act},
			{act, act, act, grs, grs, act, act, act},
			{act, act, act, grs, grs, act, act, act},
			{sth, sth, act, act, act, act, sth, sth}
		};

		// Fl draws a closed rectangle over columns 2 to 5 of rows 2 to 6 around the grs block,
		// whose cells stay Rn.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}
		};
	}

	public void Level617()
	{
		Width = 6;
		Height = 8;

		SpawnSet = new int[] {Or, Re, Gr, Bl};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{30060, 902, 906, 903}));
		Restrictions.Add (new MovesRestriction(20));
		DefineStars (pas, 150, 200);

		// From row 1 down, the grsF cells switch each row between columns 2–3 and columns 1 and 4.
		BrickMatrix = new int[,] { 
			{act, act, act, act, act, act},
			{act, act, grsF, grsF, act, act},
			{act, grsF, act, act, grsF, act},
			{act, act, grsF, grsF, act, act},
			{act, grsF, act, act, grsF, act},
			{act, act, grsF, grsF, act, act},
			{act, grsF, act, act, grsF, act},
			{act, act, grsF, grsF, act, act}
		};

		// Re fills every left-hand grsF cell and Or every right-hand one. The Fs pairs in rows 2,
		// 4 and 6 sit on the act cells between them, while row 0 and columns 0 and 5 stay Rn.
		ElementMatrix = new int[,] { 
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Re, Or, Rn, Rn},
			{Rn, Re, Fs, Fs, Or, Rn},
			{Rn, Rn, Re, Or, Rn, Rn},
			{Rn, Re, Fs, Fs, Or, Rn},
			{Rn, Rn, Re, Or, Rn, Rn},
			{Rn, Re, Fs, Fs, Or, Rn},
			{Rn, Rn, Re, Or, Rn, Rn}
		};
	}

	public void Level611()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[] {Ye, Or, Bl, Gr};

		VictoryConditions.Add (new FruitOrdersCondition(new int[]{1151, 2002, 1155, 1156}));
		Restrictions.Add (new MovesRestriction(Ye));
		DefineStars (pas, 150, 200);

		// The actF cells cover columns 1 to 6 of rows 0 and 1, and actS closes both ends of row 2.
		BrickMatrix = new int[,] { 
			{sth, actF, actF, actF, actF, actF, actF, sth},
			{sth, actF, actF, actF, actF, actF, actF, sth},
			{actS, act, act, act, act, act, act, actS},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act}
		};

		// Ro and Gs alternate over the actF cells, and rows 2 to 6 alternate Gr and Or between Ro
		// and Ve edges. Neither Ro nor Gs is in SpawnSet.
		ElementMatrix = new int[,] { 
			{Rn, Ro, Gs, Ro, Gs, Ro, Gs, Rn},
			{Rn, Gs, Ro, Gs, Ro, Gs, Ro, Rn},
			{Ro, Gr, Or, Gr, Or, Gr, Or, Ro},
			{Ro, Or, Gr, Or, Gr, Or, Gr, Ro},
			{Ro, Gr, Or, Gr, Or, Gr, Or, Ro},
			{Ve, Or, Gr, Or, Gr, Or, Gr, Ve},
			{Ve, Gr, Or, Gr, Or, Gr, Or, Ve},
			{Ro, Ro, Ro, Ve, Ve, Ro, Ro, Ro}
		};
	}
}
