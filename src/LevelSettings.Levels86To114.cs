/*
 * Configures one puzzle level per LevelNN method by writing fields of the shared LevelSettings
 * instance: board size, the spawnable piece kinds (optionally with weights and a DirtyChance), win
 * conditions, a move limit, star thresholds and two grids. Each method returns nothing, so a
 * level's data only reaches the rest of the game through the fields it leaves set. The grids are
 * row-major with Height rows and Width columns, as Level89 (6 wide, 8 rows of 6) and Level114 (5
 * rows of 8) show. VictoryConditions and Restrictions are appended to with Add rather than
 * reassigned, so entries from an earlier call on the same instance stay unless something clears
 * them. The methods are listed out of numeric order, which has no effect because each is called by
 * name.
 */
using UnityEngine;

public partial class LevelSettings
{
	//Now below levels of game
	public void Level99()//Hard time
	{
		// The outer columns are all grs and the middle pair zigzags sth between columns 3 and 4
		// row by row. Every Fl in ElementMatrix sits in the act cell beside that row's single sth;
		// for example, row 0 has sth at column 3 and Fl at column 4. DirtyChance and
		// ChancesOfAppearing are not written here, so they keep whatever the instance already
		// holds.
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30040, 606, 603, 605}));
		// 18 is the lowest literal move limit in this file; other levels pass named constants
		// instead of literals.
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(100, 150, 200);
		// The compiler cannot tie this grid's shape to Width and Height because they are set
		// separately, so any edit to the size must resize both matrices to Height rows of Width
		// entries.
		BrickMatrix = new int[,]{
		{grs, act, act, sth, act, act, act, grs},
		{grs, act, act, sth, sth, act, act, grs},
		{grs, act, act, act, sth, act, act, grs},
		{grs, act, act, sth, sth, act, act, grs},
		{grs, act, act, sth, act, act, act, grs},
		{grs, act, act, sth, sth, act, act, grs},
		{grs, act, act, act, sth, act, act, grs},
		{grs, act, act, sth, sth, act, act, grs}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// pas fills most of the top and bottom rows, leaving act only at the top-left two cells and
	/// the bottom-right cell. Four Ve form a square at rows 2 and 5, columns 2 and 5.
	/// </summary>
	public void Level94()
	{
		Width = 8;
		Height = 8;
		// 1000012 is stored as a raw literal beside the named constants, so it is unaffected if
		// those constants are renumbered.
		SpawnSet = new int[]{Or, Re, Gr, 1000012, Ma};
		// Only some levels set DirtyChance; here it is 20, written as a literal.
		DirtyChance = 20;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{352, 403}));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, pas, pas, pas, pas, pas, pas},
		{act, act, act, act, act, act, act, pas},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{pas, act, act, act, act, act, act, act},
		{pas, pas, pas, pas, pas, pas, pas, act}
		};
		ElementMatrix = new int[,]{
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
	/// DirtyChance = Ye and MovesRestriction(Or) reuse spawn constants as plain integers, so this
	/// level's dirt chance and move limit follow those constants' values; editing Ye or Or changes
	/// them here as well. The RacoonCondition gets the same four constants as SpawnSet, in a
	/// different order, plus 295. grsF fills columns 3 and 4 of rows 5 to 7, below a pas block.
	/// </summary>
	public void Level100()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Gr, Bl};
		DirtyChance = Ye;
		VictoryConditions.Add(new RacoonCondition(new int[]{Gr, Or, Ye, Bl}, 295));
		Restrictions.Add(new MovesRestriction(Or));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, sth, sth, sth, sth, act, act},
		{act, act, pas, pas, pas, pas, act, act},
		{act, act, pas, pas, pas, pas, act, act},
		{act, act, act, pas, pas, act, act, act},
		{act, act, act, pas, pas, act, act, act},
		{act, act, act, grsF, grsF, act, act, act},
		{act, act, act, grsF, grsF, act, act, act},
		{act, act, act, grsF, grsF, act, act, act}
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
	/// Every row of BrickMatrix mirrors left to right, and ElementMatrix is all Rn. As in Level100,
	/// DirtyChance takes the value of the constant Ye rather than a literal.
	/// </summary>
	public void Level98()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Re, Ma, Bl, Eg};
		DirtyChance = Ye;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{80020, 362, 424, 423}));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{pas, sth, sth, act, act, sth, sth, pas},
		{pas, sth, sth, act, act, sth, sth, pas},
		{pas, sth, act, act, act, act, sth, pas},
		{act, act, act, grs, grs, act, act, act},
		{act, act, act, grs, grs, act, act, act},
		{pas, sth, act, act, act, act, sth, pas},
		{pas, act, act, grs, grs, act, act, pas},
		{pas, act, act, grs, grs, act, act, pas}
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
	/// At 6 wide and 8 high, each matrix row has six entries. grs alternates between rows 2 and 4:
	/// columns 0, 2 and 4 in row 2, then columns 1, 3 and 5 in row 4.
	/// </summary>
	public void Level89()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
		DirtyChance = 30;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{401, 406}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act},
		{act, act, act, act, act, act},
		{grs, act, grs, act, grs, act},
		{act, act, act, act, act, act},
		{act, grs, act, grs, act, grs},
		{act, act, act, act, act, act},
		{act, act, act, act, act, act},
		{act, act, act, act, act, act}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// sth lines the left and right edges in the middle rows. The grs band steps one column left
	/// between rows: columns 3 to 5 in row 3 and columns 2 to 4 in row 4.
	/// </summary>
	public void Level96()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
		DirtyChance = 30;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{506, 505, 503}));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{sth, act, act, act, act, act, act, act},
		{sth, sth, act, act, act, act, act, sth},
		{sth, sth, sth, grs, grs, grs, sth, sth},
		{sth, sth, grs, grs, grs, sth, sth, sth},
		{sth, act, act, act, act, act, sth, sth},
		{act, act, act, act, act, act, act, sth},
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
	/// The bottom row is all grs. A 2 by 4 block of Fl covers rows 3 and 4, columns 2 to 5, and two
	/// Ve sit at row 6, columns 3 and 4.
	/// </summary>
	public void Level91()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ma, Or, Re, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080, 352, 804}));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, sth, act, act, act, act, sth, act},
		{sth, sth, act, act, act, act, sth, sth},
		{sth, act, act, act, act, act, act, sth},
		{act, act, act, act, act, act, act, act},
		{grs, grs, grs, grs, grs, grs, grs, grs}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
		{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// This is the smallest board here, a 4 by 4 grid of all act and Rn with only three spawn
	/// kinds. The move limit comes from the constant Re.
	/// </summary>
	public void Level93()
	{
		Width = 4;
		Height = 4;
		SpawnSet = new int[]{Ma, Or, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{901, 906, 904}));
		Restrictions.Add(new MovesRestriction(Re));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act},
		{act, act, act, act},
		{act, act, act, act},
		{act, act, act, act}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// The RacoonCondition takes a one-element array and 60. Four Ve sit one cell in from each
	/// corner, at rows 1 and 6, columns 1 and 6.
	/// </summary>
	public void Level86()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ma, Or, Gr, Re, Ye};
		VictoryConditions.Add(new RacoonCondition(new int[]{Bl}, 60));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, sth, sth, act, act, act},
		{act, act, act, sth, sth, act, act, act},
		{act, act, act, sth, sth, act, act, act},
		{act, act, act, act, act, act, act, act},
		{sth, act, act, act, act, act, act, sth},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Four 2 by 2 grs blocks, each with sth on its outer side, occupy rows 1 and 2 and rows 5 and
	/// 6. Its six spawn kinds are the most of any level here that does not set ChancesOfAppearing.
	/// </summary>
	public void Level90()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma, Bl, Gr}; //Do not include foil
		DirtyChance = 20;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{555, 552}));
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{sth, grs, grs, act, act, grs, grs, sth},
		{sth, grs, grs, act, act, grs, grs, sth},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{sth, grs, grs, act, act, grs, grs, sth},
		{sth, grs, grs, act, act, grs, grs, sth},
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
	/// ElementMatrix places the spawn constant Gr directly in rows 5 and 6, alongside four Ve in
	/// row 2, so that grid accepts values from the SpawnSet constants as well as Rn, Ve and Fl. The
	/// move limit comes from the constant Ma.
	/// </summary>
	public void Level88()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{51, 402, 405}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{pas, act, act, act, act, act, act, pas},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{sth, sth, act, act, act, act, sth, sth},
		{sth, act, act, act, act, act, act, sth},
		{grs, grs, grs, grs, grs, grs, grs, grs}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Ve, Ve, Rn, Rn, Ve, Ve, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Gr, Gr, Rn, Gr, Rn, Rn},
		{Rn, Rn, Rn, Gr, Gr, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// The Ve columns at the edges (0 and 7) and the Fl columns beside them (1 and 6) fill rows 2
	/// to 5. All of those cells are act in BrickMatrix, while the pas cells sit in the corner rows
	/// above and below.
	/// </summary>
	public void Level97()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080, 302, 404, 403}));
		Restrictions.Add(new MovesRestriction(32));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{pas, act, act, act, act, act, act, pas},
		{pas, act, act, sth, sth, act, act, pas},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{pas, act, act, sth, sth, act, act, pas},
		{pas, act, act, act, act, act, act, pas}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve},
		{Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve},
		{Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve},
		{Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	/// <summary>
	/// There are eight spawn kinds, each with its own weight.
	/// </summary>
	public void Level101()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma, Gr, Sn, Sn1, Sn2};
		// In every level here, ChancesOfAppearing has one entry for each SpawnSet entry, lining up
		// by position. Sn and Sn1 get 10 each and Sn2 gets 5, while the first five weights are the
		// constant Ye, so the total is 5 × Ye + 25 and changes with Ye.
		ChancesOfAppearing = new int[]{Ye, Ye, Ye, Ye, Ye, 10, 10, 5};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{10030, 204, 203, 205}));
		Restrictions.Add(new MovesRestriction(33));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{sth, act, act, act, act, act, act, sth},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{sth, act, act, act, act, act, act, sth}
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
	/// Rows 4 to 7 repeat rows 0 to 3 exactly, giving two identical bands of sth notches on a
	/// 6-wide board.
	/// </summary>
	public void Level107()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[]{Ye, Re, Sn1, Sn};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{10050, 805}));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{sth, sth, act, act, sth, sth},
		{sth, act, act, act, act, sth},
		{act, act, act, act, act, act},
		{act, act, act, act, act, act},
		{sth, sth, act, act, sth, sth},
		{sth, act, act, act, act, sth},
		{act, act, act, act, act, act},
		{act, act, act, act, act, act}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// Height is 5, so both grids have five rows of eight. The trailing comma after the last row is
	/// legal in a C# array initializer.
	/// </summary>
	public void Level114()
	{
		Width = 8;
		Height = 5;
		SpawnSet = new int[]{Ye, Re, Ma, Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{504, 503, 505, 502}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, sth, sth, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, sth, sth, act, act, act},
		{sth, act, act, sth, sth, act, act, sth},
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		};
	}

	/// <summary>
	/// The first three weights are literals (30, 25 and 20), and the last two take the values of Bl
	/// and Re, so the total is 75 + Bl + Re. Fl sits at columns 0, 3, 4 and 7 of rows 2 and 4,
	/// exactly the act cells between the grs blocks in those rows.
	/// </summary>
	public void Level113()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Ma, Gr, Sn, Sn1};
		ChancesOfAppearing = new int[]{30, 25, 20, Bl, Re};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080, 10010, 1005}));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{sth, act, act, act, act, act, act, sth},
		{act, act, act, act, act, act, act, act},
		{act, grs, grs, act, act, grs, grs, act},
		{sth, grs, grs, sth, sth, grs, grs, sth},
		{act, grs, grs, act, act, grs, grs, act},
		{act, grs, grs, sth, sth, grs, grs, act},
		{act, act, act, act, act, act, act, act},
		{sth, act, act, act, act, act, act, sth}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Fl, Rn, Rn, Fl, Fl, Rn, Rn, Fl},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Fl, Rn, Rn, Fl, Fl, Rn, Rn, Fl},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	/// <summary>
	/// A grs staircase runs diagonally from the left edge at row 3 down to the bottom-right corner,
	/// with act cells above it and sth cells below. Columns 5 and 7 of the upper rows alternate pas
	/// with sth.
	/// </summary>
	public void Level104()
	{
		Width = 8;
		Height = 8;
		// The raw literal 1000011 is paired by position with the weight Ye in ChancesOfAppearing,
		// so the weights total 85 + Ye.
		SpawnSet = new int[]{Re, Ma, 1000011, Gr, Bl};
		ChancesOfAppearing = new int[]{20, 20, Ye, 25, 20};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{521, 524}));
		// The move limit takes the value of the constant Ye.
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, sth, pas, sth, pas, sth, pas},
		{act, act, act, act, sth, pas, sth, pas},
		{act, act, act, act, sth, pas, sth, pas},
		{grs, grs, grs, act, act, act, sth, pas},
		{sth, sth, grs, grs, grs, act, act, act},
		{sth, sth, sth, sth, grs, act, act, act},
		{sth, sth, sth, sth, grs, grs, grs, act},
		{sth, sth, sth, sth, sth, sth, grs, grs}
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
	/// actF cells form a ring in rows 1 to 4. In ElementMatrix, Fl rings a central 2 by 2 block of
	/// Ve at rows 3 and 4, columns 3 and 4. grs fills the corners, and 40 moves is one of the
	/// larger limits here.
	/// </summary>
	public void Level112()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma, Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080, 202, 503, 504}));
		Restrictions.Add(new MovesRestriction(40));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{grs, grs, act, act, act, act, grs, grs},
		{grs, act, act, actF, actF, act, act, grs},
		{act, act, actF, act, act, actF, act, act},
		{act, actF, act, act, act, act, actF, act},
		{act, actF, act, act, act, act, actF, act},
		{act, act, act, act, act, act, act, act},
		{grs, act, act, act, act, act, act, grs},
		{grs, grs, act, act, act, act, grs, grs}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
		{Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn},
		{Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn},
		{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level111()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Gr, Bl, Sn, Sn1};
		// The weights sum to 100 (25 + 25 + 25 + 22 + 3), so Sn1, at index 4, carries 3 of the 100
		// total.
		ChancesOfAppearing = new int[]{25, 25, 25, 22, 3};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{10010, 805, 1001}));
		Restrictions.Add(new MovesRestriction(35));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, grs, grs, sth, sth, grs, grs, act},
		{act, grs, grs, sth, sth, grs, grs, act},
		{act, sth, act, act, act, act, sth, act},
		{sth, act, act, act, act, act, act, sth},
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
	/// actF runs down columns 1 and 6 in rows 2 to 4 and fills columns 3 and 4 of rows 4 and 5,
	/// with sth cells around it. ElementMatrix is all Rn.
	/// </summary>
	public void Level103()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Re, Ma, Sn, Sn1};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{10020, 504}));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{act, sth, act, act, act, act, sth, act},
		{act, actF, act, act, act, act, actF, act},
		{act, actF, act, act, act, act, actF, act},
		{act, actF, sth, actF, actF, sth, actF, act},
		{act, act, act, actF, actF, act, act, act},
		{act, act, act, sth, sth, act, act, act},
		{act, act, act, sth, sth, act, act, act}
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
	/// SpawnSet starts with Sn here, so its weight of 24 sits first. The literal weights (24, 8 and
	/// 1) sum to 33, and the rest take the values of Bl, Re (three times) and Or. The board is all
	/// act, and 44 is the highest literal move limit in this file.
	/// </summary>
	public void Level108()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Sn, Ye, Or, Re, Sn1, Gr, Bl, Sn2};
		ChancesOfAppearing = new int[]{24, Bl, Re, Re, 8, Re, Or, 1};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{10040, 402}));
		Restrictions.Add(new MovesRestriction(44));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
		{act, act, act, act, act, act, act, act},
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
	/// The weights sum to 100 (34 + 22 + 22 + 22), giving Re, at index 0, the largest share. A row
	/// of pas sits directly under the upper grs row. All Fl cells fall on act cells, at row 1,
	/// columns 1 and 6, and at row 7, columns 0, 1, 6 and 7.
	/// </summary>
	public void Level102()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Re, Ye, Ma, Gr};
		ChancesOfAppearing = new int[]{34, 22, 22, 22};
		DirtyChance = 25;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30060, 903}));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(100, 150, 200);
		BrickMatrix = new int[,]{
		{act, act, act, act, act, act, act, act},
		{act, act, grs, grs, grs, grs, act, act},
		{act, sth, pas, pas, pas, pas, sth, act},
		{act, sth, act, act, act, act, sth, act},
		{act, sth, act, act, act, act, sth, act},
		{act, sth, sth, act, act, sth, sth, act},
		{act, act, act, act, act, act, act, act},
		{act, act, grs, grs, grs, grs, act, act}
		};
		ElementMatrix = new int[,]{
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
		{Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl}
		};
	}
}
