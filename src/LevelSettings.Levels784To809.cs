public partial class LevelSettings
{
    /// <summary>
    /// Level788 builds an 8 by 8 board with a RacoonCondition instead of fruit orders. Like every
    /// method here, it only assigns fields and appends to VictoryConditions and Restrictions. It
    /// never clears those collections, so calling two level methods on one instance keeps both
    /// levels' entries.
    /// </summary>
    public void Level788()
    {
        // In every method here both matrices have Height rows of Width entries. The first index is
        // the row (0 to Height-1) and the second is the column, so changing Width or Height means
        // reshaping both matrices.
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr };
        // The condition takes four values and a number: 610 here, against 350 in Level798, the
        // only other RacoonCondition in this file.
        VictoryConditions.Add(new RacoonCondition(new int[] { Gr, Re, Ye, Bl }, 610));
        Restrictions.Add(new MovesRestriction(32));
        // Every method in this file passes the same pas, 150 and 200. Levels differ only in moves,
        // spawns, conditions and layouts.
        DefineStars(pas, 150, 200);
        // Twelve sth cells trim the corners (four in rows 0 and 7, two in rows 1 and 6), leaving
        // 52 act cells.
        BrickMatrix = new int[,]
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
        // Ve fills columns 0 and 7 of rows 2 to 5. The 0 entries at [2,6], [3,1], [4,1] and [5,6]
        // mirror top to bottom, not left to right.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Ve, Rn, Rn, Rn, Rn, Rn, 0, Ve},
            {Ve,  0, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve,  0, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn,  0, Ve},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level784 uses an 8 by 8 board with 18 sth cells and 20 moves.
    /// </summary>
    public void Level784()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220040, 30, 1005, 1006 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // The sth block at [3,3] to [4,4] lies between the Ro block in element rows 1 and 2 and
        // the Se block in rows 5 and 6, all in columns 3 and 4.
        BrickMatrix = new int[,]
        {
            {act, act, act, sth, sth, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, sth, sth, act, act, sth},
            {sth, act, act, sth, sth, act, act, sth},
            {act, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, sth},
            {sth, act, act, sth, sth, sth, sth, sth}
        };
        // The 0 at [7,2] sits on act, while its neighbours [7,3] to [7,7] sit on sth.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Ro, Ro, Rn, Rn,  0},
            {Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Se, Se, Rn, Rn, Rn},
            { 0, Rn, Rn, Se, Se, Rn, Rn, Rn},
            {Rn, Rn,  0, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level790 leaves every brick act, so only ElementMatrix shapes this board.
    /// </summary>
    public void Level790()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220080, 30, 1501, 1502 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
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
        // Ten Ve cells form a bent line: four in row 2, column 3 in rows 3 to 6, and two in row 7.
        // Se fills the 2 by 4 lower-right block, and five 0 entries sit near the corners.
        ElementMatrix = new int[,]
        {
            {  0, Rn, Rn, Rn, Rn, Rn, Rn,  0},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn,  0},
            { Rn, Rn, Rn, Rn, Ve, Ve, Ve, Ve},
            { Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Ve, Rn, Bl, Bl, Rn},
            { Rn, Rn, Rn, Ve, Se, Se, Se, Se},
            {  0,  0, Ve, Ve, Se, Se, Se, Se}
        };
    }

    /// <summary>
    /// Level785 lines its brick and element layouts up cell for cell and allows 32 moves.
    /// </summary>
    public void Level785()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 702, 1604, 30060 }));
        Restrictions.Add(new MovesRestriction(32));
        DefineStars(pas, 150, 200);
        // grs sits at [1,0], [1,7], [2,1], [2,6], [3,0] and [3,7]. actF fills row 4 plus [5,1],
        // [5,6], [6,0] and [6,7], and hay fills [5,3] to [6,4]; all of it mirrors left to right.
        BrickMatrix = new int[,]
        {
            {sth, act, act, act, act, act, act, sth},
            {grs, act, act, act, act, act, act, grs},
            {act, grs, act, act, act, act, grs, act},
            {grs, act, act, act, act, act, act, grs},
            {actF,actF,actF,actF,actF,actF,actF,actF},
            {act,actF, act, hay, hay, act,actF, act},
            {actF,act, act, hay, hay, act, act,actF},
            {sth, act, act, act, act, act, act, sth}
        };
        // Each Fl lands on one of the six grs cells and each of the six Bl lands on actF. Sh at
        // [5,0] and [5,7] and Ve at [2,0] and [2,7] sit on act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Ve, Fl, Rn, Rn, Rn, Rn, Fl, Ve},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Bl},
            {Sh, Bl, Rn, Rn, Rn, Rn, Bl, Sh},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Bl},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level789 places its six non-Rn elements in mirrored pairs and allows 26 moves.
    /// </summary>
    public void Level789()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 302, 804, 803 }));
        Restrictions.Add(new MovesRestriction(26));

        DefineStars(pas, 150, 200);

        // The top row opens only columns 1, 2, 5 and 6, and the bottom row has sth at columns 1
        // and 6.
        BrickMatrix = new int[,]
        {
            {sth, act, act, sth, sth, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, sth, sth, act, act, act},
            {act, sth, act, act, act, act, sth, act}
        };
        // The Ve pair at [5,3] and [5,4] lies directly above the sth pair at [6,3] and [6,4].
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Hs, Rn, Rn, Rn, Rn, Rn, Rn, Hs},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh}
        };
    }

    /// <summary>
    /// Level794 mirrors both matrices left to right and spawns only three values.
    /// </summary>
    public void Level794()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 1502, 1804, 1803 }));
        Restrictions.Add(new MovesRestriction(Or));

        DefineStars(pas, 150, 200);

        // actF covers [4,0], [4,1], [4,6], [4,7], [5,1], [5,3], [5,4], [5,6], [6,2] and [6,5]. The
        // element cells over the sth pair [4,3] and [4,4] stay Rn.
        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, sth, sth, act, act, sth, sth, act},
            {actF,actF, act, sth, sth, act,actF, actF},
            {act,actF, act,actF,actF, act,actF, act},
            {sth, act,actF, act, act,actF, act, sth},
            {sth, sth, act, act, act, act, sth, sth}
        };
        // All eight Bl cells lie on actF, as do two of the eight Ma ([5,1] and [5,6]). Four Fl
        // fill row 7, columns 2 to 5.
        ElementMatrix = new int[,]
        {
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Bl, Bl, Ma, Rn, Rn, Ma, Bl, Bl},
            {Ve, Ma, Ma, Bl, Bl, Ma, Ma, Ve},
            {Rn, Ve, Bl, Ma, Ma, Bl, Ve, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}
        };
    }

    /// <summary>
    /// Level791 uses six rows of eight entries.
    /// </summary>
    public void Level791()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[] { Ye, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30120, 1852, 180080, 1854 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Columns 2 to 5 are hay in every row, forming one 6 by 4 band between act columns.
        BrickMatrix = new int[,]
        {
            {act, act, hay, hay, hay, hay, act, act},
            {act, act, hay, hay, hay, hay, act, act},
            {act, act, hay, hay, hay, hay, act, act},
            {act, act, hay, hay, hay, hay, act, act},
            {act, act, hay, hay, hay, hay, act, act},
            {act, act, hay, hay, hay, hay, act, act}
        };
        // Fl fills columns 1 and 6 in all rows and Sh fills columns 0 and 7 in rows 1 to 4. The
        // hay band holds only Rn.
        ElementMatrix = new int[,]
        {
            {Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
            {Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
            {Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
            {Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
            {Sh, Fl, Rn, Rn, Rn, Rn, Fl, Sh},
            {Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn}
        };
    }
    
    /// <summary>
    /// Level795 draws a diamond whose act cells per row run 2, 4, 6, 8, 8, 6, 4, 2.
    /// </summary>
    public void Level795()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30140, 220120, 1504, 1505 }));
        Restrictions.Add(new MovesRestriction(Or));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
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
        // Fourteen Fl cells trace the diamond's border, all on act. Se fills the lower interior
        // with 6 + 4 + 2 = 12 cells.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Fl, Se, Se, Se, Se, Se, Se, Fl},
            {Rn, Fl, Se, Se, Se, Se, Fl, Rn},
            {Rn, Rn, Fl, Se, Se, Fl, Rn, Rn},
            {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn}
        };
    }
    
    /// <summary>
    /// Level792 is the only 7 by 7 board here, and its bricks are all act.
    /// </summary>
    public void Level792()
    {
        Width = 7;
        Height = 7;
        SpawnSet = new int[] { Or, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 200040, 40, 1701, 1703 }));
        Restrictions.Add(new MovesRestriction(Ma));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
        };
        // Row 6 holds Ff, FrG, Ff, FrR, Ff between 0 entries, and a fourth Ff sits at [0,3].
        // Trailing commas after the last row are legal in C# initializers.
        ElementMatrix = new int[,]
        {
            { 0, Rn, Rn, Ff, Rn, Rn,  0},
            { 0, Rn, Rn, Rn, Rn, Rn,  0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Ff, FrG, Ff, FrR, Ff, 0},
        };
    }

    /// <summary>
    /// Level793 is the only method here that writes MaxCountElementsOnField.
    /// </summary>
    public void Level793()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Re, Ma, Ro };

        // Ro, mapped to 6 here, is also one of the four SpawnSet values.
        MaxCountElementsOnField.Add(Ro, 6);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 2306, 2302, 2304, 2303 }));
        Restrictions.Add(new MovesRestriction(17));

        DefineStars(pas, 150, 200);

        // Rows 1 and 2 alternate act and sth in a lattice, and rows 3 to 6 are fully act.
        BrickMatrix = new int[,]
        {
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, sth, sth, act, sth, sth},
            {sth, act, sth, act, act, sth, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth}
        };
        // Fl at [5,0], [5,7] and row 6 columns 1 to 6, Pa at row 6's ends, and Ve along row 7
        // columns 1 to 6 all lie on act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Pa, Fl, Fl, Fl, Fl, Fl, Fl, Pa},
            {Rn, Ve, Ve, Ve, Ve, Ve, Ve, Rn}
        };
    }

    public void Level799()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 40, 30200, 1506, 1503 }));
        Restrictions.Add(new MovesRestriction(21));

        DefineStars(pas, 150, 200);

        // Only columns 0 and 7 of rows 5 to 7 are sth.
        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
        };
        // Twenty Fl cells fill row 4 and columns 1 to 6 of rows 5 and 6. Rows 2 and 7 each carry 0
        // at columns 1, 3, 4 and 6.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn,  0, Rn,  0,  0, Rn,  0, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl},
            {Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
            {Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
            {Rn,  0, Rn,  0,  0, Rn,  0, Rn},
        };
    }

    /// <summary>
    /// Level796 keeps its special bricks in columns 0 to 3; columns 4 to 7 are act in every row.
    /// </summary>
    public void Level796()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new int[] { Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 40, 180020, 1004, 1003 }));
        Restrictions.Add(new MovesRestriction(24));

        DefineStars(pas, 150, 200);

        // actS runs diagonally through [1,1], [2,2] and [3,3], and hay sits at [1,0], [2,0],
        // [3,1], [4,0] and [5,0].
        BrickMatrix = new int[,]
        {
            { act, sth, sth, sth, act, act, act, act},
            {hay,actS, sth, sth, act, act, act, act},
            {hay, act,actS, sth, act, act, act, act},
            {act, hay, act,actS, act, act, act, act},
            {hay, act, act, sth, act, act, act, act},
            {hay, act, sth, sth, act, act, act, act},
            { act, sth, sth, sth, act, act, act, act},
        };
        // Bl covers all five hay cells and [3,2], with Or at [3,0] on act. Six 0 entries sit at
        // columns 0, 4 and 7 of the first and last rows.
        ElementMatrix = new int[,]
        {
            { 0, Rn, Rn, Rn, 0, Rn, Rn,  0},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            {Or, Bl, Bl, Rn, Rn, Rn, Rn, Rn},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, 0, Rn, Rn, 0},
        };
    }

    /// <summary>
    /// Level800 is 8 columns by 7 rows.
    /// </summary>
    public void Level800()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new int[] { Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 20, 1004, 1006 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // grs borders the top and sides of a central block: wbDGr and wbD at [3,3] and [3,4], and
        // wbDA at [4,3] and [4,4]. sth marks the corners and [1,1], [1,6], [5,1] and [5,6].
        BrickMatrix = new int[,]
        {
            {sth, act, act, act, act, act, act, sth},
            {act, sth, act, act, act, act, sth, act},
            {act, act, grs, grs, grs, grs, act, act},
            {act, act, grs, wbDGr, wbD, grs, act, act},
            {act, act, grs, wbDA, wbDA, grs, act, act},
            {act, sth, act, act, act, act, sth, act},
            {sth, act, act, act, act, act, act, sth},
        };
        // The two Sp sit exactly on the wbDA cells, and the 0 pairs in rows 0 and 6 sit on act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn,  0,  0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Sp, Sp, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn,  0,  0, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level797 is 7 columns by 8 rows.
    /// </summary>
    public void Level797()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new int[] { Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 40, 902, 904, 903 }));
        Restrictions.Add(new MovesRestriction(Re));

        DefineStars(pas, 150, 200);

        // The act region narrows from row 2 down to [4,3], the only act cell in row 4, above three
        // full rows.
        BrickMatrix = new int[,]
        {
            {sth, sth, act, act, act, sth, sth},
            {sth, sth, act, act, act, sth, sth},
            {sth, act, act, act, act, act, sth},
            {sth, sth, act, act, act, sth, sth},
            {sth, sth, sth, act, sth, sth, sth},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act},
        };
        // The 0 entries at [1,3] and [2,3] share column 3 with that single act cell, and three
        // more 0 entries sit in row 7.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn,  0, Rn, Rn, Rn},
            {Rn, Rn, Rn,  0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn,  0, Rn, Rn,  0},
        };
    }

    /// <summary>
    /// Level801 adds a fifth spawn value, BGr.
    /// </summary>
    public void Level801()
    {
        Width = 8;
        Height = 5;
        SpawnSet = new int[] { Or, Re, Ma, Gr, BGr };
        // Five weights, one per SpawnSet entry, sum to 100 (25 + 24 + 25 + 24 + 2), with 2 at
        // BGr's position.
        ChancesOfAppearing = new int[] { 25, 24, 25, 24, 2 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1506, 1001, 1504, 1003 }));
        Restrictions.Add(new MovesRestriction(23));

        DefineStars(pas, 150, 200);

        // Column 5 alternates actF and act, and columns 6 and 7 alternate grs and grsF out of step
        // with each other.
        BrickMatrix = new int[,]
        {
            {act, act, act, act, act,actF,grs,grsF},
            {act, act, act, act, act, act,grsF,grs},
            {act, act, act, act, act,actF,grs,grsF},
            {act, act, act, act, act, act,grsF,grs},
            {act, act, act, act, act,actF,grs,grsF},
        };
        // Column 0 is 0 in all five rows, and BBl, BRe and Ye appear only in columns 5 to 7.
        ElementMatrix = new int[,]
        {
            { 0, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, Rn, BBl, BBl, Rn},
            { 0, Rn, Rn, Rn, Rn, Ye, BRe, BRe},
            { 0, Rn, Rn, Rn, Rn, Rn, BBl, Rn},
            { 0, Rn, Rn, Rn, Rn, BBl, Ye, Rn},
        };
    }

    /// <summary>
    /// Level798 is the second RacoonCondition level, on a 7 by 6 board.
    /// </summary>
    public void Level798()
    {
        Width = 7;
        Height = 6;
        SpawnSet = new int[] { Or, Re, Ma, Bl, Gs };
        // These weights sum to 100 (24 + 24 + 24 + 25 + 3), with 3 at Gs's position.
        ChancesOfAppearing = new int[] { 24, 24, 24, 25, 3 };

        VictoryConditions.Add(new RacoonCondition(new int[] { Re, Ma, Bl, Or }, 350));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Columns 2, 3, 5 and 6 are mud in every row; columns 0, 1 and 4 are act.
        BrickMatrix = new int[,]
        {
            {act, act, mud, mud, act, mud, mud},
            {act, act, mud, mud, act, mud, mud},
            {act, act, mud, mud, act, mud, mud},
            {act, act, mud, mud, act, mud, mud},
            {act, act, mud, mud, act, mud, mud},
            {act, act, mud, mud, act, mud, mud},
        };
        // All five Gs cells ([1,3], [2,2], [2,3], [4,5], [5,5]) lie on mud.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Gs, Rn, Rn, Rn},
            {Rn, Rn, Gs, Gs, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Gs, Rn},
            {Rn, Rn, Rn, Rn, Rn, Gs, Rn},
        };
    }

    public void Level805()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Ma, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 200030, 1004, 1002 }));
        Restrictions.Add(new MovesRestriction(24));

        DefineStars(pas, 150, 200);

        // actS appears only at [1,1] and [1,2], and hay fills [5,4] to [6,5].
        BrickMatrix = new int[,]
        {
            {sth, sth, sth, sth, sth, act, act, sth},
            {sth,actS,actS, sth, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, sth, act, act, sth},
            {sth, act, act, sth, act, act, sth, sth},
            {sth, sth, sth, act, hay, hay, act, sth},
            {sth, sth, sth, act, hay, hay, act, sth},
            {sth, sth, sth, sth, act, act, sth, sth}
        };
        // The three Ff sit at [2,6], [3,1] and [6,5], the last on hay.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Sh, Rn, Rn, Rn, Rn, Rn, Ff, Rn},
            {Sh, Ff, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Ff, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level802 spawns five values but sets no ChancesOfAppearing.
    /// </summary>
    public void Level802()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 805, 402, 804, 406 }));
        Restrictions.Add(new MovesRestriction(17));

        DefineStars(pas, 150, 200);

        // Columns 1 and 6 are sth in every row, separating edge columns 0 and 7 from the act block
        // in columns 2 to 5.
        BrickMatrix = new int[,]
        {
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {sth, sth, act, act, act, act, sth, sth},
            {actS, sth, act, act, act, act, sth, actS},
            {act, sth, act, act, act, act, sth, act},
            {sth, sth, act, act, act, act, sth, sth}
        };
        // Every Pa, Bl and Or in the edge columns sits on act or actS. Rows 2 and 5 keep Rn over
        // sth.
        ElementMatrix = new int[,]
        {
            {Pa, Rn, Rn, Rn, Rn, Rn, Rn, Pa},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Or},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Bl, Rn, Rn, Rn, Rn, Rn, Rn, Pa},
            {Pa, Rn, Rn, Rn, Rn, Rn, Rn, Or},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level804 is 6 columns by 8 rows.
    /// </summary>
    public void Level804()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma };
        // Four weights for four SpawnSet values: 32 each, and 3 at Ma's position.
        ChancesOfAppearing = new int[] { 32, 32, 32, 3 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, Sh, 1156, 1153 }));
        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // sth forms a V across rows 0 to 2 and caps [7,0] and [7,5]. wbDA at [6,2] and wbD at
        // [6,3] are the only special bricks.
        BrickMatrix = new int[,]
        {
            {act, act, sth, sth, act, act},
            {act, sth, act, act, sth, act},
            {sth, act, act, act, act, sth},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, wbDA, wbD, act, act},
            {sth, act, act, act, act, sth}
        };
        // As in Level800, Sp at [6,2] sits on the wbDA cell. Four Ve fill row 7, columns 1 to 4.
        ElementMatrix = new int[,]
        {
            {Hs, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Sh, Rn, Sp, Rn, Rn, Rn},
            {Rn, Ve, Ve, Ve, Ve, Rn}
        };
    }

    /// <summary>
    /// Level803 leaves every brick act, like Level790.
    /// </summary>
    public void Level803()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sh, 20, 1002, 1003 }));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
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
        // Eight Ve cells run from column 4 in rows 0 to 2 down to [4,0] and [4,1], plus [3,7] and
        // [4,6]. Hs forms pairs in rows 5 and 7, columns 6 and 7.
        ElementMatrix = new int[,]
        {
            { 0, Rn, Rn, Rn, Ve, Rn, Rn, Sh},
            {Rn, Rn, Rn, Rn, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Ve, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Rn, Rn, Ve},
            {Ve, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
            { 0, Rn, Rn, Rn, Rn, Rn, Hs, Hs},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, Rn, Rn, Hs, Hs}
        };
    }

    /// <summary>
    /// Level806 spawns five values with no ChancesOfAppearing.
    /// </summary>
    public void Level806()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 40, 1006, 1004, 1003 }));
        Restrictions.Add(new MovesRestriction(Or));

        DefineStars(pas, 150, 200);

        // grs covers the lower-right area, and hay runs diagonally through [2,3], [4,4], [5,5] and
        // [6,6].
        BrickMatrix = new int[,]
        {
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, hay, act, act, act, act},
            {act, act, act, act, act, grs, grs, grs},
            {act, act, act, act, hay, act, grs, grs},
            {act, act, act, act, grs, hay, act, grs},
            {sth, act, act, act, grs, grs, hay, grs},
            {sth, sth, act, act, grs, grs, grs, grs}
        };
        // Of the four 0 entries, [4,7], [7,4] and [7,7] sit on grs; [1,1] sits on act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn,  0, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn,  0, Rn, Rn,  0},
        };
    }

    /// <summary>
    /// Level809 is 7 columns by 8 rows.
    /// </summary>
    public void Level809()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30, 1006, 1004, 1003 }));
        Restrictions.Add(new MovesRestriction(Gr));

        DefineStars(pas, 150, 200);

        // Seven literal 0 cells alternate between column 3 (rows 2, 4, 6) and columns 1 and 5
        // (rows 3, 5). sth lines both edges of every row except row 2.
        BrickMatrix = new int[,]
        {
            {sth, sth, act, act, act, sth, sth},
            {sth, act, act, act, act, act, sth},
            {act, act, act, 0, act, act, act},
            {sth, 0, act, act, act, 0, sth},
            {sth, act, act, 0, act, act, sth},
            {sth, 0, act, act, act, 0, sth},
            {sth, act, act, 0, act, act, sth},
            {sth, sth, act, act, act, sth, sth}
        };
        // Two of the three 0 entries, [2,0] and [2,6], fall in row 2, the only row whose edge
        // cells are act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn,  0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, Rn, Rn,  0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level807 is the smallest board here, 6 by 6, with 17 moves.
    /// </summary>
    public void Level807()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new int[] { Or, Ma, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 40, 1101, 1106, 1104 }));
        Restrictions.Add(new MovesRestriction(17));

        DefineStars(pas, 150, 200);

        // A 12-cell grs block fills the middle, and sth sits only at the four corners.
        BrickMatrix = new int[,]
        {
            {sth, act, act, act, act, sth},
            {act, act, grs, grs, act, act},
            {act, grs, grs, grs, grs, act},
            {act, grs, grs, grs, grs, act},
            {act, act, grs, grs, act, act},
            {sth, act, act, act, act, sth}
        };
        // The 0 entries at [1,0], [1,5], [4,0] and [4,5] sit on act beside the grs block, and the
        // single Hs is at [0,2].
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Hs, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, Rn,  0},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            { 0, Rn, Rn, Rn, Rn,  0},
            {Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }
}
