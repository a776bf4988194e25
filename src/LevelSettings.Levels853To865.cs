/*
 * Each LevelNNN method fills this partial LevelSettings with one level. It sets the board size,
 * the spawn colours, a victory condition, a move restriction and star thresholds, then builds a
 * brick matrix and an element matrix of codes. Every level here calls DefineStars with the same
 * arguments (pas, 150, 200). In each matrix literal every inner brace is one row, counted from the
 * top, and its columns are counted from 0 here. The row count and row length of both matrices must
 * agree with Height and Width.
 */
using Assets.Scripts.Interfaces;


public partial class LevelSettings
{
    #region Level Map & Properties


    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 853

    //////////////////////////////////////////////////////////////////////////
    public void Level853()
    {
        Width = 8;
        Height = 8;
        // SpawnSet lists three colours. The ElementMatrix below also places Ye and Bl, which are
        // not in this list, in its top-right block.
        SpawnSet = new[]
                       {
                           Or, Ma, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(
            new[] {
                                20, 200040, 1854, 1856
                  }));

        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // actF bricks cover five cells: row 0 columns 5–6, row 2 column 5 and row 3 columns 5–6.
        // Each of these holds a fixed Bl or Or in ElementMatrix, not Rn.
        BrickMatrix = new[,]
        {
        { act, sth, sth, sth, act, actF, actF, sth},
        { act, act, sth, sth, act, act, act, act},
        { act, act, act, sth, act, actF, act, act},
        { act, act, act, act, sth, actF, actF, sth},
        { act, act, act, act, act, sth, sth, sth},
        { act, act, act, act, act, act, sth, sth},
        { act, act, act, act, act, act, act, sth},
        { act, act, act, act, act, act, act, act}
        };

        // The last row is all Ve, and the row above it has Ff in columns 0, 2, 3 and 5. The 0
        // entries in rows 1 and 2 fall on columns 4 and 7.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Ye, Bl, Or, Rn},
        { Rn, Rn, Rn, Rn, 0, Ye, Ye, 0},
        { Rn, Rn, Rn, Rn, 0, Bl, Ye, 0},
        { Rn, Rn, Rn, Rn, Rn, Bl, Or, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Ff, Rn, Ff, Ff, Rn, Ff, Rn, Rn},
        { Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 854

    //////////////////////////////////////////////////////////////////////////
    public void Level854()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Ma, Bl
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 200050, 752, 755, 753 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // The 0 cells form a diagonal band from the top-right corner to the bottom-left. It has
        // one cell in row 0 and two in each row after it.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, act,0},
        { act, act, act, act, act, act, 0,0},
        { act, act, act, act, act, 0, 0,act},
        { act, act, act, act, 0, 0, act,act},
        { act, act, act, 0, 0, act, act,act},
        { act, act, 0, 0, act, act, act,act},
        { act, 0, 0, act, act, act, act,act},
        { 0, 0, act, act, act, act, act,act}
        };

        // Each of the five Ff entries sits on a 0 cell of that band; rows 2 and 5 have no Ff. The
        // literal ends with a trailing comma after the last row, which C# accepts.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Ff, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Ff, Rn, Rn},
        { Rn, Rn, Rn, Ff, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Ff, Rn, Rn, Rn, Rn, Rn},
        { Ff, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 855

    //////////////////////////////////////////////////////////////////////////
    public void Level855()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Bl, BBl, Fs
                       };
        // Both types given values here are also in SpawnSet. The layout below already places three
        // Fs, the same as the value 3 given for Fs.
        MaxCountElementsOnField.Add(BBl, 4);
        MaxCountElementsOnField.Add(Fs, 3);

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30040, 1356, 1355, 1353 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // These two matrices are 6 by 6, matching Width and Height.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act},
        { act, act, act, act, act, act},
        { act, act, act, act, act, act},
        { act, act, act, act, act, act},
        { act, act, act, act, act, act},
        { act, act, act, act, act, act}
        };

        // FrB appears only once, at row 2, column 2, near the centre of the board.
        ElementMatrix = new[,]
        {
        { Fs, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, FrB, Rn, Rn, Rn},
        { Fs, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Fs},
        { Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 856

    //////////////////////////////////////////////////////////////////////////
    public void Level856()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Ma, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30100, 751, 754, 756 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);

        // Only row 0 and columns 1–6 of rows 1–6 are act. Columns 0 and 7 below row 0 and the
        // whole last row are 0.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, act, act},
        { 0, act, act, act, act, act, act, 0},
        { 0, act, act, act, act, act, act, 0},
        { 0, act, act, act, act, act, act, 0},
        { 0, act, act, act, act, act, act, 0},
        { 0, act, act, act, act, act, act, 0},
        { 0, act, act, act, act, act, act, 0},
        { 0, 0, 0, 0, 0, 0, 0, 0}
        };

