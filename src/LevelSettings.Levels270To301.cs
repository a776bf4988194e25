public partial class LevelSettings
{
    /// <summary>
    /// Sets up Level279 by writing to the LevelSettings members: board size, spawn set, one
    /// FruitOrdersCondition, one MovesRestriction, the DefineStars call, and then the two cell
    /// grids. Both grids are rectangular C# arrays whose first dimension is the row and whose
    /// second is the column. Each grid must therefore have Height rows of Width values, here 6 rows
    /// of 8, to agree with the Width and Height set just above.
    /// </summary>
    public void Level279()
    {
        Width = 8;
        Height = 6;

        // SpawnSet here has four entries. Across the levels in this file it has between three
        // entries (Level294) and seven (Level283).
        SpawnSet = new int[] { Ye, Or, Gr, Bl };

        // VictoryConditions and Restrictions are only added to with Add and are never cleared in
        // this method. Each call therefore puts one more entry on top of whatever the collections
        // already hold.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 502 }));

        Restrictions.Add(new MovesRestriction(Ye));

        // Every level method in this file calls DefineStars with the same three arguments: pas,
        // 150 and 200.
        DefineStars(pas, 150, 200);

        // In this grid each wbD cell lines up with a 0 at the same row and column of
        // ElementMatrix, and each wbDA cell lines up with Sp. Row 1 has wbD at column 0 and wbDA
        // at column 6. Row 4 has wbDA at column 1 and wbD at columns 4 and 7.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {wbD, act, act, act, act, act, wbDA, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, wbDA, act, act, wbD, act, act, wbD},
                                  {act, act, act, act, act, act, act, act}};

        // ElementMatrix uses the same [row, column] indexing as BrickMatrix, so the two grids can
        // be read against each other cell by cell. Rn fills every cell not matched to a wbD or
        // wbDA brick.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {0,  Rn, Rn, Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, 0,  Rn, Rn, 0},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level270 is an 8 by 8 level. Its only victory condition is a RacoonCondition instead of a
    /// FruitOrdersCondition, built from the array {4, 3, 2} and the number 180.
    /// </summary>
    public void Level270()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Or, Re, Ma, Bl };
        
        VictoryConditions.Add(new RacoonCondition(new int[] { 4, 3, 2 }, 180));
        
        Restrictions.Add(new MovesRestriction(Bl));

        DefineStars(pas, 150, 200);

        // The brick layout mirrors both left to right and top to bottom. There is mud in the four
        // corners, a 12-cell grs diamond across rows 2 to 5 and columns 2 to 5, and sth around the
        // diamond.
        BrickMatrix = new int[,] {{mud, act, act, act, act, act, act, mud},
                                  {act, act, act, sth, sth, act, act, act},
                                  {sth, act, sth, grs, grs, sth, act, sth},
                                  {sth, sth, grs, grs, grs, grs, sth, sth},
                                  {sth, sth, grs, grs, grs, grs, sth, sth},
                                  {sth, act, sth, grs, grs, sth, act, sth},
                                  {act, act, act, sth, sth, act, act, act},
                                  {mud, act, act, act, act, act, act, mud}};

        // All 64 cells hold Rn, so this level places no 0 or Sp in ElementMatrix.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level272 uses a 6-row by 8-column board with four spawn entries and a moves limit of 22.
    /// </summary>
    public void Level272()
    {
        Width = 8;
        Height = 6;

        SpawnSet = new int[] { Ye, Or, Re, Ma };
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30120, 252 }));
        
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // BrickMatrix holds act in all 48 cells, so every difference between cells in this level
        // comes from ElementMatrix.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // Columns 0, 1, 6 and 7 hold only Rn. Columns 2 to 5 hold 18 Fl, 2 Ve and 4 Rn, and the 4
        // Rn run diagonally from row 1 column 5 down to row 4 column 2.
        ElementMatrix = new int[,] {{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
                                    {Rn, Rn, Fl, Ve, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Fl, Fl, Rn, Fl, Rn, Rn},
                                    {Rn, Rn, Fl, Rn, Fl, Fl, Rn, Rn},
                                    {Rn, Rn, Rn, Fl, Ve, Fl, Rn, Rn},
                                    {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}};
    }

    /// <summary>
    /// Level280 is an 8 by 8 level. Its FruitOrdersCondition array has three entries, and its
    /// MovesRestriction is given Ye.
    /// </summary>
    public void Level280()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Bl, Gr };
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 752, 755 }));
        
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // Columns 1 and 6 are sth in every row, and so are all four corners. The only actS bricks
        // are at row 1 in the two outer columns, 0 and 7.
        BrickMatrix = new int[,] {{sth, sth, act, act, act, act, sth, sth},
                                  {actS, sth, act, act, act, act, sth, actS},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {sth, sth, act, act, act, act, sth, sth}};

        // Eg and Eg1 appear only in outer columns 0 and 7, mirrored across the board. Eg is in
        // rows 1, 2 and 4, Eg1 is in rows 5 and 6, and rows 0, 3 and 7 keep Rn. The two Eg cells
        // in row 1 sit on the actS bricks.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg},
                                    {Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg},
                                    {Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
                                    {Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level275 sets Height to 7, so both grids below must have seven rows of eight values.
    /// </summary>
    public void Level275()
    {
        Width = 8;
        Height = 7;

        SpawnSet = new int[] { Ye, Or, Ma, Gr };
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 402 }));
        
        Restrictions.Add(new MovesRestriction(30));

        DefineStars(pas, 150, 200);

        // Row 4 is the only row that is not all act. It has wbDA at columns 1 and 6 and wbD at
        // columns 3 and 4.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, wbDA, act, wbD, wbD, act, wbDA, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // The wbDA cells at row 4, columns 1 and 6, carry Sp. Unlike the other wbD cells in this
        // file, the wbD cells at columns 3 and 4 carry Rn rather than 0. The bottom row is eight
        // Ve.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve}};
    }

    /// <summary>
    /// Level278 swaps the usual shape: Width is 6 and Height is 8, so each row literal has six
    /// values and there are eight rows. The FruitOrdersCondition array has four entries.
    /// </summary>
    public void Level278()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new int[] { Ye, Ma, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 30080, 504, 501 }));

        Restrictions.Add(new MovesRestriction(24));

        DefineStars(pas, 150, 200);

        // The wbDA and wbD bricks share the same columns, 1 and 4, in both row 3 and row 6.
        BrickMatrix = new int[,] {{act, act, act, act, act, act},
                                  {act, act, act, act, act, act},
                                  {act, act, act, act, act, act},
                                  {act, wbDA, act, act, wbD, act},
                                  {act, act, act, act, act, act},
                                  {act, act, act, act, act, act},
                                  {act, wbDA, act, act, wbD, act},
                                  {act, act, act, act, act, act}};

        // The two Sp cells sit under the wbDA bricks and the two 0 cells under the wbD bricks. Fl
        // cells sit in the rows between and around them, and in the two bottom corners.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Fl, Rn, Rn, Fl, Rn},
                                    {Rn, Sp, Rn, Rn, 0,  Rn},
                                    {Rn, Fl, Rn, Rn, Fl, Rn},
                                    {Rn, Rn, Fl, Fl, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, 0,  Rn},
                                    {Fl, Rn, Rn, Rn, Rn, Fl}};
    }

    /// <summary>
    /// Level285 is the only level here whose SpawnSet has six entries. It is also one of four
    /// levels in this file that set ChancesOfAppearing.
    /// </summary>
    public void Level285()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new int[] { Ye, BYe, Or, Re, Ma, Gr };
        // ChancesOfAppearing has exactly as many values as SpawnSet, six here. The same length
        // match holds in Level283 (7 and 7), Level287 (4 and 4) and Level295 (4 and 4).
        ChancesOfAppearing = new int[] { Ye, 5, 20, 20, 20, 20 };

        // The orders array starts with the same Sp constant that ElementMatrix places on the
        // board. Levels 289, 287 and 301 also put Sp first, and Level282 puts it second.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 424, 423 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // There are wbD bricks at (1, 4) and (4, 1) and a wbDA brick at (6, 4). ElementMatrix
        // holds 0, 0 and Sp at those same cells.
        BrickMatrix = new int[,] {{act, act, act, act, act, act},
                                  {act, act, act, act, wbD, act},
                                  {act, act, act, act, act, act},
                                  {act, act, act, act, act, act},
                                  {act, wbD, act, act, act, act},
                                  {act, act, act, act, act, act},
                                  {act, act, act, act, wbDA, act},
                                  {act, act, act, act, act, act}};

        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, 0,  Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, 0,  Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level289 sets Width to 7, the only odd width in this file. Each row literal in both grids
    /// therefore has seven values.
    /// </summary>
    public void Level289()
    {
        Width = 7;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 582, 585, 583 }));

        Restrictions.Add(new MovesRestriction(30));

        DefineStars(pas, 150, 200);

        // There are single sth cells at row 0 column 3 and at row 4 columns 0 and 6. There are wbD
        // bricks at (2, 1), (2, 5) and (6, 1), and one wbDA brick at (6, 5).
        BrickMatrix = new int[,] {{act, act, act, sth, act, act, act},
                                  {act, act, act, act, act, act, act},
                                  {act, wbD, act, act, act, wbD, act},
                                  {act, act, act, act, act, act, act},
                                  {sth, act, act, act, act, act, sth},
                                  {act, act, act, act, act, act, act},
                                  {act, wbD, act, act, act, wbDA, act},
                                  {act, act, act, act, act, act, act}};

        // A 0 sits under each of the three wbD cells and Sp under the wbDA cell at (6, 5).
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, 0,  Rn, Rn, Rn, 0,  Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, 0,  Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level286 is an 8 by 8 level with five spawn entries and a moves limit of 22.
    /// </summary>
    public void Level286()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 604, 421 }));

        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // Each corner is a stepped sth triangle of 3, 2 and 1 cells down its first three rows,
        // which makes 24 sth cells in all. Rows 3 and 4 are fully act. The wbDA and wbD bricks
        // swap sides between row 2 and row 5.
        BrickMatrix = new int[,] {{sth, sth, sth, act, act, sth, sth, sth},
                                  {sth, sth, act, act, act, act, sth, sth},
                                  {sth, wbDA, act, act, act, act, wbD, sth},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {sth, wbD, act, act, act, act, wbDA, sth},
                                  {sth, sth, act, act, act, act, sth, sth},
                                  {sth, sth, sth, act, act, sth, sth, sth}};

        // The Sp and 0 values follow the brick swap. Row 2 has Sp at column 1 and 0 at column 6,
        // and row 5 has them the other way round.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, Rn, Rn, 0,  Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, 0,  Rn, Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level281 is an 8 by 8 level with a three-entry orders array and a moves limit of 20.
    /// </summary>
    public void Level281()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 130020, 701 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // There are pairs of sth cells on the left and right edges in rows 3 and 4. The wbDA
        // bricks are at (1, 2) and (6, 5), and the wbD bricks at (1, 6) and (6, 1).
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, wbDA, act, act, act, wbD, act},
                                  {act, act, act, act, act, act, act, act},
                                  {sth, sth, act, act, act, act, sth, sth},
                                  {sth, act, act, act, act, act, act, sth},
                                  {act, act, act, act, act, act, act, act},
                                  {act, wbD, act, act, act, wbDA, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // Fl fills the first three rows of column 0 and the last three rows of column 7, at
        // opposite corners. Sp and 0 match the wbDA and wbD bricks.
        ElementMatrix = new int[,] {{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Fl, Rn, Sp, Rn, Rn, Rn, 0,  Rn},
                                    {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
                                    {Rn, 0,  Rn, Rn, Rn, Sp, Rn, Fl},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl}};
    }

    /// <summary>
    /// Level284 has a two-entry orders array and a moves limit of 19.
    /// </summary>
    public void Level284()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30240, 505 }));

        Restrictions.Add(new MovesRestriction(19));

        DefineStars(pas, 150, 200);

        // All 64 bricks are act, so only ElementMatrix shapes this level.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // Fl forms a 24-cell diamond of 2, 4, 6, 6, 4 and 2 cells across rows 1 to 6. Rows 0 and 7
        // are all Rn.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
                                    {Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
                                    {Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
                                    {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
                                    {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level291 is the last 8-column by 6-row level in this file. It has five spawn entries and a
    /// three-entry orders array.
    /// </summary>
    public void Level291()
    {
        Width = 8;
        Height = 6;

        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 130020, 403 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // The actF bricks form a 3 by 3 block over rows 3 to 5 and columns 0 to 2, centred on the
        // wbDA at (4, 1). The top corners are wbD.
        BrickMatrix = new int[,] {{wbD, act, act, act, act, act, act, wbD},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {actF, actF, actF, act, act, act, act, act},
                                  {actF, wbDA, actF, act, act, act, wbDA, act},
                                  {actF, actF, actF, act, act, act, act, act}};

        // The Fl values form a 3 by 3 block over rows 3 to 5 and columns 5 to 7, around the Sp at
        // (4, 6). This block sits in the same rows as the actF block but on the opposite side, and
        // the actF cells themselves hold Rn and Sp.
        ElementMatrix = new int[,] {{0,  Rn, Rn, Rn, Rn, Rn, Rn, 0},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Fl, Fl, Fl},
                                    {Rn, Sp, Rn, Rn, Rn, Fl, Sp, Fl},
                                    {Rn, Rn, Rn, Rn, Rn, Fl, Fl, Fl}};
    }

    /// <summary>
    /// Level282 includes Eg in its SpawnSet, while in Level280 Eg appears only in ElementMatrix.
    /// The orders array puts Sp second.
    /// </summary>
    public void Level282()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Or, Re, Ma, Gr, Eg };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30030, Sp, 80010, 603 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Columns 5 to 7 are sth in rows 0, 1 and 5 to 7. That leaves rows 2 to 4 open on that
        // side, with actS across row 2 and a wbDA at (3, 6).
        BrickMatrix = new int[,] {{act, act, act, act, act, sth, sth, sth},
                                  {act, act, act, act, act, sth, sth, sth},
                                  {act, act, act, act, act, actS, actS, actS},
                                  {act, act, act, act, act, act, wbDA, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, sth, sth, sth},
                                  {act, act, act, act, act, sth, sth, sth},
                                  {act, act, act, act, act, sth, sth, sth}};

        // ElementMatrix still lists Rn under the sth cells, because each grid carries a value for
        // all Width times Height cells. Fl fills column 4 in rows 2 to 4, beside the open rows.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Fl, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level293 has a moves limit of 10, the lowest in this file, which only Level294 shares. Its
    /// orders array has four entries.
    /// </summary>
    public void Level293()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 181, 204, 183, 255 }));

        Restrictions.Add(new MovesRestriction(10));

        DefineStars(pas, 150, 200);

        // All 64 bricks are act.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // Rows 6 and 7 hold BYe, BGr, BMa and BRe instead of Rn, and each of the two rows reads
        // the same from either end. Row 5 is eight Ve. Rows 1 and 3 have Ve at columns 2 and 5.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve},
                                    {BYe, BYe, BGr, BMa, BMa, BGr, BYe, BYe},
                                    {BRe, BGr, BGr, BRe, BRe, BGr, BGr, BRe}};
    }

    /// <summary>
    /// Level292 gives SpawnSet as four integer literals instead of named constants. The literal
    /// 1000011 appears again in Level283's SpawnSet.
    /// </summary>
    public void Level292()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new int[] { 1000016, 1000013, 1000014, 1000011 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 204, 203 }));

        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        // Rows 2 and 5 are grs across the full width, and a 2 by 2 sth block sits at rows 3 and 4,
        // columns 3 and 4.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {grs, grs, grs, grs, grs, grs, grs, grs},
                                  {act, wbDA, act, sth, sth, act, wbD, act},
                                  {act, act, act, sth, sth, act, act, act},
                                  {grs, grs, grs, grs, grs, grs, grs, grs},
                                  {act, wbD, act, act, act, act, wbDA, act},
                                  {act, act, act, act, act, act, act, act}};

        // Sp sits under each wbDA and 0 under each wbD, at (3, 1), (3, 6), (6, 1) and (6, 6).
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, Rn, Rn, 0,  Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, 0,  Rn, Rn, Rn, Rn, Sp, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level283 is the only level in this file with seven spawn entries, a MaxCountElementsOnField
    /// entry for BGr, and RabbitEnabled set.
    /// </summary>
    public void Level283()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Sn, Sn1, Bl, Gr, 1000011, BGr };
        ChancesOfAppearing = new int[] {22, Ye, 7, 22, 22, 7, 5};
        // MaxCountElementsOnField receives the key BGr with the value 2. BGr is also the last
        // SpawnSet entry, and its ChancesOfAppearing value is 5.
        MaxCountElementsOnField.Add(BGr, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {10010, 301}));

        Restrictions.Add(new MovesRestriction(30));

        // No other method in this file assigns RabbitEnabled.
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // Single sth cells are placed at row 2 columns 0 and 7, row 3 columns 1 and 6, row 4
        // columns 2 and 5, and row 6 columns 1 and 6. All other cells are act, and ElementMatrix
        // is all Rn.
        BrickMatrix = new int[,] {{act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {sth, act, act, act, act, act, act, sth},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, act, sth, act, act, sth, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, act, act, act, act, act, act, act}};

        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level287's ChancesOfAppearing values add to 100 (30 + 30 + 30 + 10). The fourth SpawnSet
    /// entry gets the smallest share.
    /// </summary>
    public void Level287()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re, Bl };
        ChancesOfAppearing = new int[] {30, 30, 30, 10};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 605, 603 }));

        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // Row 0 has mud at columns 1, 2, 5 and 6. Rows 5 to 7 are grs except for wbDGr at (6, 2)
        // and wbDAGr at (6, 5), and columns 0 and 7 are sth down to row 4.
        BrickMatrix = new int[,] {{sth, mud, mud, sth, sth, mud, mud, sth},
                                  {sth, act, act, sth, sth, act, act, sth},
                                  {sth, act, act, sth, sth, act, act, sth},
                                  {sth, act, act, act, act, act, act, sth},
                                  {sth, act, act, act, act, act, act, sth},
                                  {grs, grs, grs, grs, grs, grs, grs, grs},
                                  {grs, grs, wbDGr, grs, grs, wbDAGr, grs, grs},
                                  {grs, grs, grs, grs, grs, grs, grs, grs}};

        // There is a 0 under wbDGr and an Sp under wbDAGr. This is the same pairing that plain wbD
        // and wbDA get in the other levels here.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, 0,  Rn, Rn, Sp, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level294 is the second RacoonCondition level, built from {6, 3, 5} and 300. It has only
    /// three spawn entries and a moves limit of 10.
    /// </summary>
    public void Level294()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re };

        VictoryConditions.Add(new RacoonCondition(new int[] { 6, 3, 5 }, 300));

        Restrictions.Add(new MovesRestriction(10));

        DefineStars(pas, 150, 200);

        // The sth and grs cells form a pattern that mirrors left to right, narrowing toward the
        // centre of the upper rows and widening into an sth block in rows 5 and 6.
        BrickMatrix = new int[,] {{sth, sth, act, act, act, act, sth, sth},
                                  {sth, act, act, act, act, act, act, sth},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, act, sth, grs, grs, sth, act, act},
                                  {act, act, grs, sth, sth, grs, act, act},
                                  {act, grs, sth, sth, sth, sth, grs, act},
                                  {act, grs, sth, sth, sth, sth, grs, act},
                                  {sth, act, grs, sth, sth, grs, act, sth}};

        // All 64 cells hold Rn, so as in Level270 there is no 0 or Sp.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level288 has a two-entry orders array and a moves limit of 20.
    /// </summary>
    public void Level288()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 361, 364 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // The sth cells grow one column per row down the left side, from row 1 to row 4. Mud fills
        // a 3 by 3 block at the top right around the wbDMu at (1, 6). Row 5 has actS in columns 0
        // to 4.
        BrickMatrix = new int[,] {{sth, act, act, sth, sth, mud, mud, mud},
                                  {sth, sth, act, act, sth, mud, wbDMu, mud},
                                  {sth, sth, sth, act, act, mud, mud, mud},
                                  {sth, sth, sth, sth, act, act, act, act},
                                  {sth, sth, sth, sth, sth, act, act, act},
                                  {actS, actS, actS, actS, actS, act, act, act},
                                  {act, wbDA, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act}};

        // The wbDMu cell at (1, 6) holds Rn rather than 0, while the wbDA at (6, 1) holds Sp.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Sp, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level295's ChancesOfAppearing values also add to 100 (32 + 32 + 32 + 4). The smallest share
    /// goes to BYe, which is the last SpawnSet entry.
    /// </summary>
    public void Level295()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Or, Ma, Gr, BYe };
        ChancesOfAppearing = new int[] {32, 32, 32, 4};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 302, 304 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // The sth cells sit along the top and bottom edges and mirror left to right. Rows 3 to 5
        // are fully act.
        BrickMatrix = new int[,] {{act, act, sth, act, act, sth, act, act},
                                  {sth, sth, act, act, act, act, sth, sth},
                                  {sth, act, act, act, act, act, act, sth},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, sth, act, act, act, act, sth, act},
                                  {act, sth, sth, act, act, sth, sth, act}};

        // A ring of eight Fl cells surrounds a 2 by 2 Ve block at rows 3 and 4, columns 3 and 4.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn},
                                    {Rn, Rn, Fl, Ve, Ve, Fl, Rn, Rn},
                                    {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level290 is six columns wide and eight rows tall. It adds Gs to SpawnSet and passes Gs with
    /// the value 2 to MaxCountElementsOnField.
    /// </summary>
    public void Level290()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new int[] { Ye, Re, Ma, Gr, Gs };
        MaxCountElementsOnField.Add(Gs, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 182, 184, 185 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Mud runs across columns 1 to 4 in rows 2 and 5. There are sth cells in the corners and
        // on both edges of rows 3 and 4.
        BrickMatrix = new int[,] {{sth, act, act, act, act, sth},
                                  {act, act, act, act, act, act},
                                  {act, mud, mud, mud, mud, act},
                                  {sth, act, act, act, act, sth},
                                  {sth, act, act, act, act, sth},
                                  {act, mud, mud, mud, mud, act},
                                  {act, act, act, act, act, act},
                                  {sth, act, act, act, act, sth}};

        // Row 0 already holds two Gs, at columns 2 and 3, which equals the value given for Gs
        // above. Ve fills columns 0 and 5 in rows 1, 2, 5 and 6.
        ElementMatrix = new int[,] {{Rn, Rn, Gs, Gs, Rn, Rn},
                                    {Ve, Rn, Rn, Rn, Rn, Ve},
                                    {Ve, Rn, Rn, Rn, Rn, Ve},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Ve, Rn, Rn, Rn, Rn, Ve},
                                    {Ve, Rn, Rn, Rn, Rn, Ve},
                                    {Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Level301 puts Sp first in a four-entry orders array and sets a moves limit of 25.
    /// </summary>
    public void Level301()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Bl, Re, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 451, 454, 453 }));

        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        // There is an 8-cell sth block in the top-left corner and another in the bottom-right
        // corner. There are wbD bricks at (0, 7), (2, 5) and (7, 0), a wbDA at (5, 2), and a
        // single actS at (3, 0).
        BrickMatrix = new int[,] {{sth, sth, sth, act, act, act, act, wbD},
                                  {sth, sth, sth, act, act, act, act, act},
                                  {sth, sth, act, act, act, wbD, act, act},
                                  {actS, act, act, act, act, act, act, act},
                                  {act, act, act, act, act, act, act, act},
                                  {act, act, wbDA, act, act, act, sth, sth},
                                  {act, act, act, act, act, sth, sth, sth},
                                  {wbD, act, act, act, act, sth, sth, sth}};

        // A 0 sits under each of the three wbD cells and Sp under the wbDA at (5, 2). Every other
        // cell is Rn.
        ElementMatrix = new int[,] {{Rn, Rn, Rn, Rn, Rn, Rn, Rn, 0},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, 0,  Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Sp, Rn, Rn, Rn, Rn, Rn},
                                    {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                    {0,  Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }
}
