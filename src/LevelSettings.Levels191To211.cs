/// <summary> setup your level </summary>
public partial class LevelSettings
{
	public void Level191()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Gr, Bl };

		VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 203, 202 }));

		// The move budget is the only restriction this level adds.
		Restrictions.Add(new MovesRestriction(20));
		// Star thresholds are the same for every level in this set; only the move limit differs.
		DefineStars(pas, 150, 200);

		// The first index of BrickMatrix is the row and the second the column: each level lists
		// Height rows of Width entries. Changing Width or Height means resizing this grid and
		// ElementMatrix to match.
		BrickMatrix = new[,] {
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	        { act, act, act, act, act, act },
	    };
		// Element rows follow the brick rows one for one, so both grids must keep Height rows of
		// Width entries; the comments beside each row and above the first give the row and column
		// indices.
		ElementMatrix = new[,] {
	        // 0   1   2   3   4   5
	        { Rn, Rn, Rn, Rn, Rn, Rn }, // 0
	        { Rn, He, Rn, Rn, Gr, Or }, // 1
	        { Rn, Rn, Re, Bl, Re, Ye }, // 2
	        { Rn, Rn, Re, He, Or, Re }, // 3
	        { Rn, Rn, Rn, Gr, Re, Ye }, // 4
	        { Rn, Rn, Rn, Rn, Or, Bl }, // 5
	        { Rn, He, Rn, Rn, Rn, Rn }, // 6
	        { Rn, Rn, Rn, Rn, Rn, Rn }, // 7
	    };
		// The highlight range from (3,3) to (5,5) contains the target (4,4), so the hint cell sits
		// inside the highlighted block. Moving the target outside that range separates the pointer
		// from the highlight.
		Intros.Add(new IntroData(introType: IntroType.Normal, message: LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro45), pointerTopLeft: new GamePosition(4, 4), pointerIsHorizontal: true,
			mask: GamePosition.RangeToArray(3, 3, 5, 5), helperPositionEnum: HelperPosition.Top, arbitraryHelperPosition: new UnityEngine.Vector3(), arbitraryHelperPositionQ5: new UnityEngine.Vector3()));
    }

    public void Level194()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new[] { Ye, Or, Re, Gr, Gs };
	    // One weight per SpawnSet entry, in the same order, so both arrays must keep the same
	    // length. Here 24+24+24+24+4 = 100, and Gs gets 4 of every 100.
	    ChancesOfAppearing = new[] {24, 24, 24, 24, 4};
	    // Caps Gs at one piece on the board at a time, whatever its spawn weight.
	    MaxCountElementsOnField.Add(Gs, 1);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 403, 406 }));

        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,] {
            { act, act, act, act, act, act },
            { sth, act, act, act, act, sth },
            { sth, act, act, act, act, sth },
            { act, act, act, act, act, act },
            { mud, mud, mud, mud, mud, mud },
            { act, act, act, act, act, act },
        };
        ElementMatrix = new[,] {
            // 0   1   2   3   4   5
            { Ve, Rn, Rn, Rn, Rn, Ve }, // 0
            { Rn, Rn, Rn, Rn, Rn, Rn }, // 1
            { Rn, Rn, Rn, Rn, Rn, Rn }, // 2
            { Ve, Rn, He, He, Rn, Ve }, // 3
            { Rn, Rn, Rn, Rn, Rn, Rn }, // 4
            { Rn, Rn, Rn, Rn, Rn, Rn }, // 5
        };
    }

    public void Level196()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 352, 30040, 303 }));

        Restrictions.Add(new MovesRestriction(15));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,] {
            { sth, sth, sth, act, act, sth, sth, sth, },
            { sth, sth, act, act, act, act, sth, sth, },
            { sth, act, act, act, act, act, act, sth, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, sth, sth, act, act, act, },
            { act, act, act, sth, sth, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { sth, act, mud, mud, mud, mud, act, sth, },
        };
        // The Ve and Fl placements mirror left to right; keep the pairs symmetric when moving one.
        ElementMatrix = new[,] {
            // 0   1   2   3   4   5   6   7
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 0
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 1
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, // 2
            { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn }, // 3
            { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn }, // 4
            { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn }, // 5
            { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn }, // 6
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, // 7
        };
    }

    public void Level201()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Or, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 403 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,] {
            { sth, sth, act, act, act, act, sth, sth, },
            { sth, act, act, act, act, act, act, sth, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, sth, sth, act, act, act, },
            { act, act, sth, sth, sth, sth, act, act, },
        };
        ElementMatrix = new[,] {
            // 0   1   2   3   4   5   6   7
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 0
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 1
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 2
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 3
            { Rn, Rn, He, Rn, Rn, He, Rn, Rn }, // 4
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 5
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 6
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 7
        };
    }

    public void Level193()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ma, Or, Re, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80020, 551, 556 }));

        Restrictions.Add(new MovesRestriction(40));
        DefineStars(pas, 150, 200);

        // The actF cells form a ring around the centre 2×2 block, where the He pieces are placed
        // in ElementMatrix.
        BrickMatrix = new[,] {
            { act, act, act, act, act, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { act, act, actF, actF, actF, actF, act, act, },
            { sth, act, actF, act, act, actF, act, sth, },
            { sth, act, actF, act, act, actF, act, sth, },
            { act, act, actF, actF, actF, actF, act, act, },
            { act, act, act, act, act, act, act, act, },
            { act, act, act, sth, sth, act, act, act, },
        };
        ElementMatrix = new[,] {
            // 0   1   2   3   4   5   6   7
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 0
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 1
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 2
            { Rn, Rn, Rn, He, He, Rn, Rn, Rn }, // 3
            { Rn, Rn, Rn, He, He, Rn, Rn, Rn }, // 4
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 5
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 6
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, // 7
        };
    }

    public void Level195()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };

        // This level is won through a RacoonCondition built from the listed kinds and the number
        // 200, rather than through fruit orders.
        VictoryConditions.Add(new RacoonCondition(new[] { Gr, Or, Re, Ye }, 200));

        Restrictions.Add(new MovesRestriction(20));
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

        // Ve fills both outer columns on every row, and extra pairs sit at columns 2 and 5 on rows
        // 2 and 5.
        ElementMatrix = new[,]
        {
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Ve, Rn, Rn, Ve, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Ve, Rn, Rn, Ve, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve}
        };
    }

    public void Level205()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl, Gs };
        // Six weights for six spawn entries: 20+19+20+20+20+1 = 100, which leaves Gs at 1 in 100.
        ChancesOfAppearing = new[] { 20, 19, 20, 20, 20, 1 };
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 603, 605, 602 }));

        Restrictions.Add(new MovesRestriction(28));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, actF, actF, actF, actF, actF, actF, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, actF, actF, actF, actF, act, act},
            {act, act, actF, actF, actF, actF, act, act},
            {act, act, actF, actF, actF, actF, act, act},
            {act, act, act, act, act, act, act, act}
        };

        ElementMatrix = new[,]
        {
            // 0   1   2   3   4   5   6   7
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 0
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 1
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 2
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 3
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 4
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 5
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 6
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 7
        };
    }

    public void Level203()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30060, 553, 551 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // The actF cells trace a diagonal pattern down from the top corners, with row 5 reaching
        // the edge columns.
        BrickMatrix = new[,]
        {
            {act, actF, act, act, act, act, actF, act},
            {act, act, actF, act, act, actF, act, act},
            {act, act, act, actF, actF, act, act, act},
            {act, act, actF, act, act, actF, act, act},
            {act, actF, act, act, act, act, actF, act},
            {actF, act, act, act, act, act, act, actF},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
        };

        // The Fl pieces form a V across rows 4 to 6, mirrored around the centre columns.
        ElementMatrix = new[,]
        {
            // 0   1   2   3   4   5   6   7
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 0
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 1
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 2
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 3
            {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}, // 4
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn}, // 5
            {Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn}, // 6
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 7
        };
    }

    public void Level204()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Ma, Bl, Gs };
        // Weights match the six SpawnSet entries by position: 19+19+20+20+20+2 = 100.
        ChancesOfAppearing = new[] { 19, 19, 20, 20, 20, 2 };
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 352, 353, 355 }));

        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);

        // The mud cells form a diamond outline that meets the side edges on row 3.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, mud, mud, act, act, mud, mud, act},
            {mud, act, act, mud, mud, act, act, mud},
            {act, mud, act, act, act, act, mud, act},
            {act, act, mud, act, act, mud, act, act},
            {act, act, act, mud, mud, act, act, act},
            {act, act, act, act, act, act, act, act},
        };

        ElementMatrix = new[,]
        {
            // 0   1   2   3   4   5   6   7
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 0
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 1
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 2
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 3
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 4
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 5
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 6
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, // 7
        };
    }

    public void Level199()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ma, Or, Re, Gr };

        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 501, 603, 80030, 406 }));

        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,]
        {
            {sth, sth, sth, act, act, sth, sth, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, sth, sth, act, act, sth, sth, sth}
        };

        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, He, He, Rn, Rn, Rn},
            {Rn, Rn, Rn, He, He, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    public void Level198()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Ma, Bl };

        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 356, 351, 353 }));

        Restrictions.Add(new MovesRestriction(20));
        // Turns on the rabbit feature for this level only; the other levels leave it unset here.
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // Blocked corners narrow the board to the two grs cells in the middle of rows 3 and 4.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, sth, sth, grs, grs, sth, sth, sth},
            {sth, sth, sth, grs, grs, sth, sth, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act}
        };

        ElementMatrix = new[,]
        {
            // 0   1   2   3   4   5   6   7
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

    public void Level197()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new[] { Ye, Re, Bl };

        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 80030, 803, 805, 802 }));

        Restrictions.Add(
            new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // The grs cells fill the centre and the corners stay blocked, so play runs around a ring
        // of act cells.
        BrickMatrix = new[,]
        {
            {sth, act, act, act, act, sth},
            {act, act, grs, grs, act, act},
            {act, grs, grs, grs, grs, act},
            {act, grs, grs, grs, grs, act},
            {act, act, grs, grs, act, act},
            {sth, act, act, act, act, sth}
        };

        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, He, He, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    public void Level202()
    {
        Width = 8;
        // This board is wider than it is tall, so both matrices below hold 5 rows of 8 entries.
        Height = 5;
        SpawnSet = new[] { Ye, Or, Re, Ma, Gr, Bl };
        // Six weights for six entries: 18×5+10 = 100, so the last entry is drawn about 10 times in
        // 100.
        ChancesOfAppearing = new[] { 18, 18, 18, 18, 18, 10 };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 306, 304, act }));

        Restrictions.Add(new MovesRestriction(20));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // The grs and mud cells occupy columns 2 to 5 on every row; columns 0, 1, 6 and 7 stay
        // act.
        BrickMatrix = new[,]
        {
            {act, act, grs, mud, mud, grs, act, act},
            {act, act, grs, mud, mud, grs, act, act},
            {act, act, grs, grs, grs, grs, act, act},
            {act, act, grs, mud, mud, grs, act, act},
            {act, act, grs, mud, mud, grs, act, act}
        };

        ElementMatrix = new[,]
        {
            // 0   1   2   3   4   5   6   7
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    public void Level200()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Bl, Re, Gr };
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 80030, 403, 405, 402 }));

        Restrictions.Add(new MovesRestriction(28));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,]
        {
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, sth, act, act, sth, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth}
        };

        // The He pieces are scattered singly, with no two placed next to each other.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, He, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, He, Rn, Rn, He, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, He},
            {He, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, He, Rn, Rn, He, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, He, Rn, Rn, Rn}
        };
    }

    public void Level192()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };

        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 80030, 306, 303, sth }));

        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);

        BrickMatrix = new[,]
        {
            {sth, sth, sth, act, act, sth, sth, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, sth, sth, act, act, sth, sth, sth}
        };

        // Ve pieces sit on the edge cells that are still open on the octagon-shaped board.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Ve, Rn, He, Rn, Rn, He, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn}
        };
    }

    public void Level206()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl, Gs };
        // Weights line up with the six SpawnSet entries: 20+18+20+20+18+4 = 100.
        ChancesOfAppearing = new[] { 20, 18, 20, 20, 18, 4 };
        // Allows at most two Gs pieces on the board at once.
        MaxCountElementsOnField.Add(Gs, 2);
        RabbitEnabled = true;
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 301, 503, 505 }));

        Restrictions.Add(new MovesRestriction(26));
        DefineStars(pas, 150, 200);

        // Both outer columns are grs down to row 5, with mud in the centre 2×2 block.
        BrickMatrix = new[,]
        {
            {grs, act, sth, sth, sth, sth, act, grs},
            {grs, act, act, sth, sth, act, act, grs},
            {grs, act, act, act, act, act, act, grs},
            {grs, act, act, mud, mud, act, act, grs},
            {grs, act, act, mud, mud, act, act, grs},
            {grs, act, act, act, act, act, act, grs},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth}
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

    public void Level207()
    {
        Width = 8;
        // Height 6 with Width 8, so each matrix below holds 6 rows of 8 entries, written two rows
        // per line.
        Height = 6;
        SpawnSet = new[]
        {
            Ye, Or, Ma, Gr
        };
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 30040, 162, 606 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // Rows are written two per source line. The grid still has exactly Height rows, so count
        // the brace groups rather than the lines.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
        };
        // Two rows per line, in the same row order as BrickMatrix above.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve}, {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    public void Level208()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
        {
            Ye, Or, Re, Gr, Bl
        };
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 30120, 406, 401 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // Two rows per line; there are eight brace groups for the eight rows.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act}
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, Ve, Fl, Rn, Rn, Fl, Ve, Rn}, {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn}, {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, Ve, Fl, Rn, Rn, Fl, Ve, Rn}, {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}
        };
    }

    public void Level209()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Ma, Gr, Bl };
        ChancesOfAppearing = new[] { Ye, 23, Ye, 24, 23 };
        RabbitEnabled = true;
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 80010, 306, 651, 402 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // Rows are packed two per line; the groups stay in top-to-bottom order.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, act, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, act, sth, sth, act, act, act}
        };
        ElementMatrix = new[,]
        {
            {Rn, He, Rn, Rn, Rn, Rn, He, Rn}, {He, Rn, Rn, Rn, Rn, Rn, Rn, He},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {He, Rn, Rn, Rn, Rn, Rn, Rn, He}, {Rn, He, Rn, Rn, Rn, Rn, He, Rn}
        };
    }

    public void Level210()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl, Gs };
        ChancesOfAppearing = new[] { 21, 21, Re, 21, 21, 3 };
        // Limits Gs to a single piece on the board at once.
        MaxCountElementsOnField.Add(Gs, 1);

        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 405, 402, 401, 406 }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // Two rows per line. The pattern shifts by one column on alternate rows, so keep pairs
        // together when editing.
        BrickMatrix = new[,]
        {
            {act, act, act, act, act, sth, sth, sth}, {act, act, act, act, act, act, sth, sth},
            {act, mud, act, mud, act, mud, act, sth}, {grs, act, grs, act, grs, act, grs, act},
            {act, grs, act, grs, act, grs, act, grs}, {sth, act, mud, act, mud, act, mud, act},
            {sth, sth, act, act, act, act, act, act}, {sth, sth, sth, act, act, act, act, act}
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    public void Level211()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Bl, Gr, Gs };
        // Weights follow SpawnSet order: 20+18+18+20+20+4 = 100.
        ChancesOfAppearing = new[] { 20, 18, 18, 20, 20, 4 };
        // No more than two Gs pieces may be on the board at the same time.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(
            new FruitOrdersCondition(new[] { 501, 505, 502 }));

        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);

        // Columns 2 and 5 are blocked except on rows 3 and 4, which joins three vertical lanes in
        // the middle.
        BrickMatrix = new[,]
        {
            {act, act, sth, act, act, sth, act, act}, {act, act, sth, act, act, sth, act, act},
            {act, act, sth, act, act, sth, act, act}, {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}, {act, act, sth, act, act, sth, act, act},
            {act, act, sth, act, act, sth, act, act}, {act, act, sth, act, act, sth, act, act}
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}, {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }
}
