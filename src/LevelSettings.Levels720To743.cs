/*
 * Fills the shared members of one LevelSettings instance with the fixed layout of a single level.
 * Each LevelN method sets the board size, SpawnSet, one victory condition, one moves restriction,
 * the star call, and two rectangular grids. Width, Height, SpawnSet and both grids are reassigned,
 * but VictoryConditions and Restrictions only receive Add calls, so running two methods on one
 * instance leaves entries from both. The grids are written row by row: the first index is the row
 * (Height rows) and the second is the column (Width entries), written [row,col] below.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// RacoonCondition is given three values and 450, and all three also appear in SpawnSet.
	/// BrickMatrix and ElementMatrix are 8x8, matching Width and Height.
	/// </summary>
	public void Level723()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] {Ye, Or, Re, Gr};
		VictoryConditions.Add(new RacoonCondition (new int[]{Re, Or, Gr}, 450));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars(pas, 150, 200);
		// The only two sth cells are at [2,5] and [5,2], mirrored across the main diagonal.
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,sth,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,sth,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// Se fills every cell with col <= row and Rn fills the rest, except [5,2], which holds Rn.
		// As a result, both sth cells from BrickMatrix sit on Rn.
		ElementMatrix = new int[,] { {Se,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Se,Se,Rn,Rn,Rn,Rn,Rn,Rn},
									{Se,Se,Se,Rn,Rn,Rn,Rn,Rn},
									{Se,Se,Se,Se,Rn,Rn,Rn,Rn},
									{Se,Se,Se,Se,Se,Rn,Rn,Rn},
									{Se,Se,Rn,Se,Se,Se,Rn,Rn},
									{Se,Se,Se,Se,Se,Se,Se,Rn},
									{Se,Se,Se,Se,Se,Se,Se,Se} };
	}

	/// <summary>
	/// DefineStars(pas, 150, 200) is the same call in every method here, so only the grids, spawn
	/// set, condition and move count set one level apart from another.
	/// </summary>
	public void Level725()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Ma, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{10, 180040, 1201, 1204}));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars (pas, 150, 200);
		// The corners form small triangles: three sth cells at top-left, six hay cells at
		// top-right, and three sth cells at each bottom corner.
		BrickMatrix = new int[,] { {sth,sth,act,act,act,hay,hay,hay},
									{sth,act,act,act,act,act,hay,hay},
									{act,act,act,act,act,act,act,hay},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{sth,act,act,act,act,act,act,sth},
									{sth,sth,act,act,act,act,sth,sth} };
		
		// Sh is at [0,3], [4,0], [6,2] and [6,5], and the literal 0 is at [1,1] and [3,4]. All six
		// of these cells sit on act in BrickMatrix.
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Sh,Rn,Rn,Rn,Rn},
									{Rn, 0 ,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn, 0 ,Rn,Rn,Rn},
									{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Sh,Rn,Rn,Sh,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// Height is 7, so both grids have seven rows of eight entries. Changing Height means adding or
	/// removing a row in each grid, or the two will disagree.
	/// </summary>
	public void Level720()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Re, Ma, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{180020, 220100, 901, 903}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);
		// hay forms two plus shapes: one centred at [1,3] and one centred at [4,4]. sth is at the
		// top corners and at [2,1], [2,5], [3,2] and [3,6].
		BrickMatrix = new int[,] { {sth,act,act,hay,act,act,act,sth},
									{act,act,hay,hay,hay,act,act,act},
									{act,sth,act,hay,act,sth,act,act},
									{act,act,sth,act,hay,act,sth,act},
									{act,act,act,hay,hay,hay,act,act},
									{act,act,act,act,hay,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// Columns 0 and 7 hold Se from row 1 down, except Sh at [2,7] and [3,0]. Ve is at [2,2],
		// [2,4], [3,3] and [3,5], between the two hay plus shapes.
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Ve,Rn,Ve,Rn,Rn,Sh},
									{Sh,Rn,Rn,Ve,Rn,Ve,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se} };
	}

	/// <summary>
	/// The order array starts with the named constant Sh instead of a literal, and Sh is also the
	/// only non-Rn cell of ElementMatrix.
	/// </summary>
	public void Level727()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{Sh, 906, 904, 903}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// There is a 2x2 hay block at top-right, a 2x2 grs block at bottom-left, and nine
		// scattered sth cells. The grs block covers [7,0], where ElementMatrix places Sh.
		BrickMatrix = new int[,] { {act,act,act,sth,act,act,hay,hay},
									{act,act,act,act,act,act,hay,hay},
									{act,act,sth,act,act,sth,act,act},
									{sth,act,act,sth,act,act,act,act},
									{act,act,act,act,sth,act,act,sth},
									{act,act,act,act,act,sth,act,act},
									{grs,grs,act,act,act,act,act,act},
									{grs,grs,act,act,sth,act,act,act} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// 25 is the largest literal move count in this file. Some other methods pass a named constant
	/// instead.
	/// </summary>
	public void Level722()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Ma, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{80, 2502, 1401, 1404}));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(pas, 150, 200);
		// Every cell is act, so the layout of this level lives entirely in ElementMatrix.
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// There are twelve literal 0 cells, on the edge columns and at [5,3] and [5,4]. Ve is at
		// [3,0], [3,7] and [7,2] through [7,5], and Sh is at [2,4] and [3,3].
		ElementMatrix = new int[,] { {0,Rn,Rn,Rn,Rn,Rn,Rn,0},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,Rn,Rn,Rn,Sh,Rn,Rn,0},
									{Ve,Rn,Rn,Sh,Rn,Rn,Rn,Ve},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,0},
									{Rn,Rn,Rn,0,0,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,0,Ve,Ve,Ve,Ve,0,0} };
	}

	/// <summary>
	/// ElementMatrix places Re, which is not one of the five SpawnSet entries. This shows the
	/// starting grid may hold values that SpawnSet does not list.
	/// </summary>
	public void Level726()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Ma, Bl, Ro };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{150251, 1205, 1205, 83}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(pas, 150, 200);
		// Rows 1 and 6 are entirely sth, and rows 0 and 7 are identical. Rows 2 to 5 are open.
		BrickMatrix = new int[,] { {act,sth,sth,act,act,sth,sth,act},
									{sth,sth,sth,sth,sth,sth,sth,sth},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{sth,sth,sth,sth,sth,sth,sth,sth},
									{act,sth,sth,act,act,sth,sth,act} };
		
		// Re sits exactly on the act cells of rows 0 and 7 (columns 0, 3, 4 and 7), and every
		// other cell is Rn.
		ElementMatrix = new int[,] { {Re,Rn,Rn,Re,Re,Rn,Rn,Re},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Re,Rn,Rn,Re,Re,Rn,Rn,Re} };
	}

	/// <summary>
	/// Both grids are left-right mirror images: column c matches column 7-c in every row.
	/// </summary>
	public void Level724()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Gr };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{130020, 1702, 1305, 1503}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// Columns 1 and 6 are sth in all eight rows, which fences columns 0 and 7 off from the
		// middle. Those outer columns stack act, actF, wbT and wbDA cells downward.
		BrickMatrix = new int[,] { {act,sth,act,act,act,act,sth,act},
									{actF,sth,act,act,act,act,sth,actF},
									{act,sth,act,act,act,act,sth,act},
									{wbT,sth,act,act,act,act,sth,wbT},
									{wbT,sth,act,act,act,act,sth,wbT},
									{wbDA,sth,act,act,act,act,sth,wbDA},
									{sth,sth,act,wbD,wbD,act,sth,sth},
									{sth,sth,wbDA,wbD,wbD,wbDA,sth,sth} };
		
		// Sp at [5,0] and [5,7] sits on the wbDA cells of BrickMatrix. Ve is at columns 2 and 5 in
		// rows 1, 2 and 7.
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
									{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Sp,Rn,Rn,Rn,Rn,Rn,Rn,Sp},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn} };
	}

	/// <summary>
	/// BrickMatrix is symmetric left to right. grs forms a U shape: columns 2 and 5 in rows 2 to 6,
	/// joined by columns 3 and 4 in rows 5 and 6.
	/// </summary>
	public void Level730()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{200040, 80020, 1151, 1156}));
		Restrictions.Add(new MovesRestriction(23));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {sth,sth,act,act,act,act,sth,sth},
									{sth,sth,act,act,act,act,sth,sth},
									{actS,act,grs,act,act,grs,act,actS},
									{act,act,grs,act,act,grs,act,act},
									{act,act,grs,act,act,grs,act,act},
									{act,act,grs,grs,grs,grs,act,act},
									{sth,sth,grs,grs,grs,grs,sth,sth},
									{actS,actS,act,act,act,act,actS,actS} };
		
		// Ff is at [2,2] and [2,5], which lie on grs, and at [5,0] and [5,7]. He is at [7,3] and
		// [7,4].
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Ff,Rn,Rn,Ff,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Ff,Rn,Rn,Rn,Rn,Rn,Rn,Ff},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,He,He,Rn,Rn,Rn} };
	}

	/// <summary>
	/// Sp appears both as an entry in the order array and as the starting value at [7,0]. Or
	/// appears both in SpawnSet and in the grid.
	/// </summary>
	public void Level728()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{180020, 220120, Sp, 1601}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {hay,hay,act,act,act,act,act,wbD},
									{hay,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{wbT,wbT,act,act,act,act,act,hay},
									{wbDA,wbT,act,act,act,act,hay,hay} };
		
		// A 4x4 block in rows 2 to 5 and columns 2 to 5 has an Se ring around a 2x2 centre, with
		// Or and Sh on opposite diagonals.
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Se,Se,Se,Se,Rn,Rn},
									{Rn,Rn,Se,Or,Sh,Se,Rn,Rn},
									{Rn,Rn,Se,Sh,Or,Se,Rn,Rn},
									{Rn,Rn,Se,Se,Se,Se,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Sp,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// SpawnSet has only three entries here, one of them Sn1.
	/// </summary>
	public void Level729()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ma, Gr, Sn1 };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{220040, 10040, 1104, 1101}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// The only sth cells are the central 2x2 block at rows 3 and 4, columns 3 and 4.
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,sth,sth,act,act,act},
									{act,act,act,sth,sth,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// An Se-cornered, Ve-edged ring encloses that block, and its four centre cells stay Rn on
		// top of sth.
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Se,Ve,Ve,Se,Rn,Rn},
									{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
									{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
									{Rn,Rn,Se,Ve,Ve,Se,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// MaxCountElementsOnField is keyed by the same Fs that SpawnSet lists, with 2 paired to it.
	/// Other methods here do not make this call, and Level743 makes it with Gs.
	/// </summary>
	public void Level733()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Ma, BGr, BRe, BYe, Fs };
		MaxCountElementsOnField.Add(Fs, 2);
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{30040, 1002, 904, 905}));
		Restrictions.Add(new MovesRestriction(22));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// The grid is mirrored left to right except in row 4, where FrG is at [4,0] and FrR at
		// [4,7]. Fr is at [3,2] and [3,5], and Ve fills [3,3], [3,4] and all of row 7.
		ElementMatrix = new int[,] { {BRe,BGr,BGr,BRe,BRe,BGr,BGr,BRe},
									{BRe,BYe,BYe,BRe,BRe,BYe,BYe,BRe},
									{BGr,BYe,BYe,BGr,BGr,BYe,BYe,BGr},
									{BGr,BRe,Fr,Ve,Ve,Fr,BRe,BGr},
									{FrG,BYe,BYe,BGr,BGr,BYe,BYe,FrR},
									{BGr,BYe,BYe,BRe,BRe,BYe,BYe,BGr},
									{BGr,BGr,BRe,BGr,BGr,BRe,BGr,BGr},
									{Ve,Ve,Ve,Ve,Ve,Ve,Ve,Ve} };
	}

	/// <summary>
	/// The literal 0 at [6,7] appears in both BrickMatrix and ElementMatrix. ElementMatrix also has
	/// 0 at [1,6], [2,0] and [6,0].
	/// </summary>
	public void Level734()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{30, 180020, 1005, 1003}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// Row 0 is mostly sth, with pas at [0,5]. Below it, row 1 has actS at columns 3, 4, 6 and
		// 7 and actF at column 5. Row 7 is sth apart from two hay cells.
		BrickMatrix = new int[,] { {hay,hay,sth,sth,sth,pas,sth,sth},
									{hay,act,act,actS,actS,actF,actS,actS},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,0},
									{sth,sth,sth,sth,sth,sth,hay,hay} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,0,Rn},
									{0,Rn,Rn,Rn,Sh,Rn,Rn,Rn},
									{Rn,Rn,Rn,Sh,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,0},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// Five literal 0 cells are scattered in ElementMatrix at [0,5], [3,0], [5,4], [7,0] and [7,7].
	/// Ve sits at [2,6] and [3,7], just below the top-right sth cluster.
	/// </summary>
	public void Level732()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr, Bl  };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{40, 801, 806, 802}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// The top-right sth cluster has five cells. Row 4 has sth in columns 0 to 2, and row 5
		// places actS directly under two of them.
		BrickMatrix = new int[,] { {act,act,act,act,act,act,sth,sth},
									{act,act,act,act,act,act,sth,sth},
									{act,act,act,act,act,act,act,sth},
									{act,act,act,act,act,act,act,act},
									{sth,sth,sth,act,act,act,act,act},
									{actS,actS,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,0,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Ve,Rn},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,0,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,0} };
	}

	/// <summary>
	/// The order array begins with two named constants, Sh and Sp. ElementMatrix is all Rn except a
	/// single Sh at [2,2].
	/// </summary>
	public void Level735()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Ma, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{Sh, Sp, 904, 901}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		// The top-left sth staircase has eight cells (4, then 3, then 1 per row). wbD is at [0,7],
		// wbDA at [7,0], and hay is at [7,6] and [7,7].
		BrickMatrix = new int[,] { {sth,sth,sth,sth,act,act,act,wbD},
									{sth,sth,sth,act,act,act,act,act},
									{sth,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{wbDA,act,act,act,act,act,hay,hay} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Sh,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// sth marks the ends of both diagonals, plus [4,3] and [5,4]. Se forms a small cup across rows
	/// 0 to 2 near the top centre.
	/// </summary>
	public void Level731()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl  };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{20, 220080, 1201, 1203}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {sth,act,act,act,act,act,act,sth},
									{act,sth,act,act,act,act,sth,act},
									{act,act,sth,act,act,sth,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,sth,act,act,act,act},
									{act,act,act,act,sth,act,act,act},
									{act,act,act,act,act,act,act,act},
									{sth,act,act,act,act,act,act,sth} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Se,Rn,Rn,Se,Rn,Rn},
									{Rn,Rn,Se,Se,Se,Se,Rn,Rn},
									{0,Rn,Rn,Se,Se,Rn,Rn,0},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// actF lines columns 1 and 6 in rows 1 to 6. ElementMatrix puts Se on columns 0 and 7 in rows
	/// 2 to 5, which are exactly the act cells left between each column's two sth pairs.
	/// </summary>
	public void Level738()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Gr };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{220080, 202, 1405, 1401}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {sth,act,act,act,act,act,act,sth},
									{sth,actF,act,act,act,act,actF,sth},
									{act,actF,act,act,act,act,actF,act},
									{act,actF,act,act,act,act,actF,act},
									{act,actF,act,act,act,act,actF,act},
									{act,actF,act,act,act,act,actF,act},
									{sth,actF,act,act,act,act,actF,sth},
									{sth,act,act,act,act,act,act,sth} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Se,Rn,Rn,Rn,Rn,Rn,Rn,Se},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Ve,Pa,Ve,Ve,Pa,Ve,Rn} };
	}

	/// <summary>
	/// Height is 7 again. Columns 1 to 6 are mud in rows 0 to 2 and grs in rows 3 to 6, except sth
	/// at [3,3] and [3,4].
	/// </summary>
	public void Level736()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Or, Ye, Re, Gr };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{200040, 1001, 1006, 1005}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {act,mud,mud,mud,mud,mud,mud,act},
									{sth,mud,mud,mud,mud,mud,mud,sth},
									{sth,mud,mud,mud,mud,mud,mud,sth},
									{sth,grs,grs,sth,sth,grs,grs,sth},
									{sth,grs,grs,grs,grs,grs,grs,sth},
									{sth,grs,grs,grs,grs,grs,grs,sth},
									{act,grs,grs,grs,grs,grs,grs,act} };
		
		// Rows 0 and 6 are identical, with Ff in the corners and Fl next to each one. All other
		// cells are Rn.
		ElementMatrix = new int[,] { {Ff,Fl,Rn,Rn,Rn,Rn,Fl,Ff},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Ff,Fl,Rn,Rn,Rn,Rn,Fl,Ff} };
	}

	/// <summary>
	/// BrickMatrix is all act. Rows 5 and 6 of ElementMatrix alternate Fl and Ro, offset by one
	/// column, and row 7 is all Fl. That gives 16 Fl and 8 Ro in total.
	/// </summary>
	public void Level740()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Bl, Ro };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{30160, 3452, 3455, 150663}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Fl,Ro,Fl,Ro,Fl,Ro,Fl,Ro},
									{Ro,Fl,Ro,Fl,Ro,Fl,Ro,Fl},
									{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl} };
	}

	public void Level737()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{10, 1001, 1005, 1003}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);
		// In rows 5 to 7, actF sits where row + col is even. For example, [5,1] gives 6 and [6,0]
		// gives 6, but [5,0] gives 5 and stays act. That gives twelve actF cells.
		BrickMatrix = new int[,] { {act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act},
									{act,actF,act,actF,act,actF,act,actF},
									{actF,act,actF,act,actF,act,actF,act},
									{act,actF,act,actF,act,actF,act,actF} };
		
		// Fl fills [0,6], [1,6] and [1,7], and the literal 0 takes the remaining corner [0,7] and
		// the opposite corner [7,0].
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn,Fl,0},
									{Rn,Rn,Rn,Rn,Rn,Rn,Fl,Fl},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{0,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}

	/// <summary>
	/// ChancesOfAppearing has one entry per SpawnSet entry, five in all, and the values sum to 23 ×
	/// 4 + 8 = 100.
	/// </summary>
	public void Level739()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Bl, Ro };
		ChancesOfAppearing = new int[] { 23, 23, 23, 23, 8 };
		VictoryConditions.Add(new FruitOrdersCondition (new int[]{41, 1105, 44, 1106}));
		Restrictions.Add(new MovesRestriction(Bl));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { {act,sth,act,act,act,act,sth,act},
									{act,sth,act,act,act,act,sth,act},
									{act,sth,act,act,act,act,sth,act},
									{act,sth,act,act,act,act,sth,act},
									{sth,sth,act,act,act,act,sth,sth},
									{sth,act,act,act,act,act,act,sth},
									{act,act,act,act,act,act,act,act},
									{act,act,act,act,act,act,act,act} };
		
		// Gr in rows 0 and 1 and Ma in rows 2 and 3 fill the act cells of columns 0 and 7, which
		// sth walls off. Neither Gr nor Ma is in this SpawnSet.
		ElementMatrix = new int[,] { {Gr,Rn,Rn,Rn,Rn,Rn,Rn,Gr},
									{Gr,Rn,Rn,Rn,Rn,Rn,Rn,Gr},
									{Ma,Rn,Rn,Rn,Rn,Rn,Rn,Ma},
									{Ma,Rn,Rn,Rn,Rn,Rn,Rn,Ma},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
	}
	/// <summary>
	/// Width is 6, so every row of both grids has six entries over eight rows. All four
	/// RacoonCondition values are also in SpawnSet, and Gs is capped at 3 through
	/// MaxCountElementsOnField.
	/// </summary>
	public void Level743()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr, Bl, Gs };
		MaxCountElementsOnField.Add(Gs, 3);
		VictoryConditions.Add(new RacoonCondition (new int[]{Gr, Or, Ma, Re}, 300));
		Restrictions.Add(new MovesRestriction(Or));
		DefineStars(pas, 150, 200);
		// mud lines columns 0 and 5 in rows 1 to 6. mudS sits at [1,2] and [1,3], directly under
		// the two sth cells, and grs is at [2,1], [2,4], [6,1] and [6,4].
		BrickMatrix = new int[,] { {act,act,sth,sth,act,act},
									{mud,act,mudS,mudS,act,mud},
									{mud,grs,act,act,grs,mud},
									{mud,act,act,act,act,mud},
									{mud,act,act,act,act,mud},
									{mud,act,act,act,act,mud},
									{mud,grs,act,act,grs,mud},
									{act,act,act,act,act,act} };
		
		ElementMatrix = new int[,] { {Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn} };
	}

}
