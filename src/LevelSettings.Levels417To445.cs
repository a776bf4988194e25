/*
 * Fills the shared LevelSettings fields for twenty-one levels numbered between 417 and 445, with
 * one public method per level, not in numeric order. Each method assigns Width and Height and
 * replaces SpawnSet. It then appends exactly one victory condition and one MovesRestriction, calls
 * DefineStars, and assigns BrickMatrix and ElementMatrix as rectangular arrays with Height rows of
 * Width columns. Nothing is returned: whichever method runs last leaves its values in the assigned
 * fields, while the Add calls append to collections held by the class. Two levels also write to
 * MaxCountElementsOnField and one appends to Intros.
 */
using UnityEngine;

public partial class LevelSettings
{
	#region Local level data
    /// <summary>
    /// An 8 by 8 level with five SpawnSet entries. Walls of wbTGr and wbDAGr fill both sides,
    /// leaving a channel of act cells running down the middle toward the grs and sth bottom rows.
    /// </summary>
    public void Level417()
    {
        Width = 8;
        Height = 8;

        // SpawnSet is replaced with a new array rather than extended, so entries from an earlier
        // level do not carry over. Its length ranges from three to six across this file.
        SpawnSet = new int[]
        {
            Ye,
            Or,
            Re,
            Bl,
			Gr
        };

        // The order list is passed on as a bare int array. Nothing in this file interprets its
        // values, so editing a number changes the goal without any check at this point.
        VictoryConditions.Add(new FruitOrdersCondition(
            new int[]
            {
				130060,

				1003
            }));
        Restrictions.Add(new MovesRestriction(19));
        // Every method in this file passes the same three arguments, pas, 150 and 200, so this
        // call is identical across all these levels.
        DefineStars(pas, 150, 200);

        // C# rejects a rectangular initializer whose rows differ in length. Adding or removing a
        // cell in one row therefore means changing every row and keeping Width in step.
        BrickMatrix = new int[,]
        {
            { act, 	act,	act,	act,	act,	act,	act,	act },
			{ wbTGr,	wbTGr,	wbTGr,	act,	act,	act,	wbTGr,	wbTGr },
			{ wbTGr,	wbDAGr,	wbTGr,	act,	act,	act,	wbTGr,	wbDAGr },
			{ wbTGr,	wbTGr,	wbTGr,	act,	act,	act,	wbTGr,	wbTGr },
			{ wbTGr,	wbTGr,	act,	act,	act,	wbTGr,	wbTGr,	wbTGr },
			{ wbDAGr,	wbTGr,	act,	act,	act,	wbTGr,	grs,	wbTGr },
			{ wbTGr,	grs,	wbTGr,	wbTGr,	wbTGr,	wbTGr,	grs,	wbTGr },
			{ sth,	sth,	grs,	wbDAGr,	wbDAGr,	grs,	sth,	sth }
        };

        // Sp sits on most of the wbDAGr cells of BrickMatrix: row 2 columns 1 and 7, row 5 column
        // 0, and row 7 columns 3 and 4. FrR and the remaining Sp cell sit on grs.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Sp, Rn, Rn, Rn, Rn, Rn, Sp },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Sp, Rn, Rn, Rn, Rn, Rn, Sp, Rn },
            { Rn, FrR, Rn, Rn, Rn, Rn, FrR, Rn },
            { Rn, Rn, FrR, Sp, Sp, FrR, Rn, Rn },
        };
    }

    /// <summary>
    /// Together with Level436, the only level here whose goal is a RacoonCondition rather than a
    /// FruitOrdersCondition. Its array holds two values, 6 and 3, and its second argument is 240.
    /// </summary>
    public void Level430()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re,
			Bl,
			Gr
		};
    
		VictoryConditions.Add(new RacoonCondition(new int[] { 6, 3 }, 240));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		    
		    
		// The layout is mirror-symmetric: in every row, column c holds the same brick as column 7
		// − c. An edit on one side alone breaks that.
		BrickMatrix = new int[,]
		{
			{ sth, 	sth,	act,	sth,	sth,	act,	sth,	sth },
			{ sth,	snoS,	act,	act,	act,	act,	snoS,	sth },
			{ snoS,	act,	act,	act,	act,	act,	act,	snoS },
			{ act,	act,	act,	act,	act,	act,	act,	act },
			{ sth,	act,	act,	act,	act,	act,	act,	sth },
			{ sth,	grs,	act,	act,	act,	act,	grs,	sth },
			{ sth,	grs,	grs,	act,	act,	grs,	grs,	sth },
			{ sth,	grs,	grs,	grs,	grs,	grs,	grs,	sth }
		};
    
		// Only two cells, row 1 columns 3 and 4, hold FrG. Every other cell is Rn.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, FrG, FrG, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
		};
	}

    /// <summary>
    /// An 8 by 8 level with the same four-entry SpawnSet as Level440 and Level439.
    /// </summary>
    public void Level423()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]
        {
            Ye,
            Re,
            Bl,
			Gr
        };

        VictoryConditions.Add(new FruitOrdersCondition(
            new int[]
            {
				30040,
                80040,

				1005,
				1003
            }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);


        // Row 3 is a full line of wbT. It separates the three open act rows above from the actF
        // frame and grs block below.
        BrickMatrix = new int[,]
        {
            { act, 	act,	act,	act,	act,	act,	act,	act },
			{ act,	act, 	act,	act,	act,	act,	act,	act },
			{ act, 	act,	act,	act,	act,	act,	act,	act },
			{ wbT, 	wbT,	wbT,	wbT,	wbT,	wbT,	wbT,	wbT },
			{ wbT,	actF,	actF,	actF,	actF,	actF,	actF,	wbT },
			{ wbT,	actF,	grs,	grs,	grs,	grs,	actF,	wbT },
			{ wbT,	actF,	grs,	grs,	grs,	grs,	actF,	wbT },
			{ wbT,	actF,	grs,	grs,	grs,	grs,	actF,	wbT }
        };

        // Fl and He fill columns 2 to 5 of rows 5 to 7, exactly the cells that hold grs in
        // BrickMatrix.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Rn, He, He, He, He, Rn, Rn },
            { Rn, Rn, He, He, He, He, Rn, Rn },
        };
    }

    /// <summary>
    /// Width is 6 while Height stays 8, so each matrix below has eight rows of six entries.
    /// </summary>
    public void Level419()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new int[]
        {
            Ye,
            Or,
            Re,
			Gr
        };

        VictoryConditions.Add(new FruitOrdersCondition(
            new int[]
            {
				30080,
                502,

                501,
            }));
        Restrictions.Add(new MovesRestriction(Re));
        DefineStars(pas, 150, 200);

        // Mirror-symmetric around the centre: with Width 6, column c matches column 5 − c in every
        // row.
        BrickMatrix = new int[,]
        {
            { act, 	act,	act,	act,	act,	act },
            { act, 	act,	act,	act,	act,	act },
			{ act, 	act,	act,	act,	act,	act },
			{ sth, 	act,	act,	act,	act,	sth },
			{ sth, 	actF,	sth,	sth,	actF,	sth },
			{ actF, act,	actF,	actF,	act,	actF },
			{ grs,	grsF,	grs,	grs,	grsF,	grs },
			{ grs,	grsF,	grs,	grs,	grsF,	grs }
        };

        // Only rows 0 to 2 are entirely Rn. Rows 3 to 7 fix Ve, Bl, Gr and Fl in most cells, with
        // Fl on the grs cells of the bottom two rows.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Ve, Ve, Rn, Rn },
            { Rn, Bl, Rn, Rn, Bl, Rn },
            { Bl, Gr, Bl, Bl, Gr, Bl },
            { Fl, Bl, Fl, Fl, Bl, Fl },
            { Fl, Bl, Fl, Fl, Bl, Fl }
        };
    }
    
    /// <summary>
    /// Height is 7, so both matrices have seven rows. SpawnSet lists six entries, the most in this
    /// file along with Level431.
    /// </summary>
    public void Level427()
    {
        Width = 8;
        Height = 7;

        SpawnSet = new int[]
        {
            Ye,
            Or,
            Re,
			Ma,
			Gr,
			Bl
        };

        VictoryConditions.Add(new FruitOrdersCondition(
            new int[]
            {
				332, 331,
				333
            }));
        Restrictions.Add(new MovesRestriction(Or));
        DefineStars(pas, 150, 200);

        // Row 5 is grsF except at columns 2 and 5, which are grs. Row 6 is grs between two sth
        // corners.
        BrickMatrix = new int[,]
        {
            { sth, 	act,	act,	act,	act,	act,	act, sth },
            { act, 	act,	act,	act,	act,	act,	act, act },
            { act, 	act,	act,	act,	act,	act,	act, act },
            { act, 	act,	act,	act,	act,	act,	act, act },
            { act, 	act,	act,	act,	act,	act,	act, act },
            { grsF, grsF, 	grs,	grsF, 	grsF, 	grs,	grsF, grsF },
            { sth,	grs, 	grs,	grs,	grs,	grs, 	grs, sth }
        };

        // The bottom row mirrors FrG, FrR and FrB pairs around the centre. Ve fills columns 0 and
        // 7 of rows 1 to 4.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
            { Bl, Bl, Rn, Bl, Bl, Rn, Bl, Bl },
            { Rn, FrG, FrR, FrB, FrB, FrR, FrG, Rn },
        };
    }

	/// <summary>
	/// One of two levels here, with Level445, that writes to MaxCountElementsOnField. The key it
	/// uses, Ro, also appears in SpawnSet.
	/// </summary>
	public void Level429() {
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Gr,
			Ro,
		};

		// Registers 4 against Ro. The ElementMatrix below starts with exactly four Ro, in row 0
		// columns 0 to 3.
		MaxCountElementsOnField.Add (Ro, 4);

		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30160,
			1661,
			1665,
			1663
		}));

		Restrictions.Add(new MovesRestriction(22));
		DefineStars(pas, 150, 200);

		// The board splits into quadrants. The top-left 4 by 4 is act. The top-right has an sth
		// column at index 4 and pas in columns 5 to 7. The bottom-left is sth and the bottom-right
		// is grs.
		BrickMatrix = new int[,]
		{
			{act, 	act,	act,	act,	sth,	pas, 	pas,	pas},
			{act, 	act,	act,	act,	sth,	pas, 	pas,	pas},
			{act, 	act,	act,	act,	sth,	pas, 	pas,	pas},
			{act, 	act,	act,	act,	sth,	pas, 	pas,	pas},
			{sth, 	sth,	sth,	sth,	grs,	grs, 	grs,	grs},
			{sth, 	sth,	sth,	sth,	grs,	grs, 	grs,	grs},
			{sth, 	sth,	sth,	sth,	grs,	grs, 	grs,	grs},
			{sth, 	sth,	sth,	sth,	grs,	grs, 	grs,	grs}
        };

        // Fl fills the bottom-right 4 by 4 block, matching the grs quadrant of BrickMatrix.
        ElementMatrix = new int[,]
        {
            {Ro, Ro, Ro, Ro, 	Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,	Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,	Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn,	Rn, Rn, Rn, Rn},

			{Rn, Rn, Rn, Rn, 	Fl, Fl, Fl, Fl},
			{Rn, Rn, Rn, Rn,	Fl, Fl, Fl, Fl},
			{Rn, Rn, Rn, Rn,	Fl, Fl, Fl, Fl},
			{Rn, Rn, Rn, Rn,	Fl, Fl, Fl, Fl}
        };
	}
	
	/// <summary>
	/// The only method in this file that appends to Intros, which it does after both matrices are
	/// assigned.
	/// </summary>
	public void Level431()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]
        {
            Ye,
            Or,
            Re,
			Ma,
			Gr,
			Bl
        };

        VictoryConditions.Add(new FruitOrdersCondition(
            new int[]
            {
				Sh, 282,
                285, 281
            }));
        Restrictions.Add(new MovesRestriction(Or));
        DefineStars(pas, 150, 200);

        // hay forms a 2 by 2 block at rows 5–6, columns 5–6, ringed by grs across rows 4 to 7 of
        // columns 4 to 7.
        BrickMatrix = new int[,]
        {
            { sth, sth,	act,	act,	act,	act,	sth, sth },
			{ sth, 	act,	act,	act,	act,	act,	act, sth },
			{ act, 	act,	act,	act,	act,	act,	act, act },
			{ act, 	act,	act,	act,	act,	act,	act, act },
			{ act, 	act,	act,	act,	grs,	grs,	grs, grs },
			{ act, 	act,	act,	act,	grs,	hay,	hay, grs },
			{ sth,	act,	act,	act,	grs,	hay,	hay, grs },
			{ sth,	sth,	act,	act,	grs,	grs,	grs, grs },
        };

        // Row 2 places Re, Re, Or, Re in columns 1 to 4, and row 1 column 1 holds Sh. Every other
        // cell is Rn.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Sh, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Re, Re, Or, Re, Rn, Rn, Rn },

            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };

		// Appended before the step on the next line. Its position argument comes from
		// GamePosition.RangeToArray(1, 5, 4, 5), whereas the second step passes null there.
		Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro56), GamePosition.Empty, true, GamePosition.RangeToArray(1, 5, 4, 5), HelperPosition.Bottom));
		// Keeps the same flag and HelperPosition.Bottom as the step before, but uses
		// IntroType.TapToContinue, the Intro57 key and no position array.
		Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro57), GamePosition.Empty, true, null, HelperPosition.Bottom));

    }

	/// <summary>
	/// An 8 by 8 level with pas in the top corners and 2 by 2 hay blocks on each side at rows 3 and
	/// 4.
	/// </summary>
	public void Level440()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Bl,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30060,
			180020,
			1005,
			1003
		}));
		Restrictions.Add(new MovesRestriction(22));
		DefineStars(pas, 150, 200);
		    
		    
		// Each row ends with a comma inside its braces. C# accepts this in array initializers, and
		// it adds no column.
		BrickMatrix = new int[,]
		{
			{ pas,	pas,	sth,	act,	act,	sth,	pas,	pas,},
			{ pas,	act,	sth,	act,	act,	sth,	act,	pas,},
			{ pas,	sth,	act,	act,	act,	act,	sth,	pas,},
			{ hay,	hay,	act,	act,	act,	act,	hay,	hay,},

			{ hay,	hay,	act,	act,	act,	act,	hay,	hay,},
			{ sth,	sth,	act,	act,	act,	act,	sth,	sth,},
			{ sth,	act,	sth,	act,	act,	sth,	act,	sth,},
			{ sth,	sth,	sth,	act,	act,	sth,	sth,	sth,}
		};
    
		// Fl sits on the hay cells at columns 1 and 6 of rows 3 and 4. Two Sh cells occupy row 7
		// at columns 3 and 4, below a pair of Fl.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },

			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Sh, Sh, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// The shortest board in this file: Height is 4, so both matrices have four rows of eight.
	/// </summary>
	public void Level432()
	{
		Width = 8;
		Height = 4;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30080,
			302,
			501,
			403
		}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		    
		    
		// Every cell is act, so all the layout variation in this level comes from ElementMatrix.
		BrickMatrix = new int[,]
		{
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act}
		};

		    
		// Each row repeats Ve and Fl at both ends around four Rn cells, giving two fixed columns
		// on each side.
		ElementMatrix = new int[,]
		{
			{ Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve },
			{ Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve },
			{ Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve },
			{ Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve }
		};
	}

	/// <summary>
	/// Uses the same SpawnSet as Level440. Its goal array shares 180020 with Level440, but the
	/// other three entries differ.
	/// </summary>
	public void Level439()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Bl,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30120,
			180020,
			1405,
			1403
		}));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(pas, 150, 200);
		    
		    
		// The top four rows are all act. Below them, hay fills columns 0–1 and 6–7 of rows 4–5,
		// and columns 2–5 of rows 6–7.
		BrickMatrix = new int[,]
		{
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },

			{ hay,	hay,	sth,	act,	act,	sth,	hay,	hay, },
			{ hay,	hay,	act,	act,	act,	act,	hay,	hay, },
			{ sth,	act,	hay,	hay,	hay,	hay,	act,	sth, },
			{ sth,	act,	hay,	hay,	hay,	hay,	act,	sth }
		};
    
		// Row 3 is a full line of fixed entries, Fl with two Sh in the middle, lying directly
		// above the hay rows.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Fl, Fl, Fl, Sh, Sh, Fl, Fl, Fl },

			{ Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
			{ Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// Height is 7, and pas runs down columns 0 and 7 of the top four rows.
	/// </summary>
	public void Level445()
	{
		Width = 8;
		Height = 7;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Bl,
			Ro,
		};

		// Registers 5 against Ro, where Level429 registers 4.
		MaxCountElementsOnField.Add (Ro, 5);

		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30120,
			180040,
			1405,
			1403
		}));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		    
		    
		// Row 3 closes most of the top section with sth, leaving grs only at columns 2 and 5. hay
		// fills a 2 by 2 block at rows 4–5, columns 3–4.
		BrickMatrix = new int[,]
		{
			{ pas,	act, 	act,	act,	act,	act,	act,	pas,},
			{ pas,	act, 	act,	act,	act,	act,	act,	pas,},
			{ pas,	act, 	act,	act,	act,	act,	act,	pas,},
			{ pas,	sth,	grs,	sth,	sth,	grs,	sth,	pas,},

			{ grs,	act,	grs,	hay,	hay,	grs,	act,	grs,},
			{ grs,	act,	grs,	hay,	hay,	grs,	act,	grs,},
			{ sth,	sth,	grs,	sth,	sth,	grs,	sth,	sth,}
		};
    
		// Sh occupies columns 1 and 6 of rows 4 and 5, flanked by Fl. Ro sits in row 2 columns 2–5
		// and in row 5 columns 3–4.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Ro, Ro, Ro, Ro, Rn, Rn },

			{ Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
			{ Fl, Sh, Fl, Rn, Rn, Fl, Sh, Fl },
			{ Fl, Sh, Fl, Ro, Ro, Fl, Sh, Fl },
			{ Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn }
		};
	}

	/// <summary>
	/// The board is cut diagonally: the top-left and bottom-right corners are sth, bordered by snoS
	/// and sno respectively.
	/// </summary>
	public void Level435()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			180040,
			1105,
			1103
		}));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		    
		    
		// snoS runs along the diagonal from row 0 column 3 to row 3 column 0, and sno from row 4
		// column 7 to row 7 column 4. A 2 by 2 hay block sits at rows 1–2, columns 5–6.
		BrickMatrix = new int[,]
		{
			{ sth,	sth,	sth,	snoS,	act,	act,	act,	act, },
			{ sth,	sth,	snoS,	act,	act,	hay,	hay,	act, },
			{ sth,	snoS,	act,	act,	act,	hay,	hay,	act, },
			{ snoS,	act,	act,	act,	act,	act,	act,	act, },

			{ act,	act,	act,	act,	act,	act,	act,	sno, },
			{ act,	act,	act,	act,	act,	act,	sno,	sth, },
			{ act,	act,	act,	act,	act,	sno,	sth,	sth, },
			{ act,	act,	act,	act,	sno,	sth,	sth,	sth }
		};
    
		// Sh occupies a 2 by 2 block at rows 5–6, columns 1–2. Every other cell is Rn.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Sh, Sh, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Sh, Sh, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// SpawnSet pairs Ye and Re with Sn1 and Sn2, and every ElementMatrix cell is Rn.
	/// </summary>
	public void Level434()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Sn1,
			Sn2
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			10150,
			705,
			703
		}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		    
		    
		// A ring of sth encloses a 4 by 4 grs area at rows 2–5, columns 2–5, whose top row is
		// grsS. Two actS cells sit in the bottom row at columns 3 and 4.
		BrickMatrix = new int[,]
		{
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	sth,	sth,	sth,	sth,	act,	act},
			{ act,	sth,	grsS,	grsS,	grsS,	grsS,	sth,	act},
			{ act,	sth,	grs,	grs,	grs,	grs,	sth,	act},

			{ act,	sth,	grs,	grs,	grs,	grs,	sth,	act},
			{ act,	sth,	grs,	grs,	grs,	grs,	sth,	act},
			{ act,	act,	sth,	sth,	sth,	sth,	act,	act},
			{ act,	act,	act,	actS,	actS,	act,	act,	act}
		};
    
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// SpawnSet leaves out Ye. Every other level in this file includes it, except Level444.
	/// </summary>
	public void Level438()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Or,
			Re,
			Bl,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			180100,
			1101,
			1106,
			1103
		}));
		Restrictions.Add(new MovesRestriction(32));
		DefineStars(pas, 150, 200);
		    
		    
		// hay forms a block at columns 3–4 of rows 3–5, with sth on both sides in rows 3 and 5.
		BrickMatrix = new int[,]
		{
			{ pas,	pas,	sth,	act,	act,	sth,	pas,	pas},
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	sth,	hay,	hay,	sth,	act,	act},

			{ act,	act,	act,	hay,	hay,	act,	act,	act},
			{ act,	act,	sth,	hay,	hay,	sth,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act},
			{ act,	act,	act,	act,	act,	act,	act,	act}
		};
    
		// Sh fills columns 0 and 7 in rows 1, 2, 4, 6 and 7. Rows 0, 3 and 5 keep Rn at the edges.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh }
		};
	}

	public void Level433()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re,
			Bl,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30080,
			130020,
			605,
			601
		}));
		// 33 is the largest literal move count passed to MovesRestriction in this file.
		Restrictions.Add(new MovesRestriction(33));
		DefineStars(pas, 150, 200);
		    
		    
		// Walls are mostly wbT. wbDA sits at row 2 and wbD at rows 5–6, both in columns 0 and 7,
		// while columns 3 to 5 stay act in the upper rows.
		BrickMatrix = new int[,]
		{
			{ sth,	wbT,	wbT,	act,	act,	act,	wbT,	sth, },
			{ wbT,	act,	wbT,	act,	act,	act,	act,	wbT, },
			{ wbDA,	act,	wbT,	act,	act,	act,	act,	wbDA, },
			{ sth,	wbT,	wbT,	act,	act,	act,	wbT,	sth, },

			{ sth,	wbT,	act,	act,	act,	act,	wbT,	sth, },
			{ wbD,	act,	wbT,	act,	act,	wbT,	act,	wbD, },
			{ wbD,	act,	wbT,	wbT,	wbT,	wbT,	act,	wbD, },
			{ sth,	wbT,	wbT,	wbT,	wbT,	wbT,	wbT,	sth }
		};
    
		// Sp sits at row 2 columns 0 and 7, on the wbDA cells, and Fl pairs sit in columns 1 and
		// 6.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ Sp, Fl, Rn, Rn, Rn, Rn, Fl, Sp },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// Height is 6. hay runs down column 7 in rows 1 to 4, and Sh fills column 0 of rows 1 to 3.
	/// </summary>
	public void Level443()
	{
		Width = 8;
		Height = 6;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Ma,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30020,
			180030,
			1005,
			1003
		}));
		Restrictions.Add(new MovesRestriction(29));
		DefineStars(pas, 150, 200);
		    
		    
		// Columns 4–5 stack wbT, actF and sno in rows 2 to 4. ElementMatrix places Fl directly
		// above that stack, in row 1.
		BrickMatrix = new int[,]
		{
			{ sth,	act,	act,	act,	act,	act,	act,	sth, },
			{ act,	act,	act,	act,	act,	act,	act,	hay, },
			{ act,	act,	act,	act,	wbT,	wbT,	act,	hay, },
			{ act,	act,	act,	act,	actF,	actF,	act,	hay, },

			{ sth,	act,	act,	act,	sno,	sno,	act,	hay, },
			{ sth,	act,	act,	act,	act,	act,	act,	sth }
		};
    
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Sh, Rn, Rn, Rn, Fl, Fl, Rn, Rn },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// A RacoonCondition with a single value, 2, and a second argument of 200. SpawnSet has only
	/// three entries.
	/// </summary>
	public void Level436()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re
		};
    
		VictoryConditions.Add(new RacoonCondition(new int[] { 2 }, 200));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(pas, 150, 200);
		    
		    
		// grsF forms a U: columns 1 and 6 from row 0 to row 6, joined across row 6. grs pairs sit
		// at the outer edges of rows 3–4 and in the bottom row.
		BrickMatrix = new int[,]
		{
			{ sth,	grsF,	act,	act,	act,	act,	grsF,	sth, },
			{ act,	grsF,	act,	act,	act,	act,	grsF,	act, },
			{ act,	grsF,	act,	act,	act,	act,	grsF,	act, },
			{ grs,	grsF,	act,	act,	act,	act,	grsF,	grs, },

			{ grs,	grsF,	act,	act,	act,	act,	grsF,	grs, },
			{ act,	grsF,	act,	act,	act,	act,	grsF,	act, },
			{ act,	grsF,	grsF,	grsF,	grsF,	grsF,	grsF,	act, },
			{ sth,	act,	act,	grs,	grs,	act,	act,	sth }
		};
    
		// FrB lands exactly on the grs cells, at rows 3–4 of columns 0 and 7 and at row 7 columns
		// 3–4, with Ve around them.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ FrB, Rn, Rn, Rn, Rn, Rn, Rn, FrB },

			{ FrB, Rn, Rn, Ve, Ve, Rn, Rn, FrB },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Ve, Ve, FrB, FrB, Ve, Ve, Rn }
		};
	}

	/// <summary>
	/// SpawnSet has three entries. The other SpawnSet used here with Ye, Re and Bl adds Gr, and it
	/// is dropped in this level.
	/// </summary>
	public void Level441()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Bl
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30020,
			130020,
			80020,
			755
		}));
		Restrictions.Add(new MovesRestriction(Bl));
		DefineStars(pas, 150, 200);
		    
		    
		// pas carves out the top corners and columns 1 and 6 down to row 3. In the wbT band of
		// rows 5–7, wbDA appears at row 6 columns 2 and 5, under the Sp cells of ElementMatrix.
		BrickMatrix = new int[,]
		{
			{ pas,	pas,	pas,	act,	act,	pas,	pas,	pas, },
			{ pas,	pas,	act,	act,	act,	act,	pas,	pas, },
			{ act,	pas,	act,	act,	act,	act,	pas,	act, },
			{ act,	pas,	act,	act,	act,	act,	pas,	act, },

			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	sth,	wbT,	wbT,	wbT,	wbT,	sth,	act, },
			{ act,	wbT,	wbDA,	wbT,	wbT,	wbDA,	wbT,	act, },
			{ act,	sth,	sth,	wbT,	wbT,	sth,	sth,	act }
		};
    
		// From row 2 down, columns 0 and 7 stack Eg1, Eg1, He, Eg, Eg and Fl, all on act cells of
		// BrickMatrix.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1 },
			{ Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1 },

			{ He, Rn, Rn, Rn, Rn, Rn, Rn, He },
			{ Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg },
			{ Eg, Rn, Sp, Rn, Rn, Sp, Rn, Eg },
			{ Fl, Rn, Rn, Ro, Ro, Rn, Rn, Fl }
		};
	}

	/// <summary>
	/// No Ye in SpawnSet. BrickMatrix is all act except for 2 by 2 hay blocks in the bottom
	/// corners.
	/// </summary>
	public void Level444()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Re,
			Ma,
			Gr,
			Bl
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			30080,
			180020,
			704
		}));
		Restrictions.Add(new MovesRestriction(Re));
		DefineStars(pas, 150, 200);
		    
		    
		BrickMatrix = new int[,]
		{
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },

			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ hay,	hay,	act,	act,	act,	act,	hay,	hay, },
			{ hay,	hay,	act,	act,	act,	act,	hay,	hay }
		};
    
		// Fl flanks the two Sh cells at row 4, columns 3–4, on both sides and from below.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
			{ Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },

			{ Rn, Rn, Fl, Sh, Sh, Fl, Rn, Rn },
			{ Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// A 6 by 6 board, the smallest area in this file.
	/// </summary>
	public void Level437()
	{
		Width = 6;
		Height = 6;

		SpawnSet = new int[]
		{
			Ye,
			Or,
			Re,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			180040,
			452,
			806
		}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		    
		    
		// grs rings the border except at the four act corners, and hay fills the 2 by 2 centre.
		BrickMatrix = new int[,]
		{
			{ act,	grs,	grs,	grs,	grs,	act, },
			{ grs,	act,	act,	act,	act,	grs, },

			{ grs,	act,	hay,	hay,	act,	grs, },
			{ grs,	act,	hay,	hay,	act,	grs, },

			{ grs,	act,	act,	act,	act,	grs, },
			{ act,	grs,	grs,	grs,	grs,	act }
		};
    
		// Ve sits on each act corner, and four Sh cells are placed on the grs border, one per
		// side.
		ElementMatrix = new int[,]
		{
			{ Ve, Rn, Rn, Rn, Sh, Ve },
			{ Sh, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Sh },
			{ Ve, Sh, Rn, Rn, Rn, Ve }
		};
	}

	/// <summary>
	/// actF covers most of the lower board. hay sits at row 7 columns 3–4, and row 5 leaves act
	/// gaps at columns 1 and 6.
	/// </summary>
	public void Level442()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new int[]
		{
			Ye,
			Re,
			Ma,
			Gr
		};
    
		VictoryConditions.Add(new FruitOrdersCondition(
			new int[]
		{
			180020,
			1505,
			1504,
			1503
		}));
		Restrictions.Add(new MovesRestriction(22));
		DefineStars(pas, 150, 200);
		    
		    
		BrickMatrix = new int[,]
		{
			{ act,	act,	act,	act,	act,	act,	act,	act, },
			{ actF,	act,	act,	act,	act,	act,	act,	actF, },
			{ actF,	actF,	act,	act,	act,	act,	actF,	actF, },
			{ actF,	actF,	actF,	act,	act,	actF,	actF,	actF, },

			{ actF,	actF,	actF,	actF,	actF,	actF,	actF,	actF, },
			{ actF,	act,	actF,	actF,	actF,	actF,	act,	actF, },
			{ actF,	actF,	actF,	actF,	actF,	actF,	actF,	actF, },
			{ actF,	actF,	actF,	hay,	hay,	actF,	actF,	actF }
		};
    
		// The two Sh cells sit on the act gaps in row 5 of BrickMatrix, at columns 1 and 6.
		ElementMatrix = new int[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },

			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Sh, Rn, Rn, Rn, Rn, Sh, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
	#endregion
}
