/*
 * Builds the starting setup for a batch of levels, one method per level, each filling the
 * LevelSettings fields of the instance it runs on. Most methods go through the same steps in the
 * same order: board size, the spawn set with optional odds and on-field caps, victory conditions,
 * a move restriction, star thresholds, then a BrickMatrix and an ElementMatrix of the same shape.
 * Each matrix is a rectangular array literal whose first index walks the Height rows and whose
 * second walks the Width columns, so both must agree with the two size fields. Sizes, spawn data
 * and matrices are assigned outright, while conditions, restrictions, caps and intros are only
 * added to and never cleared here. The methods are not in numeric order, so find a level by its
 * name rather than by its position.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// An 8x8 level whose spawn set ends with Hs, which is also capped and placed once in the
	/// starting layout; its bricks form concentric rings around a 2x2 hay centre.
	/// </summary>
	public void Level483()
	{
		// These sizes must match the literals below, which have eight rows of eight entries.
		// Nothing in this method checks that the numbers and the array shapes agree.
		Width = 8;
		Height = 8;
		
		SpawnSet = new []{ Ye,Re,Ma,Gr, Hs};
		
		// Caps Hs at 2. The ElementMatrix below already places one Hs in row 1, column 6
		// (zero-based), so the starting layout uses one of those two.
		MaxCountElementsOnField.Add(Hs, 2);
		
		// The order entries are passed to FruitOrdersCondition as plain integers. Only that class
		// interprets them, and this method neither checks nor combines them.
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
            30040,
            180060,
            874,
            871, 
		}));
			
        Restrictions.Add(new MovesRestriction(24));
		
		//stars
		DefineStars(100, 150, 200);
		//stars
		
		BrickMatrix = new[,]
		{
			{ sth , act, sth , act, act, sth , act, sth  },
			{ act , grs, grs , grs, grs, grs , grs, act  },
			{ sth , grs, act , act, act, act , grs, sth  },
			{ act , grs, act , hay, hay, act , grs, act  },
			{ act , grs, act , hay, hay, act , grs, act  },
			{ sth , grs, act , act, act, act , grs, sth  },
			{ act , grs, grs , grs, grs, grs , grs, act  },
			{ sth , act, sth , act, act, sth , act, sth  }
		};
			
		// Each entry lines up with the brick at the same row and column. For example, the 2x2 Fl
		// block at rows 3-4, columns 3-4 sits exactly on the four hay bricks in the middle.
		ElementMatrix = new[,]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Sh , Rn, Rn , Rn, Rn , Rn, Hs , Sh },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Ve , Rn, Rn , Fl, Fl , Rn, Rn , Ve },
			{ Ve , Rn, Rn , Fl, Fl , Rn, Rn , Ve },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Sh , Rn, Rn , Rn, Rn , Rn, Rn , Sh },
			{ Rn , Sh, Rn , Ve, Ve , Rn, Sh , Rn }
		};
	}

	/// <summary>
	/// A level with four spawn entries and no ChancesOfAppearing. Its BrickMatrix mixes act cells
	/// with wbT, wbD and wbDA bricks along the lower and left edges.
	/// </summary>
	public void Level478()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new []{ Ye,Or,Ma,Gr };
		
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			130020,
			1001,
			1004
		}));
			
		Restrictions.Add(new MovesRestriction(17));
		
		//stars
		DefineStars(100, 150, 200);
		//stars
		
		BrickMatrix = new[,]
		{
			{ sth , sth , act , act , act , act , sth , sth  },
			{ sth , act , act , act , act , act , act , sth  },
			{ act , act , sth , act , act , sth , act , act  },
			{ wbT , wbT , act , act , act , act , act , act  },
			{ wbDA, wbT , act , act , act , act , act , wbD  },
			{ wbT , wbT , act , act , wbT , wbT , wbT , act  },
			{ sth , act , wbD , act , wbT , wbDA, wbT , sth  },
			{ sth , sth , act , wbD , wbD , wbT , sth , sth  }
		};
			
		// Each Sp sits on a wbDA brick: row 4, column 0 and row 6, column 5. These are the only
		// two wbDA cells. The same one-to-one pairing holds in Level480, Level499 and Level496, so
		// moving one without the other breaks it.
		ElementMatrix = new[,]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Sp, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Gr, Rn, Rn, Rn, Sp, Rn, Rn },
			{ Rn, Rn, Ye, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// A level that is left-right symmetric in both matrices: every row reads the same reversed.
	/// </summary>
	public void Level480()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new []{ Ye,Re,Gr,Bl };
		
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			130020,
			30020,
			180100,
			853,
		}));
			
		Restrictions.Add(new MovesRestriction(18));
		
		//stars
		DefineStars(100, 150, 200);
		//stars
		
		BrickMatrix = new[,]
		{	
			{ sth, sth, act, hay, hay, act, sth, sth },
			{ actS, act, act, hay, hay, act, act, actS},
			{ act, act, act, act, act, act, act, act },
			{ hay, hay, act, sth, sth, act, hay, hay },
			{ hay, hay, act, sth, sth, act, hay, hay },
			{ act, wbT, wbT, act, act, wbT, wbT, act },
			{ act, wbDA, wbT, hay, hay, wbT, wbDA, act },
			{ sth, sth, act, hay, hay, act, sth, sth },
		};
	
		// The two Sp at row 6, columns 1 and 6, again sit on the only two wbDA bricks. The Fl pair
		// in row 2 lies above the hay pair in the BrickMatrix's top rows.
		ElementMatrix = new[,]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Sh , Rn, Rn , Rn, Rn , Rn, Rn , Sh },
			{ Sh , Rn, Rn , Fl, Fl , Rn, Rn , Sh },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Sh , Rn, Rn , Rn, Rn , Rn, Rn , Sh },
			{ Sh , Sp, Rn , Rn, Rn , Rn, Sp , Sh },
			{ Rn , Rn, Sh , Rn, Rn , Sh, Rn , Rn }
		};
	}

    
	/// <summary>
	/// A 7-row level whose layout and intros together form a guided setup.
	/// </summary>
	public void Level491()
	{
		Width = 8;
		// Height is 7 here, so both matrices have seven rows of eight entries rather than eight.
		Height = 7;
	
		SpawnSet = new []{ Ye,Or, Re,Gr,Bl };
		
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			200020,
			451,
			453,
			455
		}));
			
		Restrictions.Add(new MovesRestriction(21));
		
		//stars
		DefineStars(100, 150, 200);
		//stars
		
		BrickMatrix = new[ , ]
		{
			{ sth , act , sth , sth , sth , sth , act , sth  },
			{ act , act , act , sth , sth , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , sth , sth , act , act , act  },
			{ sth , act , sth , sth , sth , sth , act , sth  }
		};
			
		// Unlike most levels in this group, this layout pre-places ordinary spawn entries (Bl, Ye,
		// Gr, Or, Re) as well as Rn and Ff. The intros added below refer to positions on this
		// board.
		ElementMatrix = new[ , ]
		{
			{ Rn, Bl, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Ye, Bl, Gr, Rn, Rn, Rn, Rn, Rn },
			{ Bl, Or, Re, Ye, Gr, Ye, Rn, Rn },
			{ Bl, Ff, Gr, Re, Ye, Gr, Ff, Rn },
			{ Re, Bl, Re, Gr, Bl, Ye, Rn, Rn },
			{ Bl, Ye, Bl, Ye, Rn, Rn, Rn, Rn },
			{ Rn, Or, Rn, Rn, Rn, Rn, Rn, Rn }
        };

        // The intros are built when this method runs, so LocalizationManager.Instance must already
        // be available, and each text is fetched at that moment.
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro58), new GamePosition(0, 2), true, GamePosition.RangeToArray(0, 1, 1, 4), HelperPosition.Bottom));
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro59), new GamePosition(2, 3), true, GamePosition.RangeToArray(2, 2, 3, 4), HelperPosition.Bottom));
        // The third intro is TapToContinue, with GamePosition.Empty and a null range. The two
        // Normal intros each give a position and a RangeToArray cell set instead, so the range
        // argument is not always present.
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro60), GamePosition.Empty, true, null, HelperPosition.Bottom));
    }

	/// <summary>
	/// A level with six spawn entries, the widest spawn set in this group, with Or capped.
	/// </summary>
	public void Level495()
	{
		Width = 8;
		Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma, Gr, Bl };

        // Or is capped at 3. Or is in SpawnSet but is not placed in the ElementMatrix, so the
        // starting board uses none of the three.
        MaxCountElementsOnField.Add(Or, 3);

        VictoryConditions.Add(new FruitOrdersCondition(new[]
        { 
            200040,
            643,
            645,
            641,
        }));

        Restrictions.Add(new MovesRestriction(20));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[,]
        { 
            {grs,grs, act, sth, sth, act,grs,grs},
            {grs,grs, act, act, act, act,grs,grs},
            {act, act, act, act, act, act, act, act },
            { sth, act, act, sth, sth, act, act, sth },
            { sth, act, act, sth, sth, act, act, sth },
            { act, act, act, act, act, act, act, act },
            {grs,grs, act, act, act, act,grs,grs },
            {grs,grs, act, sth, sth, act,grs,grs }
        };

        // The four Ff are at (1,1), (1,6), (6,1) and (6,6), one inside each 2x2 grs corner of the
        // BrickMatrix.
        ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Ff, Rn , Rn, Rn , Rn, Ff, Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Ff, Rn , Rn, Rn , Rn, Ff, Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  }
		};
	}

	/// <summary>
	/// The only level here that sets RabbitEnabled. Its bricks add four actF cells down the centre.
	/// </summary>
	public void Level497()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new[] { Ye, Or, Re, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			200040,
			456,
		}));

        RabbitEnabled = true;

        Restrictions.Add(new MovesRestriction(Ye));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

		BrickMatrix = new[, ]
		{
			{ sth, sth, act, act, act, act, sth, sth },
			{ sth, act, act, act, act, act, act, sth },
			{ act, act, act, act, act, actF, act, act },
			{ act, act, act, actF, act, act, act, act },
			{ act, act, act, act, actF, act, act, act },
			{ act, act, actF, act, act, act, act, act },
			{ sth, act, act, act, act, act, act, sth },
			{ sth, sth, act, act, act, act, sth, sth }
		};

		// The four Ff run along a diagonal from upper right to lower left: (1,6), (3,4), (4,3) and
		// (6,1). This is a different set of cells from the actF bricks.
		ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Ff , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Ff , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Ff , Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Ff, Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn }
		};
	}

	/// <summary>
	/// A level that adds Ro to the spawn set and starts with Ro already at its cap.
	/// </summary>
	public void Level499()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new[] { Ye, Or, Re, Bl, Ro };

        // The cap of 7 for Ro equals the seven Ro already placed in the bottom row, columns 0 to
        // 6, so the field starts at that cap.
        MaxCountElementsOnField.Add(Ro, 7); 
        
        VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			130030,
			602,
            603,
		}));

		Restrictions.Add(new MovesRestriction(Ma));

		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[,]
        {
             { sth , act , wbT , wbT , wbT , wbT , wbT , act },
             { sth , act , wbT , wbDA, wbT , wbDA, wbT , act },
             { sth , act , wbT , wbT , wbT , wbT , wbT , act },
             { act , sth , sth , sth , wbDA, wbT , act  , act},
             { act , act , actS, actS, sth , sth , sth  , act},
             { act , act , act , act , actS, actS, act  , sth},
             { act , act , act , act , act , act , act  , sth},
             { act , act , act , act , act , act , act  , sth}
        };

        // The three Sp at (1,3), (1,5) and (3,4) each sit on one of the three wbDA bricks in the
        // top-right block of wb cells.
        ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn ,	Sp, Rn , Sp, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Sp , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Ro , Ro, Ro , Ro, Ro , Ro, Ro , Rn  }
		};
	}

	/// <summary>
	/// An octagon-shaped board: the sth corners trim a full 8x8 grid.
	/// </summary>
	public void Level502()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new[] { Ye, Or, Re, Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new[]
        { 
            200040,
            30060,
            2002,
        }));

        Restrictions.Add(new MovesRestriction(24));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[, ]
        { 
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth}
        };
		
		// The layout is mirror-symmetric left to right. The Ve and Fl pieces frame the edges, and
		// Ff sits just inside each corner.
		ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn  },
			{ Rn , Ff, Rn , Rn , Rn , Rn, Ff , Rn  },
			{ Ve , Rn, Ve , Rn , Rn , Ve, Rn , Ve  },
			{ Fl , Rn, Rn , Rn , Rn , Rn, Rn , Fl  },
			{ Fl , Rn, Rn , Rn , Rn , Rn, Rn , Fl  },
			{ Ve , Rn, Ve , Rn , Rn , Ve, Rn , Ve  },
			{ Rn , Ff, Rn , Rn , Rn , Rn, Ff , Rn  },
			{ Rn , Rn, Ve , Fl , Fl , Ve, Rn , Rn  }
		};
	}

	    /// <summary>
	    /// A 7x7 level with weighted spawn odds and a diagonal band of grs and hay bricks in the
	    /// lower left.
	    /// </summary>
	    public void Level493()
    {
        Width = 7;
        Height = 7;
	
        SpawnSet = new[] { Ye,Re,Gr,Bl };
        // The odds pair with SpawnSet by position (Ye 25, Re 31, Gr 22, Bl 22) and total 100. Keep
        // both arrays the same length and order when you edit either one.
        ChancesOfAppearing = new[] { 25, 31, 22, 22 };

        VictoryConditions.Add(new FruitOrdersCondition(new[]
        { 
			180040,
			30060,
			505,
			1253,
        }));

        Restrictions.Add(new MovesRestriction(Or));

        //stars
        DefineStars(100, 150, 200);
        //stars
	
        BrickMatrix = new[ , ]
        {
            { act, act, sth, act, sth, sth, sth },
            { act, act, act, sth, act, sth, sth },
            { act, act, grs, act, sth, act, sth },
            { act, grs, hay, grs, act, sth, act },
            { grs, hay, grs, hay, grs, act, sth },
            { hay, grs, hay, grs, act, act, act },
            { grs, hay, grs, act, act, act, act }
        };	
		
        // Every hay brick of the diagonal band holds an Fl, and every Sh sits on a grs brick. Some
        // grs cells stay Rn, for example row 2, column 2.
        ElementMatrix = new[, ]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Sh, Rn, Rn, Rn },
            { Rn, Fl, Sh, Fl, Rn, Rn, Rn },
            { Fl, Sh, Fl, Rn, Rn, Rn, Rn },
            { Sh, Fl, Rn, Rn, Rn, Rn, Rn }
        };	
    }

	/// <summary>
	/// A level whose bricks cut off two opposite corners, with four lone hay cells.
	/// </summary>
	public void Level501()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new[] { Ye, Or, Re, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			180040,
			200040,
            1005,
            1003,
		}));
        
		Restrictions.Add(new MovesRestriction(24));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[, ]
        { 
            { sth, sth, sth, act, act, act, act, sth },
            { sth, sth, act, act, act, act, hay, act },
            { sth, act, hay, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, hay, act, sth },
            { act, hay, act, act, act, act, sth, sth },
            { sth, act, act, act, act, sth, sth, sth }
        };

        // The Ff at (1,6), (2,2), (5,5) and (6,1) sit exactly on the four hay bricks. The Sh
        // pieces are on nearby cells.
        ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn , Rn, Sh , Rn , Rn },
			{ Rn , Rn, Rn , Rn , Rn, Rn , Ff , Rn },
			{ Rn , Rn, Ff , Rn , Rn, Rn , Rn , Sh },
			{ Rn , Rn, Rn , Rn , Rn, Rn , Rn , Rn },
			{ Rn , Rn, Rn , Rn , Rn, Rn , Rn , Rn },
			{ Sh , Rn, Rn , Rn , Rn, Ff , Rn , Rn },
			{ Rn , Ff, Rn , Rn , Rn, Rn , Rn , Rn },
			{ Rn , Rn, Sh , Rn , Rn, Rn , Rn , Rn }
		};
    }

	/// <summary>
	/// A level with five weighted spawn entries, two of them capped.
	/// </summary>
	public void Level505()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new[] { Ye, Re, Gr, Ro, Sn };
		// Five odds for five entries: Ye 28, Re 28, Gr 15, Ro 19, Sn 10, totalling 100.
		ChancesOfAppearing = new[] { 28, 28, 15, 19, 10 };
		
		// Two Ro are already placed, in row 3 at columns 1 and 6, which fills this cap of 2 from
		// the start.
		MaxCountElementsOnField.Add(Ro, 2);
		MaxCountElementsOnField.Add(Sn, 8);
		
		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			10030,
			1505,
			1503,
		}));

		Restrictions.Add(new MovesRestriction(26));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

		BrickMatrix = new[,]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, sth, act, act, act, act, sth, act },
			{ sth, act, sth, act, act, sth, act, sth },
			{ act, sth, act, act, act, act, sth, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, sth, sth, act, act, act }
		};
		
		// The layout mixes Sn with the separately named Sn1 and Sn2. The two Ro sit on act cells
		// beside the sth pattern in rows 2 to 4.
		ElementMatrix = new[,]
		{
			{ Rn , Rn, Rn , Sn1, Rn , Sn2, Rn , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Ro, Rn , Rn , Rn , Rn , Ro , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Sn2, Rn , Rn  },
			{ Rn , Sn, Sn1, Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Sn2, Rn, Rn , Rn , Rn , Sn2, Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn , Rn , Rn  }
		};
	}

	/// <summary>
	/// Uses the same octagon BrickMatrix as Level502, with a different spawn set and pieces.
	/// </summary>
	public void Level504()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new[] { Ye, Or, Ma, Bl };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			200040,
			30120,
            1004,
            1005,
		}));

		Restrictions.Add(new MovesRestriction(19));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[,]
        {
			{ sth, sth, act, act, act, act, sth, sth },
			{ sth, act, act, act, act, act, act, sth },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ sth, act, act, act, act, act, act, sth },
			{ sth, sth, act, act, act, act, sth, sth }
        };
	
		// Fl lines the left and right edges of rows 2 to 5 and the middle of the bottom row,
		// around a central 2x2 Ff block at rows 3-4, columns 3-4.
		ElementMatrix = new[,]
		{
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn },
			{ Fl , Rn, Rn , Rn , Rn , Rn, Rn , Fl },
			{ Fl , Rn, Rn , Ff , Ff , Rn, Rn , Fl },
			{ Fl , Rn, Rn , Ff , Ff , Rn, Rn , Fl },
			{ Fl , Rn, Rn , Rn , Rn , Rn, Rn , Fl },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn },
			{ Rn , Rn, Fl , Fl , Fl , Fl, Rn , Rn  }
		};
	}

    /// <summary>
    /// The one level here won through RacoonCondition rather than fruit orders.
    /// </summary>
    public void Level494()
    {
        Width = 8;
        Height = 8;
	
        // The explicit int[] shows that the spawn constants are ints. The same type is inferred in
        // the other levels.
        SpawnSet = new int[] { Ye,Or,Re,Gr };
		
        // RacoonCondition gets an array of spawn entries (Gr, Re, Ye, leaving out Or) and 300 as a
        // second argument, in place of order integers.
        VictoryConditions.Add(new RacoonCondition(new[]
        { 
            Gr,
            Re,
            Ye,
        }, 300));
		
        Restrictions.Add(new MovesRestriction(19));
		
        //stars
        DefineStars(100, 150, 200);
        //stars
	
        BrickMatrix = new[,]
        {
            { sth , sth , sth , act , act , sth , sth , sth  },
            { sth , sth , act , sth , sth , act , sth , sth  },
            { sth , act , sth , sth , sth , sth , act , sth  },
            { act , act , act , sth , sth , act , act , act  },
            { act , act , act , grsF, grsF, act , act , act  },
            { sth , act , act , grsF, grsF, act , act , sth  },
            { sth , sth , act , grsF, grsF, act , sth , sth  },
            { sth , sth , sth , grsF, grsF, sth , sth , sth  }
        };

        // The layout is all Rn, with no pieces pre-placed. The grsF column in rows 4 to 7 of the
        // BrickMatrix is the only fixed feature of the board.
        ElementMatrix = new[, ]
        {
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
            { Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  }
        };
    }

	/// <summary>
	/// A level that splits the board between a grs region in the upper left and a hay region in the
	/// lower right.
	/// </summary>
	public void Level503()
	{
		Width = 8;
		Height = 8;

		SpawnSet = new[] { Ye, Or, Re, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			180020,
			200030,
            601,
            605,
		}));

		Restrictions.Add(new MovesRestriction(21));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

		BrickMatrix = new[,]
		{
			{ grs , grs, grs, grs, grs, grs, sth , sth },
			{ grs , grs, grs, grs, grs, grs, sth , sth },
			{ grs , grs, grs, grs, act, sth, sth , sth },
			{ grs , grs, grs, act, act, actS, actS, hayS },
			{ grs , grs, act, act, act, act, hay , hay },
			{ grs , grs, sth, act, act, hay, hay , hay },
			{ sth , sth, sth, act, hay, hay, hay , hay },
			{ sth , sth, sth, hay, hay, hay, hay , hay }
		};
		
		// The three Ff at (2,4), (3,3) and (4,2) run along the act diagonal that separates the grs
		// and hay regions. Each Sh, at (0,5) and (5,0), sits on grs.
		ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Sh, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Ff , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Ff, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Ff , Rn, Rn , Rn, Rn , Rn  },
			{ Sh , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn }
		};
	}

	/// <summary>
	/// A level whose spawn set pairs three plain entries with three B-prefixed ones.
	/// </summary>
	public void Level500()
	{
		Width = 8;
		Height = 8;
		
		SpawnSet = new[] { Ye, Re, Gr, BYe, BRe, BGr };
		// By position, the plain Ye, Re and Gr get 10 each and BYe, BRe and BGr get 24, 23 and 23.
		// That totals 100, so the B entries take 70 of every 100.
		ChancesOfAppearing = new[] { 10, 10, 10, 24, 23, 23 };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			30160,
			2002,
		}));

		Restrictions.Add(new MovesRestriction(Ye)); 
		
		//stars
		DefineStars(100, 150, 200);
		//stars

        BrickMatrix = new[,]
        {
			{ sth, sth, act, act, act, act, sth, sth },
			{ sth, sth, act, act, act, act, sth, sth },
			{ actS, act, act, act, act, act, act, actS },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ sth, sth, act, act, act, act, sth, sth },
			{ sth, sth, act, act, act, act, sth, sth }
        };

        // The layout is left-right symmetric, with 2x2 Fl blocks at both sides and Fl pairs under
        // the central Ve cells.
        ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn, Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Ve, Ve , Rn, Rn , Rn  },
			{ Fl , Fl, Ve , Rn, Rn , Ve, Fl , Fl  },
			{ Fl , Fl, Rn , Rn, Rn , Rn, Fl , Fl  },
			{ Fl , Fl, Rn , Ve, Ve , Rn, Fl , Fl  },
			{ Rn , Rn, Rn , Fl, Fl , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Fl, Fl , Rn, Rn , Rn  }
		};
	}

	/// <summary>
	/// A level with a mostly open board and corner clusters of pieces.
	/// </summary>
	public void Level498()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new[] { Ye, Or, Re, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			200080,
			30080,
			825,
			823,
		}));
        
		Restrictions.Add(new MovesRestriction(30));
		
		//stars
		DefineStars(100, 150, 200);
		//stars

		BrickMatrix = new[ , ]
		{
			{ sth , act , act , act , act , act , act , sth  },
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ sth , act , act , act , act , act , act , sth  },
			{ sth , act , act , act , act , act , act , sth  },
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ sth , act , act , sth , sth , act , act , sth  }
		};
		
		// The layout is symmetric both left to right and top to bottom. Each corner holds an L of
		// Ff around an Fl, with a 2x2 Fl block in the centre.
		ElementMatrix = new[, ]
		{
			{ Rn , Ff, Rn , Rn , Rn , Rn, Ff  , Rn  },
			{ Ff , Fl, Rn , Rn , Rn , Rn, Fl  , Ff  },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn  , Rn  },
			{ Rn , Rn, Rn , Fl , Fl , Rn, Rn  , Rn  },
			{ Rn , Rn, Rn , Fl , Fl , Rn, Rn  , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn  , Rn  },
			{ Ff , Fl, Rn , Rn , Rn , Rn, Fl  , Ff  },
			{ Rn , Ff, Rn , Rn , Rn , Rn, Ff  , Rn  }
		};
	}

	/// <summary>
	/// A level that adds Eg to the spawn set at low odds, over a field of wb bricks.
	/// </summary>
	public void Level496()
	{
		Width = 8;
		Height = 8;
	
		SpawnSet = new[] { Ye, Re, Bl, Eg };
		// Eg gets 7 of every 100, and Ye, Re and Bl get 31 each.
		ChancesOfAppearing = new[] { 31, 31, 31, 7 };
		
		VictoryConditions.Add(new FruitOrdersCondition(new[]
		{ 
			130020,
			1202,
            80040,
            1203,
		}));
        
		Restrictions.Add(new MovesRestriction(26));

        //stars
        DefineStars(100, 150, 200);
        //stars
        
		BrickMatrix = new[ , ]
		{
			{ sth, act, sth, sth, sth, sth, act, sth  },
			{ wbT, act, actS, actS, actS, actS, act, wbT  },
			{ wbT, act, act, act, act, act, act, wbT  },
			{ wbT, wbT, act, act, act, act, act, act  },
			{ act, wbT, wbT, act, act, act, wbT, wbT  },
			{ wbT, wbT, act, wbT, act, wbT, act, wbT  },
			{ wbT, wbT, wbT, wbT, wbT, wbT, wbT, wbT  },
			{ sth, wbDA, sth, sth, sth, sth, wbDA, sth  }
		};
		
		// The Sp pieces at row 7, columns 1 and 6, sit on the two wbDA bricks. The single He and
		// the scattered Eg and Eg1 pieces occupy the middle rows.
		ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Eg1  },
			{ Eg , Eg1, Rn , Rn , Rn , Rn, Rn , Rn  },
			{ Rn , Rn, Eg1 , Rn , Rn , He, Eg1 , Eg1  },
			{ Eg1 , Rn, Rn , Eg1 , Rn , Eg1, Rn , Rn  },
			{ Rn , Rn, Rn , Rn , Rn , Rn, Rn , Rn  },
			{ Rn , Sp, Rn , Rn , Rn , Rn, Sp , Rn  }
		};
	}

	/// <summary>
	/// A short board, 8 wide and 5 tall, with a grs column down the middle and hay along the
	/// bottom.
	/// </summary>
	public void Level492()
	{
		Width = 8;
		Height = 5;
	
		SpawnSet = new int[] { Ye,Re,Ma,Gr,Bl };
		
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			180020,
			200040,
            1004,
            1003,
		}));
			
		Restrictions.Add(new MovesRestriction(26));

        //stars
        DefineStars(100, 150, 200);
        //stars
        
		BrickMatrix = new[ , ]
		{
			{ act , act , act , grs , grs , act , act , act  },
			{ act , act , act , grs , grs , act , act , act  },
			{ act , act , act , grs , grs , act , act , act  },
			{ act , act , act , grs , grs , act , act , act  },
			{ act , sth , hay , hay , hay , hay , sth , act  }
		};
		
		// Hs is placed in both top corners, although Hs is neither in this level's SpawnSet nor
		// capped here.
		ElementMatrix = new[, ]
		{
			{ Hs , Rn, Rn, Rn, Rn , Rn, Rn, Hs },
			{ Ff , Rn, Rn, Rn, Rn , Rn, Rn, Ff },
			{ Ff , Rn, Rn, Rn, Rn , Rn, Rn, Ff },
			{ Rn , Rn, Rn, Rn, Rn , Rn, Rn, Rn },
			{ Sh , Rn, Rn, Rn, Rn , Rn, Rn, Sh }
		};
	}

	/// <summary>
	/// A level whose spawn set includes two literal integers and which sets DirtyChance.
	/// </summary>
	public void Level508()
	{
		Width = 8;
		Height = 8;
	
		// SpawnSet mixes named constants with two literal integers. The literals are stored as
		// they are, like the constants.
		SpawnSet = new []{ Ye,Or,Re,Gr, 1000016, 1000013 };
		
		// DirtyChance is set only in this level among these methods.
		DirtyChance = 30;

		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			200020,
			956,
			953,
		}));
			
		Restrictions.Add(new MovesRestriction(Ma));
		
		//stars
		DefineStars(100, 150, 200);
		//stars
		
		BrickMatrix = new[,]
		{
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ sth , act , act , act , act , act , act , sth  },
			{ sth , sth , act , act , act , act , sth , sth  },
			{ sth , sth , grs , grs , grs , grs , sth , sth  },
			{ sth , grs , grs , grs , grs , grs , grs , sth  },
			{ grs , grs , grs , grs , grs , grs , grs , grs  },
			{ grs , grs , grs , grs , grs , grs , grs , grs  }
		};
		
		// Ff, Fl, Fl and Ff fill row 3, columns 2 to 5, which is the narrow act neck between the
		// open top rows and the grs region below.
		ElementMatrix = new[,]
		{
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Ff , Fl , Fl , Ff , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  },
			{ Rn , Rn , Rn , Rn , Rn , Rn , Rn , Rn  }
		};
	}

	/// <summary>
	/// A 6-wide, 7-tall level with a checkerboard of hay bricks in its lower four rows.
	/// </summary>
	public void Level512()
	{
		// Width is 6, so each matrix row has six entries.
		Width = 6;
		Height = 7;
	
		SpawnSet = new[] { Ye,Or,Re,Bl, Ma };
		
		VictoryConditions.Add(new FruitOrdersCondition(new []
		{ 
			180060,
			30120,
            454,
            452,
		}));
			
		Restrictions.Add(new MovesRestriction(25));

        //stars
        DefineStars(100, 150, 200);
        //stars
        
		BrickMatrix = new[,]
		{
			{ act , act , act , act , act , act  },
			{ act , act , act , act , act , act  },
			{ act , act , act , act , act , act  },
			{ act , hay , act , hay , act , hay  },
			{ hay , act , hay , act , hay , act  },
			{ act , hay , act , hay , act , hay  },
			{ hay , act , hay , act , hay , act  }
		};
		
		// Each of the twelve hay bricks in the lower checkerboard holds an Fl. The Sh pieces sit
		// on act cells in those rows.
		ElementMatrix = new[, ]
		{
			{ Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn },
			{ Rn , Rn, Rn , Rn, Rn , Rn },
			{ Sh , Fl, Rn , Fl, Rn , Fl },
			{ Fl , Rn, Fl , Rn, Fl , Sh },
			{ Sh , Fl, Rn , Fl, Rn , Fl },
			{ Fl , Sh, Fl , Sh, Fl , Sh }
		};		
	}
}