        // Every Fl and Fs lies on a 0 cell of BrickMatrix, in mirror pairs across the vertical
        // centre line. The two Ve entries, at row 2 column 2 and row 5 column 5, lie on act cells.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Fl, Rn, Ve, Rn, Rn, Rn, Rn, Fl},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Fs, Rn, Rn, Rn, Rn, Rn, Rn, Fs},
        { Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn},
        { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
        { Rn, Fl, Rn, Fs, Fs, Rn, Fl, Rn}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 857

    //////////////////////////////////////////////////////////////////////////
    public void Level857()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Re, Bl, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 60, 2201, 150101, 2203 }));
        Restrictions.Add(new MovesRestriction(21));
        DefineStars(pas, 150, 200);

        // sth fills columns 1–6 of the first and last rows, leaving all four corners act.
        BrickMatrix = new[,]
        {
        { act, sth, sth, sth, sth, sth, sth, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, sth, sth, sth, sth, sth, sth, act}
        };

        // Ro, which is absent from SpawnSet, is placed down the outer columns. The 0 entries cover
        // the four corners and the central 2 by 2 block at rows 3–4, columns 3–4.
        ElementMatrix = new[,]
        {
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
        { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro},
        { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro},
        { 0, Rn, Rn, 0, 0, Rn, Rn, Ro},
        { Ro, Rn, Rn, 0, 0, Rn, Rn, Ro},
        { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro},
        { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro},
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 858

    //////////////////////////////////////////////////////////////////////////
    public void Level858()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Ma, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 40, 1351, 1356, 1353 }));
        Restrictions.Add(new MovesRestriction(26));
        DefineStars(pas, 150, 200);
        // hay forms a cup across the top: row 1 columns 1–6 plus row 0 columns 1 and 6. Rows 5–7
        // mix 0 and act cells.
        BrickMatrix = new[,]
        {
        { act, hay, act, act, act, act, hay, act},
        { act, hay, hay, hay, hay, hay, hay, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { 0, 0, 0, act, 0, 0, 0, act},
        { 0, act, 0, act, 0, act, 0, act},
        { 0, act, 0, 0, 0, act, 0, 0}
        };

        // The only 0 entries are at rows 6–7 of columns 1 and 5, and each of those four cells is
        // act in BrickMatrix.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, 0, Rn, Rn, Rn, 0, Rn, Rn},
        { Rn, 0, Rn, Rn, Rn, 0, Rn, Rn}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 859

    //////////////////////////////////////////////////////////////////////////
    public void Level859()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Bl, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30140, 951, 956, 955 }));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);
        // The 0 cells form one connected path. It runs down column 6 from row 0 to row 6, left
        // along row 6 to column 1, up to row 4 and right to column 3. It then goes up to row 2 and
        // left along row 2 to column 0.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, 0, act},
        { act, act, act, act, act, act, 0, act},
        { 0, 0, 0, 0, act, act, 0, act},
        { act, act, act, 0, act, act, 0, act},
        { act, 0, 0, 0, act, act, 0, act},
        { act, 0, act, act, act, act, 0, act},
        { act, 0, 0, 0, 0, 0, 0, act},
        { act, act, act, act, act, act, act, act}
        };

        // All four Fs entries sit on that path. The Fl block, at rows 2–4 columns 4–5 and row 5
        // columns 2–5, sits on act cells.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Fs, Rn},
        { Fs, Rn, Rn, Rn, Fl, Fl, Rn, Rn},
        { Rn, Rn, Rn, Rn, Fl, Fl, Rn, Rn},
        { Rn, Rn, Fs, Rn, Fl, Fl, Rn, Rn},
        { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Fs, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 860

    //////////////////////////////////////////////////////////////////////////
    public void Level860()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Re, Bl, Gr, Ro
                       };
        // Ro is the one type here that is both in SpawnSet and given a value, 5, in
        // MaxCountElementsOnField.
        MaxCountElementsOnField.Add(Ro, 5);

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 150401, 20, 2505, 2502 }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);
        // hay covers columns 0–1 of rows 5–7, the same rows that ElementMatrix fills entirely with
        // Ro. The scattered sth cells lie in the upper half.
        BrickMatrix = new[,]
        {
        { act, act, act, sth, sth, act, act, act},
        { act, act, act, sth, sth, act, act, act},
        { act, act, sth, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { sth, act, act, act, act, act, act, act},
        { hay, hay, act, act, act, act, act, act},
        { hay, hay, act, act, act, act, act, act},
        { hay, hay, act, act, act, act, act, act}
        };

        // The bottom three rows start as 24 Ro, and the only 0 entries are the two top corners.
        ElementMatrix = new[,]
        {
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro},
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro},
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro}
        };
    }



    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 861

    //////////////////////////////////////////////////////////////////////////
    public void Level861()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Bl
                       };
        VictoryConditions.Add(new RacoonCondition(new[] { Bl, Re, Or }, 660));

        Restrictions.Add(new MovesRestriction(Or));
        DefineStars(pas, 150, 200);

        // The sth cells trace a roof: two in row 1, then one step outward per row until row 4
        // reaches columns 0 and 7. grs fills the block of rows 4–6 by columns 2–5 beneath it.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, act, act},
        { act, act, act, sth, sth, act, act, act},
        { act, act, sth, act, act, sth, act, act},
        { act, sth, act, act, act, act, sth, act},
        { sth, act, grs, grs, grs, grs, act, sth},
        { act, act, grs, grs, grs, grs, act, act},
        { act, act, grs, grs, grs, grs, act, act},
        { act, act, act, act, act, act, act, act}
        };

        // Ro fills every cell above and outside that roof. The sth cells themselves and everything
        // below them hold Rn.
        ElementMatrix = new[,]
        {
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro},
        { Ro, Ro, Ro, Rn, Rn, Ro, Ro, Ro},
        { Ro, Ro, Rn, Rn, Rn, Rn, Ro, Ro},
        { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }


    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 862

    //////////////////////////////////////////////////////////////////////////
    public void Level862()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Or, Ma, Gr, Bl
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30, 1154, 1156, 1151 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);

        // Column 0 is 0 in every row. A border of 0 encloses rows 4–6, columns 4–6, whose hay
        // cells form a plus shape with act in its four corners.
        BrickMatrix = new[,]
        {
        { 0, act, act, act, act, act, act, act},
        { 0, act, act, act, act, act, act, act},
        { 0, act, act, act, act, act, act, act},
        { 0, act, act, 0, 0, 0, 0, 0},
        { 0, act, act, 0, act, hay, act, 0},
        { 0, act, act, 0, hay, hay, hay, 0},
        { 0, act, act, 0, act, hay, act, 0},
        { 0, act, act, 0, 0, 0, 0, 0}
        };

        // The 0 entries appear only in column 0, at rows 0, 3 and 6. The enclosed block holds Rn
        // like the cells around it.
        ElementMatrix = new[,]
        {
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 863

    //////////////////////////////////////////////////////////////////////////
    public void Level863()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Re, Ma, Bl
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 70, 1605, 1604, 1603 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // sth occupies columns 4 and 6 of rows 0–3, with act between and around them; rows 4–7 are
        // all act.
        BrickMatrix = new[,]
        {
        { act, act, act, act, sth, act, sth, act},
        { act, act, act, act, sth, act, sth, act},
        { act, act, act, act, sth, act, sth, act},
        { act, act, act, act, sth, act, sth, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act}
        };

        // The 0 entries are row 0 columns 0, 3, 5 and 7; row 3 columns 0 and 3; row 6 column 7;
        // and row 7 columns 0, 6 and 7. A trailing comma follows the last row.
        ElementMatrix = new[,]
        {
        { 0, Rn, Rn, 0, Rn, 0, Rn, 0},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { 0, Rn, Rn, 0, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, 0},
        { 0, Rn, Rn, Rn, Rn, Rn, 0, 0},
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 864

    //////////////////////////////////////////////////////////////////////////
    public void Level864()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Re, Ma, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 20, 20, 220200, 2602 }));
        Restrictions.Add(new MovesRestriction(21));
        DefineStars(pas, 150, 200);
        // The only bricks that are not act are the two hay cells at row 4, columns 3 and 4.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, hay, hay, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act}
        };

        // Rows 3–4 are all Ro and rows 5–7 are Se, and neither type is in SpawnSet. The two hay
        // cells therefore sit under Ro, and row 7 has 0 at columns 0, 3, 4 and 7.
        ElementMatrix = new[,]
        {
        { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro},
        { Ro, Ro, Ro, Ro, Ro, Ro, Ro, Ro},
        { Se, Se, Se, Se, Se, Se, Se, Se},
        { Se, Se, Se, Se, Se, Se, Se, Se},
        { 0, Se, Se, 0, 0, Se, Se, 0}
        };
    }

    //////////////////////////////////////////////////////////////////////////

    //                      LEVEL 865

    //////////////////////////////////////////////////////////////////////////
    public void Level865()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[]
                       {
                           Ye, Or, Bl, Ma, Gr
                       };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { Se, 1852, actS, 1851 }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);

        // Every brick is act, so all differences between cells in this level lie in ElementMatrix.
        BrickMatrix = new[,]
        {
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act}
        };

        // The 0 entries run diagonally from row 2 column 3 to row 5 column 6. They also fill a
        // triangle in the bottom-left corner, whose corner cell holds Se.
        ElementMatrix = new[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        { Rn, Rn, Rn, 0, Rn, Rn, Rn, Rn},
        { 0, Rn, Rn, Rn, 0, Rn, Rn, Rn},
        { 0, Rn, Rn, Rn, Rn, 0, Rn, Rn},
        { 0, 0, Rn, Rn, Rn, Rn, 0, Rn},
        { 0, 0, 0, Rn, Rn, Rn, Rn, Rn},
        { Se, 0, 0, 0, 0, Rn, Rn, Rn}
        };
    }

    #endregion
}
