/*
 * Configures levels 30 through 48 of a grid puzzle. Each LevelNN method writes one level onto the
 * shared LevelSettings instance: board size, spawn set, win conditions, move limit, star
 * thresholds and two cell matrices. Some methods also queue intros. The methods do not call each
 * other, and only Level33 and Level37 read any state, through OneTimeIntroIsActive. Width, Height,
 * SpawnSet and both matrices are replaced by assignment, while conditions, restrictions and intros
 * go through Add, so they build on whatever those collections already hold. UnityEngine is
 * imported for the Vector3 in Level31.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// Each matrix literal has Height rows of Width entries, here 8 rows of 6, so a change to the
	/// board size means reshaping both BrickMatrix and ElementMatrix to match. Every level in this
	/// file passes the same pas, 150, 200 to DefineStars.
	/// </summary>
	public void Level30()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 401, 402 }));
		Restrictions.Add(new MovesRestriction(36));
		DefineStars(pas, 150, 200);
		// The sth cells form two vertical pairs at columns 1 and 4 of rows 3 and 4, with rows
		// counted from zero at the top of the literal.
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act},
				{act,act,act,act,act,act},
				{act,act,act,act,act,act}, 
				{act,sth,act,act,sth,act},
				{act,sth,act,act,sth,act}, 
				{act,act,act,act,act,act},
				{act,act,act,act,act,act},
				{act,act,act,act,act,act},
		};
		ElementMatrix = new int[,] { 
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// An 8 by 8 board with a six-kind spawn set whose preset Eg1 cells are also listed in the
	/// intro below.
	/// </summary>
	public void Level31()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Bl, Re, Ma, Ye, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 184, 183 }));
		Restrictions.Add(new MovesRestriction(35));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act,act,act},
				{act,act,act,actF,actF,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,actF,act,act,actF,act,act},
				{act,act,actF,act,act,actF,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,actF,actF,act,act,act},
				{act,act,act,act,act,act,act,act}, 
		};
		// Each Eg1 cell sits on an actF cell of BrickMatrix, and these eight cells are the same
		// eight that the intro lists.
		ElementMatrix = new int[,] { 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Eg1,Eg1,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Eg1,Rn,Rn,Eg1,Rn,Rn},
				{Rn,Rn,Eg1,Rn,Rn,Eg1,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Eg1,Eg1,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
		};

		// GamePosition takes the column first and then a row counted up from the bottom. For
		// example, the Eg1 cells at literal row 1, columns 3 and 4, appear as (3, 6) and (4, 6),
		// since 8 - 1 - 1 = 6. The trailing Vector3 appears in no other intro in this file.
		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro27),
			GamePosition.Empty,
			false,
			new GamePosition[]
			{
					new GamePosition(2, 3), new GamePosition(2, 4),
					new GamePosition(3, 6), new GamePosition(4, 6),
					new GamePosition(5, 3), new GamePosition(5, 4),
					new GamePosition(3, 1), new GamePosition(4, 1)
			},
			HelperPosition.None,
			new Vector3(-22, 33.3F)));
	}

	/// <summary>
	/// The only level here whose victory condition is a RacoonCondition rather than fruit orders.
	/// </summary>
	public void Level32()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye, Or };
		VictoryConditions.Add(new RacoonCondition(new int[] { 5 }, 30));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]{
				{sth,act,act,act,act,act,act,sth},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,actF,sth,actF,actF,sth,actF,act}, 
				{act,actF,sth,actF,actF,sth,actF,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{sth,act,act,act,act,act,act,sth},
		};
		// Every cell is Rn, so the board's layout comes only from the sth and actF cells of
		// BrickMatrix.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};

		// The position list is null here, unlike Level31, and the intro uses
		// HelperPosition.Center.
		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro28),
			GamePosition.Empty,
			false,
			null,
			HelperPosition.Center));
	}

	/// <summary>
	/// Eight by eight with sth pairs at the middle of the top and bottom rows and one SF cell
	/// preset near the centre.
	/// </summary>
	public void Level33()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ye, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 403, 402 }));
		Restrictions.Add(new MovesRestriction(38));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,sth,sth,act,act,act},
		};
		// The single SF cell sits at literal row 3, column 4, which the Intro30 entry refers to as
		// (4, 4) because 8 - 1 - 3 = 4.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,SF,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
		};

		// The preplay intro is queued only while OneTimeIntroIsActive returns true, whereas the
		// two Intros entries below are added on every call. Only the preplay entries in this file
		// pass true as the fourth argument.
		if (OneTimeIntroIsActive())
		{
			PreplayIntros.Add(new IntroData(
				IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro29),
				GamePosition.Empty,
				true,
				null,
				HelperPosition.Top));
		}
		// Intro30 is added before Intro31, so swapping the two Add calls changes their order in
		// Intros.
		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro30),
			GamePosition.Empty,
			false,
			new GamePosition[]
			{
					new GamePosition(4, 4)
			},
			HelperPosition.Bottom));
		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro31),
			GamePosition.Empty,
			false,
			null,
			HelperPosition.Bottom));
	}

	/// <summary>
	/// Uses five spawn kinds and a 21-move limit, with sth corners at the top and Fl cells preset
	/// in the centre columns.
	/// </summary>
	public void Level34()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 201, 204 }));
		Restrictions.Add(new MovesRestriction(21));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{sth,sth,act,act,act,act,sth,sth},
				{sth,act,act,act,act,act,act,sth}, 
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,sth,sth,act,act,act},
				{act,act,actF,act,act,actF,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
		};
		// The Fl cells fill columns 3 and 4 from row 4 to the bottom, directly beneath the two sth
		// cells of BrickMatrix row 3.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
				{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
				{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
				{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// A fully open board apart from four actF cells in row 4.
	/// </summary>
	public void Level35()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 254, 251 }));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{actF,act,actF,act,act,actF,act,actF},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
		};
		// Eg1 appears in two places: row 1 at columns 1 and 6, and the bottom row at columns 0, 2,
		// 5 and 7. The bottom-row Eg1 cells share their columns with the actF cells of BrickMatrix
		// row 4.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Eg1,Rn,Rn,Rn,Rn,Eg1,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Eg1,Rn,Eg1,Rn,Rn,Eg1,Rn,Eg1},
		};
	}

	/// <summary>
	/// One of the levels here with a four-kind SpawnSet, and its order array has four entries.
	/// </summary>
	public void Level36()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Ye, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80030, 201, 205, 202 }));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{sth,sth,act,act,act,act,sth,sth},
				{sth,act,act,act,act,act,act,sth}, 
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,act,act,act,act,act},
				{sth,act,act,act,act,act,act,sth},
				{sth,act,act,sth,sth,act,act,sth},
				{sth,act,act,act,act,act,act,sth},
				{sth,act,act,act,act,act,act,sth},
		};
		// ElementMatrix presets nothing but Rn, so this board differs from a plain one only
		// through its sth cells.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// The order array here has only two entries, the shortest in this file.
	/// </summary>
	public void Level37()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Re, Ye, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80060, 705 }));
		Restrictions.Add(new MovesRestriction(40));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,sth,sth,act,act,sth,sth,act},
				{act,sth,sth,act,act,sth,sth,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,sth,sth,act,act,act}, 
				{sth,act,act,actF,actF,act,act,sth},
				{sth,act,act,actF,actF,act,act,sth},
				{sth,act,act,actF,actF,act,act,sth},
		};
		// The lone Pa cell at literal row 3, column 4 sits directly above the sth pair of row 4.
		// The Intro33 entry reaches it as (4, 4), since 8 - 1 - 3 = 4.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Pa,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};

		// Same gating as Level33: the preplay intro depends on OneTimeIntroIsActive, while the two
		// later Intros entries are added unconditionally.
		if (OneTimeIntroIsActive())
		{
			PreplayIntros.Add(new IntroData(
				IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro32),
				GamePosition.Empty,
				true,
				null,
				HelperPosition.Top));
		}

		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro33),
			GamePosition.Empty,
			false,
			new GamePosition[]
			{
					new GamePosition(4, 4)
			},
			HelperPosition.Bottom));

		Intros.Add(new IntroData(
			IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro34),
			GamePosition.Empty,
			false,
			null,
			HelperPosition.Bottom));
	}

	/// <summary>
	/// Uses a four-entry order array and a 28-move limit on a board without sth cells.
	/// </summary>
	public void Level38()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80030, 406, 151, 153 }));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,actF,act,act,actF,act,act},
				{act,act,act,actF,actF,act,act,act},
				{act,act,act,actF,actF,act,act,act}, 
				{act,act,actF,act,act,actF,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
		};
		// The eight Eg1 cells coincide exactly with the actF cells of BrickMatrix and form an X
		// across the centre.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Eg1,Rn,Rn,Eg1,Rn,Rn}, 
				{Rn,Rn,Rn,Eg1,Eg1,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Eg1,Eg1,Rn,Rn,Rn}, 
				{Rn,Rn,Eg1,Rn,Rn,Eg1,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// The order array mixes numeric entries with the named constants wbTGr and wbDMu, so entries
	/// need not be literals.
	/// </summary>
	public void Level39()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ye, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 80020, wbTGr, wbDMu }));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
		};
		// Fl cells sit symmetrically at rows 2 and 4, columns 1 and 6.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// One of two 6-wide boards here, and the only level whose ElementMatrix presets specific spawn
	/// values rather than Rn.
	/// </summary>
	public void Level40()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Gr, Re, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 405, 301, 303 }));
		Restrictions.Add(new MovesRestriction(Gr));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act},
				{act,act,act,act,act,act}, 
				{act,grs,grs,grs,grs,act},
				{act,grs,grs,grs,grs,act},
				{act,grs,grs,grs,grs,act},
				{act,grs,grs,grs,grs,act},
				{act,act,act,act,act,act},
				{act,act,act,act,act,act},
		};
		// The sixteen preset entries fill exactly the 4 by 4 grs block of BrickMatrix at rows 2 to
		// 5, columns 1 to 4. Every cell outside that block is Rn.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Ye,Ye,Gr,Or,Rn}, 
				{Rn,Ye,Re,Gr,Re,Rn}, 
				{Rn,Re,Or,Ma,Gr,Rn}, 
				{Rn,Re,Ye,Ma,Gr,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn},
		};

		// The only IntroType.Normal entry in this file. The four RangeToArray arguments line up
		// with the grs block when columns are read as 1 to 4 and rows are counted from the bottom,
		// from 7 - 5 = 2 up to 7 - 2 = 5.
		Intros.Add(new IntroData(
			IntroType.Normal,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro35),
			GamePosition.Empty,
			false,
			GamePosition.RangeToArray(1, 2, 4, 5),
			HelperPosition.Top));
	}

	/// <summary>
	/// A 40-move level with a four-entry order array and five spawn kinds.
	/// </summary>
	public void Level41()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Re, Ma, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80040, 551, 256, 254 }));
		Restrictions.Add(new MovesRestriction(40));
		DefineStars(pas, 150, 200);
		// Columns 3 and 4 hold sth in rows 0 and 1 and again in rows 4 and 5, with actF in rows 2
		// and 3 between them. The edge columns carry actF in rows 2 to 4.
		BrickMatrix = new int[,] { 
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,sth,sth,act,act,act}, 
				{actF,act,act,actF,actF,act,act,actF},
				{actF,actF,act,actF,actF,act,actF,actF}, 
				{actF,act,act,sth,sth,act,act,actF},
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
		};
		// Eg1 occupies only the bottom row, at the even columns 0, 2, 4 and 6.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Eg1,Rn,Eg1,Rn,Eg1,Rn,Eg1,Rn},
		};
	}

	/// <summary>
	/// The order array has three entries, none of them five digits long, and the move limit is 26.
	/// </summary>
	public void Level42()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 401, 406, 404 }));
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(pas, 150, 200);
		// From top to bottom, columns 3 and 4 run sth, grs, grs, sth, sth, grs, grs, sth. Rows 3
		// and 4 also have sth at both edges.
		BrickMatrix = new int[,] { 
				{act,act,act,sth,sth,act,act,act},
				{act,act,act,grs,grs,act,act,act}, 
				{act,act,act,grs,grs,act,act,act}, 
				{sth,act,act,sth,sth,act,act,sth},
				{sth,act,act,sth,sth,act,act,sth}, 
				{act,act,act,grs,grs,act,act,act},
				{act,act,act,grs,grs,act,act,act},
				{act,act,act,sth,sth,act,act,act},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// Same spawn set and order array as Level44. The two levels differ in the move limit, 24 here
	/// against 20, and in the board shape.
	/// </summary>
	public void Level43()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 301, 306, 304, 303 }));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		// The grsF cells form a diamond in rows 3 to 6, two wide at the tips and four wide in the
		// middle two rows.
		BrickMatrix = new int[,] { 
				{act,sth,act,act,act,act,sth,act},
				{act,sth,act,act,act,act,sth,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,grsF,grsF,act,act,act},
				{act,act,grsF,grsF,grsF,grsF,act,act},
				{act,act,grsF,grsF,grsF,grsF,act,act},
				{act,act,act,grsF,grsF,act,act,act},
				{sth,act,act,act,act,act,act,sth},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// Shares its orders with Level43 but allows only 20 moves.
	/// </summary>
	public void Level44()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Re, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 301, 306, 304, 303 }));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// The grs block spans rows 4 to 6 and widens to six columns in row 5.
		BrickMatrix = new int[,] { 
				{sth,sth,act,act,act,act,sth,sth},
				{sth,act,act,act,act,act,act,sth}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{act,act,grs,grs,grs,grs,act,act},
				{act,grs,grs,grs,grs,grs,grs,act},
				{act,act,grs,grs,grs,grs,act,act},
				{sth,act,act,act,act,act,act,sth},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// A five-kind spawn set with a 32-move limit.
	/// </summary>
	public void Level45()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Bl, Re, Ye, Or, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80030, 403, 405 }));
		Restrictions.Add(new MovesRestriction(32));
		DefineStars(pas, 150, 200);
		// grs and sth cells occupy columns 2 to 5, with sth pairs in columns 3 and 4 of rows 0, 2,
		// 4 and 6.
		BrickMatrix = new int[,] { 
				{act,act,act,sth,sth,act,act,act},
				{act,act,grs,grs,grs,grs,act,act}, 
				{act,act,act,sth,sth,grs,act,act},
				{act,act,grs,grs,grs,grs,act,act},
				{act,act,grs,sth,sth,grs,act,act},
				{act,act,grs,grs,grs,grs,act,act},
				{act,act,grs,sth,sth,grs,act,act},
				{act,act,grs,grs,grs,grs,act,act},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// The order array places its five-digit entry last, after three three-digit entries.
	/// </summary>
	public void Level46()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Bl, Ma, Ye, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 601, 606, 605, 30040 }));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		// grs fills the bottom two rows completely, and row 5 apart from its sth corners. Above
		// them, row 4 has sth pairs at both edges.
		BrickMatrix = new int[,] { 
				{sth,act,act,act,act,act,act,sth},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act},
				{sth,sth,act,act,act,act,sth,sth}, 
				{sth,grs,grs,grs,grs,grs,grs,sth},
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},
		};
		// The four Fl cells in row 4 sit on the act cells between that row's sth pairs.
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// The spawn set lists the same five kinds as Level46, in a different order.
	/// </summary>
	public void Level47()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Ye, Bl, Ma, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 701, 606, 404 }));
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(pas, 150, 200);
		// Rows 3 and 4 mix sth with act and actF cells in a staggered pattern above three full
		// rows of grs.
		BrickMatrix = new int[,] { 
				{act,act,act,act,act,act,act,act},
				{act,act,act,act,act,act,act,act}, 
				{act,act,act,act,act,act,act,act},
				{actF,sth,actF,sth,sth,actF,sth,actF},
				{sth,act,sth,act,act,sth,act,sth}, 
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},
				{grs,grs,grs,grs,grs,grs,grs,grs},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}

	/// <summary>
	/// A four-kind spawn set with a three-entry order array.
	/// </summary>
	public void Level48()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Gr, Re, Ma, Or };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 366, 214, 213 }));
		// Ten moves, the smallest literal move limit in this file.
		Restrictions.Add(new MovesRestriction(10));
		DefineStars(pas, 150, 200);
		// Both side columns are sth from row 1 to row 6, and the centre holds a 2 by 2 sth block
		// at rows 3 and 4. Columns 3 and 4 also have sth pairs in the top and bottom rows.
		BrickMatrix = new int[,] { 
				{act,act,act,sth,sth,act,act,act},
				{sth,act,act,act,act,act,act,sth}, 
				{sth,act,act,act,act,act,act,sth},
				{sth,act,act,sth,sth,act,act,sth},
				{sth,act,act,sth,sth,act,act,sth}, 
				{sth,act,act,act,act,act,act,sth},
				{sth,act,act,act,act,act,act,sth},
				{act,act,act,sth,sth,act,act,act},
		};
		ElementMatrix = new int[,] {
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
				{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		};
	}
}
