public partial class LevelSettings
{
    /// <summary>
    /// Sets up level 700 with a fixed sequence: size, spawn pool and chances, one victory
    /// condition, a 20-move restriction, star values, then two 8 by 8 layouts. The other methods
    /// here follow the same sequence. Their declaration order in the file has no effect in C#.
    /// </summary>
    public void Level700()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Re, Bl, Gr};
        // ChancesOfAppearing has one entry per SpawnSet entry, in the same order, and totals 100
        // (30+25+25+20). Each level in this file that sets chances keeps both lengths equal and
        // the sum at 100, so edit the two arrays together.
        ChancesOfAppearing = new int[]{30,25,25,20};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {180020,1001,2405,1003}));
        Restrictions.Add(new MovesRestriction (20));
        // Every level in this file passes the same three ascending values, 100, 150 and 200.
        DefineStars(100,150,200);

        // C# sizes a rectangular array from its literal: 8 inner rows give GetLength(0) = 8 and 8
        // entries per row give GetLength(1) = 8, matching Height and Width. A row with a different
        // count does not compile.
        BrickMatrix = new int[,] {
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, sth, sth},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, hay, hay, act, act, hay, hay, sth}
        };

        // ElementMatrix has the same shape as BrickMatrix, so [r, c] lines up across both. FrG at
        // column 0 and FrR at column 7, rows 3 to 5, sit on act cells beside the sth columns. In
        // the bottom row, Hs sits on the two act cells and Ro on the four hay cells.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {FrG, Rn, Rn, Sh, Sh, Rn, Rn, FrR},
            {FrG, Rn, Rn, Rn, Rn, Rn, Rn, FrR},
            {FrG, Rn, Rn, Rn, Rn, Rn, Rn, FrR},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Ro, Ro, Hs, Hs, Ro, Ro, Rn}
        };
    }


    /// <summary>
    /// Level703 has five spawn entries whose chances total 100 (20+27+27+20+6). Gs has the smallest
    /// share, and MaxCountElementsOnField also caps it at 4.
    /// </summary>
    public void Level703()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Re, Gr, Bl, Gs};
        ChancesOfAppearing = new int[]{20,27,27,20,6};
        // Two Gs cells are already placed in ElementMatrix, at [0,7] and [4,2].
        MaxCountElementsOnField.Add(Gs,4);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {220050,651,30060,653}));
        Restrictions.Add(new MovesRestriction (20));
        DefineStars(100,150,200);

        // Row 3 is the only row with mud, at columns 2 to 5 between sth cells. ElementMatrix
        // places Fl on all four mud cells.
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, sth, mud, mud, mud, mud, sth, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, sth, sth},
            {act, act, act, act, act, act, sth, sth},
            {act, act, act, act, act, act, sth, sth}
        };

        // Se occupies column 0 in rows 6 and 7 and column 5 in rows 5 to 7, all on act bricks.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Gs},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
            {Rn, Rn, Gs, Fl, Fl, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Se, Rn, Rn},
            {Se, Rn, Rn, Rn, Rn, Se, Rn, Rn},
            {Se, Rn, Rn, Rn, Rn, Se, Rn, Rn}
        };
    }


    /// <summary>
    /// This is the only level here whose victory condition is a RacoonCondition; the others add a
    /// FruitOrdersCondition. Like several levels, it sets no ChancesOfAppearing in this method.
    /// </summary>
    public void Level701()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye,Or,Re,Ma,Gr};

        // Gr, Or, Ma and Re in this array all appear in SpawnSet. Ye is the one spawn entry left
        // out.
        VictoryConditions.Add(new RacoonCondition(new int[] {Gr, Or, Ma, Re}, 400));
        Restrictions.Add(new MovesRestriction (20));
        DefineStars(100,150,200);

        // The grs cells form a staircase that grows from one cell in row 2 to five cells in row 7,
        // and stops at the sth cells of column 7.
        BrickMatrix = new int[,] {
            {sth, act, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, grs},
            {act, act, act, act, act, act, grs, grs},
            {act, act, act, act, act, grs, grs, grs},
            {act, act, act, act, grs, grs, grs, grs},
            {act, act, act, grs, grs, grs, grs, sth},
            {sth, sth, grs, grs, grs, grs, grs, sth}
        };

        // Fl occupies exactly the grs staircase of BrickMatrix and no other cell. Changing the
        // staircase in one matrix means changing it in the other.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Rn, Rn, Rn, Rn, Rn, Rn, Fl, Fl},
            {Rn, Rn, Rn, Rn, Rn, Fl, Fl, Fl},
            {Rn, Rn, Rn, Rn, Fl, Fl, Fl, Fl},
            {Rn, Rn, Rn, Fl, Fl, Fl, Fl, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Fl, Rn}
        };
    }


    /// <summary>
    /// Level705 pairs six spawn entries with chances that total 100 (four at 20, Ro at 18, BYe at
    /// 2). MaxCountElementsOnField caps Ro at 4 and BYe at 2.
    /// </summary>
    public void Level705()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye,Or,Re,Ma,Ro,BYe};
        ChancesOfAppearing = new int[]{20,20,20,20,18,2};
        MaxCountElementsOnField.Add(Ro,4);
        MaxCountElementsOnField.Add(BYe,2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {80010,706,554,703}));
        Restrictions.Add(new MovesRestriction (18));
        DefineStars(100,150,200);

        // The four actS cells run along the anti-diagonal from [1,3] to [4,0]. Each of them holds
        // Ye in ElementMatrix.
        BrickMatrix = new int[,] {
            {sth, act, sth, sth, act, act, act, act},
            {act, sth, sth, actS, act, act, act, act},
            {sth, sth, actS, act, act, act, act, act},
            {sth, actS, act, act, act, act, act, act},
            {actS, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, sth, sth},
            {act, act, act, act, act, sth, sth, act},
            {act, act, act, act, sth, sth, act, sth}
        };

        // Most cells are fixed constants in diagonal stripes rather than Rn. Each row is the row
        // above shifted one column left, with one new cell appended; for example, row 0 ends Ye,
        // Or, Or, Re and row 1 ends Or, Or, Re, Re. He sits at [0,1], [1,0], [6,7] and [7,6].
        ElementMatrix = new int[,] {
            {Rn, He, Rn, Rn, Ye, Or, Or, Re},
            {He, Rn, Rn, Ye, Or, Or, Re, Re},
            {Rn, Rn, Ye, Or, Or, Re, Re, Ma},
            {Rn, Ye, Or, Or, Re, Re, Ma, Ma},
            {Ye, Or, Or, Re, Re, Ma, Ma, Rn},
            {Or, Or, Re, Re, Ma, Ma, Rn, Rn},
            {Or, Re, Re, Ma, Ma, Rn, Rn, He},
            {Re, Re, Ma, Ma, Rn, Rn, He, Rn}
        };
    }


    /// <summary>
    /// Level702 spawns Sn1 but not Sn2. Both layouts are unchanged by a half turn: [r, c] and [7 -
    /// r, 7 - c] always hold the same value, for example Sn1 at [2,2] and [5,5].
    /// </summary>
    public void Level702()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye,Re,Bl,Sn1};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {220040,10050,805,803}));
        Restrictions.Add(new MovesRestriction (18));
        DefineStars(100,150,200);

        // The eight actF cells form an X in the middle four rows, and sth closes the centre of the
        // top and bottom rows and the ends of rows 3 and 4.
        BrickMatrix = new int[,] {
            {act, act, act, sth, sth, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, actF, act, act, actF, act, act},
            {sth, act, act, actF, actF, act, act, sth},
            {sth, act, act, actF, actF, act, act, sth},
            {act, act, actF, act, act, actF, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, sth, sth, act, act, act}
        };

        // Every actF cell holds Sn1 or Sn2. Within each row the two alternate: row 2 reads Sn1
        // then Sn2, and row 3 reads Sn2 then Sn1. Se sits at the four cells one step in from each
        // corner.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Se, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Sn1, Rn, Rn, Sn2, Rn, Rn},
            {Rn, Rn, Rn, Sn2, Sn1, Rn, Rn, Rn},
            {Rn, Rn, Rn, Sn1, Sn2, Rn, Rn, Rn},
            {Rn, Rn, Sn2, Rn, Rn, Sn1, Rn, Rn},
            {Rn, Se, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }


    /// <summary>
    /// This is the only level in this file that sets RabbitEnabled. Its chances total 100 (24 four
    /// times plus 4 for Eg), and it allows 28 moves, tied for the most here.
    /// </summary>
    public void Level704()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye,Or,Gr,Bl,Eg};
        ChancesOfAppearing = new int[]{24,24,24,24,4};
        RabbitEnabled = true;

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {180020,80040,30140,1006}));
        Restrictions.Add(new MovesRestriction (28));
        DefineStars(100,150,200);

        // Rows 2 to 4 have a 2-wide hay block on the left edge and a 2-wide grs block on the
        // right.
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {hay, hay, act, act, act, act, grs, grs},
            {hay, hay, act, act, act, act, grs, grs},
            {hay, hay, act, act, act, act, grs, grs},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}
        };

        // Fl forms a ring: pairs at both edges of rows 1 and 5, plus columns 2 and 5 in rows 2 to
        // 4. The grs block holds Sh and He in rows 2 and 4 and Rn in row 3. The hay block holds
        // only Rn.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Rn, Rn, Fl, Rn, Rn, Fl, Sh, He},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Sh, He},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }


    /// <summary>
    /// Level706 is 6 rows high, so both literals have 6 rows of 8. It allows 10 moves, the fewest
    /// in this file.
    /// </summary>
    public void Level706()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[]{Or,Re,Gr,Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30,551,556,553}));
        Restrictions.Add(new MovesRestriction (10));
        DefineStars(100,150,200);

        // Column 0 is sth in every row except row 2.
        BrickMatrix = new int[,] {
            {sth, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, act}
        };

        // The single act cell in column 0, at [2,0], holds 0. The fixed Gr, Re, Or and Bl cells in
        // columns 1 and 7 all come from SpawnSet.
        ElementMatrix = new int[,] {
            {Rn, Gr, Rn, Rn, Rn, Rn, Rn, 0},
            {Rn, Gr, Rn, Rn, Rn, Rn, Rn, Bl},
            {0,  Re, Rn, Rn, Rn, 0,  Rn, Bl},
            {Rn, Gr, Rn, Rn, Rn, Rn, Rn, Or},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Bl},
            {Rn, 0,  Rn, Rn, Rn, Rn, Rn, 0}
        };
    }


    /// <summary>
    /// Level708 allows 28 moves. C# array initializers accept the trailing comma after each
    /// literal's last row.
    /// </summary>
    public void Level708()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye,Ma,Gr,Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30100,2001,2004,40}));
        Restrictions.Add(new MovesRestriction (28));
        DefineStars(100,150,200);

        BrickMatrix = new int[,] {
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, sth, act, act, sth, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
        };

        // Row 7 is all Fl, and row 6 adds Fl at columns 2 and 5, directly below the two sth cells
        // of row 5. Eight cells hold 0.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, 0,  Rn, Rn, Rn, 0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0,  Rn, Rn, Rn, 0,  Rn, Rn, Rn},
            {0,  Rn, Rn, 0,  0,  Rn, Rn, 0},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl},
        };
    }


    /// <summary>
    /// Level710 uses four spawn entries and allows 16 moves.
    /// </summary>
    public void Level710()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Re,Ma,Gr,Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {50, 551, 554,553}));
        Restrictions.Add(new MovesRestriction (16));
        DefineStars(100,150,200);

        // actS appears once at [3,4] and again in row 6, columns 1 to 4. Row 6 sits just under row
        // 5, which is sth at columns 0 and 2 to 5.
        BrickMatrix = new int[,] {
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, actS,act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, sth, sth, sth, sth, act, act},
            {act, actS,actS, actS,actS,act, act, act},
            {act, act, act, act, act, act, act, act}
        };

        // Ve forms an L shape: row 2 at columns 3 to 5, plus row 3 at column 5.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, 0,  Rn},
            {0,  Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, 0,  Rn, Rn},
            {Rn, 0,  Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, 0}
        };
    }


    /// <summary>
    /// Level707 uses four spawn entries and allows 18 moves.
    /// </summary>
    public void Level707()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye,Or,Re,Ma};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30080,1002,656,653}));
        Restrictions.Add(new MovesRestriction (18));
        DefineStars(100,150,200);

        // Row 0 opens only columns 2 and 5, the same columns in which ElementMatrix stacks Ve at
        // rows 1, 3 and 5. Row 4 is sth at columns 0, 3, 4 and 7.
        BrickMatrix = new int[,] {
            {sth, sth, act, sth, sth, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, sth, sth, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
        };

        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl}
        };
    }
    /// <summary>
    /// The condition array starts with the constant Sh instead of a numeric literal. The layout
    /// places one Sh, at [7,0].
    /// </summary>
    public void Level712()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Or,Re,Bl,Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sh,802,806,801}));
        Restrictions.Add(new MovesRestriction (18));
        DefineStars(100,150,200);

        // A sno band two cells wide runs diagonally from [0,4] to [4,0]. sth fills the upper-left
        // triangle, and actF fills the lower-right triangle from [3,7] to row 7.
        BrickMatrix = new int[,] {
            {sth, sth, sth, sth, sno,sno, act, act},
            {sth, sth, sth, sno, sno,act, act, act},
            {sth, sth, sno, sno, act,act, act, act},
            {sth, sno, sno, act, act,act, act, actF},
            {sno, sno, act, act, act,act, actF, actF},
            {act, act, act, act, act,actF, actF, actF},
            {act, act, act, act, actF,actF, actF, actF},
            {act, act, act, actF, actF,actF, actF, actF},
        };

        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// Level713 uses four spawn entries and allows 26 moves.
    /// </summary>
    public void Level713()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Or, Re, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30070,80020,10,756}));
        Restrictions.Add(new MovesRestriction (26));
        DefineStars(100,150,200);

        // The sth corners step inward so the outline narrows toward the top and bottom. Rows 3 and
        // 4 are fully act.
        BrickMatrix = new int[,] {
            {sth, sth, act, act, act, sth, sth, sth},
            {sth, act, act, act, act, act, sth, sth},
            {act, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, act},
            {sth, sth, act, act, act, act, act, sth},
            {sth, sth, sth, act, act, act, sth, sth}
        };

        // Fl clusters around a single 0 at [3,4]. He sits at [2,1], [5,1] and [5,6].
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, He, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, Rn, Fl, Fl, 0,  Fl, Rn, Rn},
            {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, He, Rn, Rn, Rn, Rn, He, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, 0,  Rn, Rn, Rn, Rn}
        };
    }
    /// <summary>
    /// Level709 uses four spawn entries and allows 19 moves.
    /// </summary>
    public void Level709()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Or, Ma, Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {40,1351,1354,1356}));
        Restrictions.Add(new MovesRestriction (19));
        DefineStars(100,150,200);

        BrickMatrix = new int[,] {
            {sth, act, act, act, act, sth, act, act},
            {sth, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, sth, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, sth, act, act, sth, act}
        };

        // Each of the five 0 cells sits on an act brick, and no two share a row.
        ElementMatrix = new int[,] {
            {Rn, 0,  Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, 0,  Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, 0,  Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, 0,  Rn},
            {Rn, 0,  Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }
    /// <summary>
    /// Level711 is 5 rows high, so both literals have 5 rows of 8. It has a three-entry spawn pool
    /// and allows 16 moves.
    /// </summary>
    public void Level711()
    {
        Width = 8;
        Height = 5;
        SpawnSet = new int[]{Or, Re, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {180040,1052,1056,1053}));
        Restrictions.Add(new MovesRestriction (16));
        DefineStars(100,150,200);

        // Rows 2 to 4 mix mud, hay, grs and sth. Row 2 repeats mud, hay, grs, sth and ends on act;
        // rows 3 and 4 use the same four in other orders.
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {mud, hay, grs, sth, mud, hay, grs, act},
            {act, grs, hay, mud, sth, grs, hay, mud},
            {grs, sth, mud, hay, grs, sth, mud, hay}
        };

        // Sh fills columns 0 and 7 of the two top rows, which are entirely act.
        ElementMatrix = new int[,] {
            {Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            {Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }


    /// <summary>
    /// Level715 uses five spawn entries and allows 14 moves.
    /// </summary>
    public void Level715()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Or, Re, Bl, Gr};
        VictoryConditions.Add(new FruitOrdersCondition(new int[] {10,200050,602,606}));
        Restrictions.Add(new MovesRestriction (14));
        DefineStars(100,150,200);

        // Every cell is act, so all of this board's layout variety comes from ElementMatrix.
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act}
        };

        // Five Ff cells are scattered across the board, and the two 0 cells sit at [1,7] and
        // [7,0].
        ElementMatrix = new int[,] {
            {Rn, Rn, Ff, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, 0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Ff, Rn, Rn, Rn},
            {Rn, Ff, Rn, Rn, Rn, Rn, Rn, Ff},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0,  Rn, Rn, Rn, Rn, Ff, Rn, Rn}
        };
    }

    /// <summary>
    /// Level714 has a three-entry spawn pool and allows 28 moves.
    /// </summary>
    public void Level714()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Or, Ma};
        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30180,80010,902,2505}));
        Restrictions.Add(new MovesRestriction (28));
        DefineStars(100,150,200);

        // Row 6 is actS except for sth at columns 3 and 4, and row 7 repeats those two sth cells.
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {actS, actS,actS, sth, sth, actS, actS, actS},
            {act, act, act, sth, sth, act, act, act}
        };

        // Fl forms a diamond over rows 0 to 4 that is widest at row 2, with six cells. Row 5 is
        // all Ve, and He sits on the actS cells [6,2] and [6,5].
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
            {Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
            {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
            {Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve},
            {Rn, Rn, He, Rn, Rn, He, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    /// <summary>
    /// The condition array starts with the constant Sp, and the layout places exactly one Sp.
    /// </summary>
    public void Level718()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Or, Ma, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sp,956,954,955}));
        Restrictions.Add(new MovesRestriction (18));
        DefineStars(100,150,200);

        // A 3 by 3 wbT block fills rows 5 to 7 and columns 5 to 7, with wbDA at its centre [6,6].
        // Separate wbD cells sit at [1,1], [1,6] and [6,1]. Level716 and Level721 repeat this
        // block-and-centre pattern.
        BrickMatrix = new int[,] {
            {act, act,  act, act, act, act, act,  act},
            {act, wbD,  act, act, act, act, wbD,  act},
            {sth, act,  act, act, act, act, act,  sth},
            {act, act,  act, sth, act, act, act,  act},
            {act, act,  act, act, sth, act, act,  act},
            {act, act,  act, sth, act, wbT, wbT,  wbT},
            {act, wbD , act, act, sth, wbT, wbDA, wbT},
            {act, act,  act, sth, act, wbT, wbT,  wbT}
        };

        // Sp sits on the wbDA cell [6,6]. In Level716 and Level721 too, Sp sits on the wbDA cell
        // and is named in the condition array.
        ElementMatrix = new int[,] {
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Sp,  Rn},
            {Rn, Rn,  Rn, Rn, Rn, Rn, Rn,  Rn}
        };
    }


    /// <summary>
    /// The condition array names Sh and Sp first, and the layout places one of each.
    /// </summary>
    public void Level716()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Re, Ma,  Gr, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sh,Sp,40,954}));
        Restrictions.Add(new MovesRestriction (16));
        DefineStars(100,150,200);

        // The wbT block covers rows 3 to 5 and columns 0 to 2, with wbDA at [4,1]. wbD cells sit
        // at [4,3] and [4,6], and one hay cell at [6,6]. The blank line before the closing brace
        // has no effect.
        BrickMatrix = new int[,] {
            {act, act, act,  act, act, act, act, act},
            {act, act, act,  act, act, act, act, act},
            {act, act, act,  act, act, act, act,  sth},
            {wbT, wbT, wbT,  act, act, act, act,  act},
            {wbT, wbDA, wbT, wbD,  act, act, wbD, act},
            {wbT, wbT, wbT,  act, act, act, act,  act},
            {act, act, act,  act, act, act, hay, act},
            {act, act, act, act, act, act, act, act}

        };

        // Sp sits on the wbDA cell [4,1], and Sh sits two rows below it at [6,1]. Five 0 cells are
        // in rows 0 to 2.
        ElementMatrix = new int[,] {
            {Rn, Rn,  Rn,   Rn, Rn, 0,  Rn, Rn},
            {0,  Rn,  0,    Rn, Rn, Rn, Rn, Rn},
            {Rn, 0,   Rn,   Rn, Rn, Rn, 0,  Rn},
            {Rn, Rn,  Rn,   Rn, Rn, Rn, Rn, Rn},
            {Rn, Sp,  Rn,   Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn,  Rn,   Rn, Rn, Rn, Rn, Rn},
            {Rn, Sh,  Rn,   Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn,  Rn,   Rn, Rn, Rn, Rn, Rn}
        };
    }


    /// <summary>
    /// Level719 uses four spawn entries and allows 23 moves. It places three Sh cells even though
    /// its condition array does not name Sh.
    /// </summary>
    public void Level719()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Or, Re, Gr, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {10,180030,1401,1406}));
        Restrictions.Add(new MovesRestriction (23));
        DefineStars(100,150,200);

        // A 2 by 2 hay block fills rows 3 and 4 at columns 3 and 4. sth cells sit beside it at
        // [2,4], [3,2] and [5,5].
        BrickMatrix = new int[,] {
            {sth, act, act, act, act, act, act,  sth},
            {act, act, act, act, act, act, act,  act},
            {act, act, act, act, sth, act, act,  act},
            {act, act, sth, hay, hay, act, act,  act},
            {act, act, act, hay, hay, act, act,  act},
            {act, act, act, act, act, sth, act,  act},
            {sth, sth, act, act, act, act, act,  act},
            {sth, act, act, act, act, act, act,  sth}
        };

        // The 0 at [3,4] sits on a hay cell, while the 0 at [7,1] sits on an act cell.
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Sh, Rn, Rn, Rn, Rn, Rn, Rn,  Sh},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, 0,  Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Sh},
            {Rn, 0,  Rn, Rn, Rn, Rn, Rn,  Rn}
        };
    }

    /// <summary>
    /// The condition array names Sh and Sp as its second and third entries, and the level allows 28
    /// moves.
    /// </summary>
    public void Level721()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Re, Ma, Gr, Bl};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30030,Sh,Sp,1653}));
        Restrictions.Add(new MovesRestriction (28));
        DefineStars(100,150,200);

        // The wbT block covers rows 0 to 2 and columns 1 to 3, with wbDA at [1,2]. A 3 by 2 hay
        // block fills the top-right corner. Rows 3 and 4 turn to sth from columns 4 and 3 to the
        // edge, and actS fills row 5 from column 4.
        BrickMatrix = new int[,] {
            {act,  wbT, wbT,  wbT, act, act, hay, hay},
            {act,  wbT, wbDA, wbT, act, act, hay, hay},
            {act,  wbT, wbT,  wbT, act, act, hay, hay},
            {act,  act, act,  act, sth, sth, sth, sth},                  
            {act,  act, act,  sth, sth, sth, sth, sth},
            {act,  act, act,  act, actS,actS,actS,actS},
            {act,  wbD, act,  act, act, act, act, act},
            {act,  act, act,  act, act, act, act, act}                              
        };

        // Sp sits on the wbDA cell [1,2]. Fl runs down column 4 in rows 5 to 7, starting on the
        // actS cell [5,4], and Sh sits at [6,6].
        ElementMatrix = new int[,] {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Sp, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Fl, Rn, Rn,  Rn},
            {Rn, Rn, Rn, Rn, Fl, Rn, Sh,  Rn},
            {Rn, Rn, Rn, Rn, Fl, Rn, Rn,  Rn}
        };
    }


    /// <summary>
    /// Level717 uses five spawn entries and allows 21 moves.
    /// </summary>
    public void Level717()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye,Or,Re,Ma,Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {40,200040,1301,1306}));
        Restrictions.Add(new MovesRestriction (21));
        DefineStars(100,150,200);

        // sth lines columns 0 and 7 in rows 2 to 7, and also closes [6,1] and [6,6].
        BrickMatrix = new int[,] {
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth}
        };

        // Se fills rows 3 and 4 at columns 1 to 6. Ff sits at [1,0], [1,7], [5,1] and [5,6], and 0
        // at [0,2], [0,6], [7,1] and [7,3].
        ElementMatrix = new int[,] {
            {Rn, Rn, 0,  Rn, Rn, Rn, 0,  Rn},
            {Ff, Rn, Rn, Rn, Rn, Rn, Rn, Ff},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Se, Se, Se, Se, Se, Se, Rn},
            {Rn, Se, Se, Se, Se, Se, Se, Rn},
            {Rn, Ff, Rn, Rn, Rn, Rn, Ff, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, 0,  Rn, 0,  Rn, Rn, Rn, Rn}
        };
    }
}
