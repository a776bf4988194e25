/*
 * Configures board levels, one public method per level, by writing fields of the LevelSettings
 * instance it is called on. Each method sets Width and Height, chooses SpawnSet constants, adds
 * one entry to VictoryConditions and one MovesRestriction to Restrictions, and calls DefineStars
 * with the same three arguments. It then fills BrickMatrix and ElementMatrix, two int grids of
 * Height rows by Width columns whose entries at the same row and column describe the same cell. A
 * few methods also set ChancesOfAppearing, MaxCountElementsOnField or Intros. The methods share no
 * locals and call none of each other; UnityEngine is imported for the Vector3 values in Level314's
 * intro.
 */
using UnityEngine;

public partial class LevelSettings
{
    #region world 1

    public void Level299()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, BYe, Re, BRe, Ma };
        // One weight per SpawnSet entry, in the same order, adding to 100: 30 + 5 + 30 + 5 + 30.
        // That puts 5 against BYe and BRe and 30 against each of Ye, Re and Ma.
        ChancesOfAppearing = new[] { 30, 5, 30, 5, 30 };
        
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30140, 502, 604, 453 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);
        
        // The literal lists Height (8) rows of Width (8) entries, and every level in this file
        // keeps that shape in both matrices. C# rejects a rectangular initializer whose rows
        // differ in length, so a resize means editing every row of both grids.
        BrickMatrix = new int[,]
        {
            {sth, sth, grs, grs, grs, grs, sth, sth},
            {actS, act, sth, grs, grs, sth, act, actS},
            {act, act, act, sth, sth, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, sth, sth, act, act, act},
            {act, act, sth, grs, grs, sth, act, act},
            {sth, sth, grs, grs, grs, grs, sth, sth},
        };

        // Every non-Rn entry here sits on an act or actS brick, and the sth and grs cells hold Rn.
        // For example, row 1 puts Fl at columns 0 and 7, which are exactly the two actS bricks.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Fl, Fl, Fl, Rn, Rn, Fl, Fl, Fl},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }


    /// <summary>
    /// Unlike the other levels, this SpawnSet is written as raw integers rather than named
    /// constants, and the method assigns no ChancesOfAppearing. The board is 6 wide and 8 tall, so
    /// each matrix row has six entries.
    /// </summary>
    public void Level297()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new[] { 1000015, 1000016, 1000013, 1000011 };
        
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 306, 305, 303 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, sth, act, act, sth, act},
            {act, sth, act, act, sth, act},
            {grs, grs, grs, grs, grs, grs},
            {grs, grs, grs, grs, grs, grs},
            {grs, grs, grs, grs, grs, grs},
        };

        // The two He entries in row 2 sit at columns 1 and 4, directly above the sth bricks of
        // rows 3 and 4 in those same columns. The three grs rows at the bottom hold only Rn.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, He, Rn, Rn, He, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }


    /// <summary>
    /// This level allows 40 moves, twice the 20 used by several levels here, and its
    /// FruitOrdersCondition has three entries instead of four.
    /// </summary>
    public void Level302()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 130040, 30260, 706}));
        Restrictions.Add(new MovesRestriction(40));

        DefineStars(pas, 150, 200);

        // The wbDA bricks occupy the four corners, and ElementMatrix gives each corner Sp. In
        // every level in this file, a wbDA brick cell carries Sp and a wbD or wbDMu cell carries
        // 0, so move the brick and element entries together.
        BrickMatrix = new int[,]
        {
            {wbDA, act, act, act, act, act, act, wbDA},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {wbDA, act, act, act, act, act, act, wbDA},
        };

        // The Fl entries are placed symmetrically from left to right, and none lands on a corner,
        // since the corners hold Sp.
        ElementMatrix = new int[,]
        {
            {Sp, Rn, Fl, Rn, Rn, Fl, Rn, Sp},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Fl, Fl, Rn, Rn, Fl, Fl, Rn},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
            {Rn, Fl, Fl, Rn, Rn, Fl, Fl, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
            {Sp, Rn, Rn, Fl, Fl, Rn, Rn, Sp},
        };
    }

    /// <summary>
    /// This board is wider than it is tall (Width 8, Height 6), so the literals below have six rows
    /// of eight entries.
    /// </summary>
    public void Level304()
    {
        Width = 8;
        Height = 6;

        SpawnSet = new[] { Ye, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30030, 1202, 605, 603 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // pas, which is also the first argument of DefineStars, appears here as a brick value in
        // rows 0 and 1. Those cells hold Rn in ElementMatrix.
        BrickMatrix = new int[,]
        {
            {pas, pas, act, act, pas, pas, pas, pas},
            {act, pas, act, act, act, pas, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, sth, act, act, act, act},
            {sth, act, sth, sth, sth, act, sth, act},
        };

        // The bottom-row Fl entries at columns 1, 5 and 7 fall exactly on the act gaps between
        // that row's sth bricks. Every Ve also sits on an act cell.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
            {Ve, Rn, Rn, Rn, Rn, Rn, Ve, Rn},
            {Rn, Fl, Rn, Rn, Rn, Fl, Rn, Fl},
        };
    }

    /// <summary>
    /// sth bricks run along two diagonals, from (0,4) down to (3,7) and from (4,0) down to (7,3),
    /// plus (4,7) and (7,4).
    /// </summary>
    public void Level296()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30100, 1002, 451, 456 }));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            {act, act, act, act, sth, act, act, act},
            {act, act, act, act, act, sth, act, act},
            {act, act, act, act, act, act, sth, act},
            {act, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, sth, act, act, act, act, act, act},
            {act, act, sth, act, act, act, act, act},
            {act, act, act, sth, sth, act, act, act},
        };

        // Ve entries run one step beside each sth diagonal: (0,3) to (3,6) lies one column left of
        // the upper one, and (3,0) to (6,3) lies one row above the lower one. The B-prefixed
        // constants in two corners are not in this level's SpawnSet. The trailing comma in row 6
        // is legal in a C# initializer and adds no ninth entry.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Ve, Rn, BBl, BRe, BOr},
            {Rn, Rn, Rn, Rn, Ve, Rn, BOr, BRe},
            {Rn, Rn, Rn, Rn, Rn, Ve, Rn, BBl},
            {Ve, Rn, Rn, Rn, Rn, Fl, Ve, Rn},
            {Rn, Ve, Rn, Rn, Fl, Fl, Fl, Rn},
            {BBl, Rn, Ve, Fl, Fl, Fl, Fl, Fl},
            {BRe, BOr, Rn, Ve, Fl, Fl, Fl, Fl,},
            {BOr, BRe, BBl, Rn, Rn, Fl, Fl, Fl},
        };
    }

    /// <summary>
    /// mud fills the top three rows except columns 3 and 4, where act and sth alternate.
    /// </summary>
    public void Level307()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Bl, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 301, 302, 304, 305 }));
        Restrictions.Add(new MovesRestriction(24));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            {mud, mud, mud, act, sth, mud, mud, mud},
            {mud, wbDMu, mud, sth, act, mud, wbDMu, mud},
            {mud, mud, mud, act, sth, mud, mud, mud},
            {act, act, act, sth, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, wbDA, act, act, act, act, wbDA, act},
            {act, act, act, act, act, act, act, act },
        };

        // The cells under the wbDMu bricks at (1,1) and (1,6) are 0, and the cells under the wbDA
        // bricks at (6,1) and (6,6) are Sp, following the pairing noted at Level302.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, 0, Rn, Rn, Rn, Rn, 0, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Sp, Rn, Rn, Rn, Rn, Sp, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }


    public void Level309()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Bl, Gr, BYe, BOr, BBl, BGr };
        // Eight weights match the eight SpawnSet entries: 20 each for Ye, Or, Bl and Gr, and 5
        // each for the four B-prefixed constants. The total is 4 × 20 + 4 × 5 = 100.
        ChancesOfAppearing = new[] { 20, 20, 20, 20, 5, 5, 5, 5 };

        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30040, 301, 306, 305 }));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // The sth bricks form a symmetric frame of corner pairs and two arcs that reach columns 2
        // and 5 at rows 3 and 4. The four Fl entries at (2,2), (2,5), (5,2) and (5,5) all land on
        // act cells inside it.
        BrickMatrix = new int[,]
        {
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, sth, act, act, sth, act, sth},
            {act, sth, act, act, act, act, sth, act},
            {act, act, sth, act, act, sth, act, act},
            {act, act, sth, act, act, sth, act, act},
            {act, sth, act, act, act, act, sth, act},
            {sth, act, sth, act, act, sth, act, sth},
            {sth, sth, act, act, act, act, sth, sth },
        };

        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    /// <summary>
    /// Columns 1 and 6 are sth on every row, and the other six columns are act throughout.
    /// </summary>
    public void Level300()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80020, 506, 501, 503 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
            {act, sth, act, act, act, act, sth, act},
        };

        // Columns 0 and 7 hold preset entries: Eg1 at rows 0, 6 and 7, with Re, Ye, Or and Gr in
        // between. The same constants therefore serve both as spawn choices and as cell contents.
        // Rows 2 and 4 swap Ye and Gr between the two sides.
        ElementMatrix = new int[,]
        {
            {Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
            {Re, Rn, Rn, Rn, Rn, Rn, Rn, Re},
            {Ye, Rn, Rn, Rn, Rn, Rn, Rn, Gr},
            {Or, Rn, Rn, Rn, Rn, Rn, Rn, Or},
            {Gr, Rn, Rn, Rn, Rn, Rn, Rn, Ye},
            {Re, Rn, Rn, Rn, Rn, Rn, Rn, Re},
            {Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
            {Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
        };
    }

    public void Level298()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Re, Ma, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30060, 505, 504, 503 }));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        // grs bricks fill most of row 0, the middle four columns of row 3, and columns 1 and 6 of
        // rows 4 to 6, with sth bricks around them.
        BrickMatrix = new int[,]
        {
            {grs, grs, grs, sth, sth, grs, grs, grs},
            {act, act, act, sth, sth, act, act, act},
            {act, act, sth, act, act, sth, act, act},
            {act, sth, grs, grs, grs, grs, sth, act},
            {sth, grs, sth, act, act, sth, grs, sth},
            {act, grs, act, act, act, act, grs, act},
            {sth, grs, act, act, act, act, grs, sth},
            {sth, sth, act, act, act, act, sth, sth},
        };

        // The Fl entries at (3,2) and (3,5) rest on grs bricks, while the other four Fl entries
        // rest on act.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    public void Level308()
    {
        Width = 8;
        Height = 6;

        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 455, 456, 454, 453 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // mud lines columns 0 and 7 for rows 0 to 3, and a 4 by 4 grs block fills columns 2 to 5
        // of rows 2 to 5.
        BrickMatrix = new int[,]
        {
            {mud, act, act, act, act, act, act, mud},
            {mud, act, act, act, act, act, act, mud},
            {mud, act, grs, grs, grs, grs, act, mud},
            {mud, act, grs, grs, grs, grs, act, mud},
            {act, act, grs, grs, grs, grs, act, act},
            {sth, act, grs, grs, grs, grs, act, sth},
        };

        // Each Ve sits on an act cell. The sth corners at (5,0) and (5,7), and the whole grs
        // block, hold Rn.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Ve, Ve, Rn, Rn, Rn, Rn, Ve, Ve},
            {Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
        };
    }


    /// <summary>
    /// This is the only level in this file whose victory condition is a RacoonCondition rather than
    /// a FruitOrdersCondition. It receives an int array and the value 400.
    /// </summary>
    public void Level305()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new RacoonCondition(new int[] { 1, 6, 3, 5 }, 400));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // actS bricks sit at (3,1), (3,6), (6,0), (6,7), (7,1) and (7,6), and a grs diamond is
        // centred on rows 3 and 4. The extra indentation in this literal has no effect on its
        // values.
        BrickMatrix = new int[,]
         {
             {act, act, sth, act, act, sth, act, act},
             {act, sth, sth, act, act, sth, sth, act},
             {sth, sth, act, grs, grs, act, sth, sth},
             {act, actS, grs, grs, grs, grs, actS, act},
             {act, act, grs, grs, grs, grs, act, act},
             {sth, sth, act, grs, grs, act, sth, sth},
             {actS, sth, sth, act, act, sth, sth, actS},
             {act, actS, sth, act, act, sth, actS, act},
         };

        // All eight Ve entries sit on act cells around the grs diamond, and none is on grs or
        // actS.
        ElementMatrix = new int[,]
        {
             {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
             {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
             {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
             {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
             {Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
             {Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
             {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
             {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    /// <summary>
    /// This board is only five columns wide, so each row of both literals has five entries.
    /// </summary>
    public void Level303()
    {
        Width = 5;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 506, 505, 504, 503 }));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // mud fills the top-left triangle. It is edged by a diagonal of sth from (0,3) to (3,0),
        // with a diagonal of grs from (2,3) to (5,0) just below it.
        BrickMatrix = new int[,]
        {
            {mud, mud, mud, sth, act},
            {mud, mud, sth, act, act},
            {mud, sth, act, grs, act},
            {sth, act, grs, act, act},
            {act, grs, act, act, act},
            {grs, act, act, act, act},
            {act, act, act, act, act},
            {act, act, act, act, act},
        };

        // Every entry is Rn, so no other element value is placed in this level.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn},
        };
    }


    public void Level310()
    {
        Width = 7;
        Height = 8;

        SpawnSet = new[] { Or, Re, Bl, Gr, Gs };
        // Gs is listed in SpawnSet and is also placed once in ElementMatrix at (3,3). This call
        // pairs it with 1 in MaxCountElementsOnField.
        MaxCountElementsOnField.Add(Gs, 1);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 601, 606, 603 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // mud fills the top-right 3 by 3 block, separated from the act block on the left by the
        // sth column at column 3. From row 4 down, columns 0 and 6 are sth.
        BrickMatrix = new int[,]
        {
            {act, act, act, sth, mud, mud, mud},
            {act, act, act, sth, mud, mud, mud},
            {act, act, act, sth, mud, mud, mud},
            {act, sth, sth, act, sth, sth, act},
            {sth, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, sth},
        };

        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Gs, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    public void Level306()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma, BRe, BMa };
        // Six weights match the six SpawnSet entries: 20 for each of Ye, Or, Re and Ma, and 10 for
        // BRe and BMa. The total is 4 × 20 + 2 × 10 = 100.
        ChancesOfAppearing = new[] { 20, 20, 20, 20, 10, 10 };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { Sp, 906, 904, 903 }));
        Restrictions.Add(new MovesRestriction(26));

        DefineStars(pas, 150, 200);

        // The wbD bricks at (1,1), (2,6) and (5,1) have 0 in ElementMatrix, and the wbDA brick at
        // (6,6) has Sp, following the pairing noted at Level302.
        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, sth, sth, sth},
            {act, wbD, act, act, act, actS, actS, actS},
            {act, act, act, act, act, act, wbD, act},
            {sth, sth, sth, act, act, act, act, act},
            {actS, actS, act, act, act, sth, sth, sth},
            {act, wbD, act, act, act, actS, actS, actS},
            {act, act, act, act, act, act, wbDA, act},
            {sth, sth, sth, act, act, act, act, act },
        };

        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, 0, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, 0, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, 0, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Sp, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    #endregion

    #region world 2

    public void Level314()
    {
        Width = 6;
        Height = 6;

        SpawnSet = new[] { Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 301, 306, 304, 303 }));
        Restrictions.Add(new MovesRestriction(Bl));

        DefineStars(pas, 150, 200);

        // Only the top row uses snoS; every other cell is act.
        BrickMatrix = new int[,]
        {
            {snoS, snoS, snoS, snoS, snoS, snoS},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
        };

        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
        };
        
        // The numbered comments label IntroData's eight positional arguments in order, so any
        // reorder must keep them matched. The intro text is looked up through
        // LocalizationManager.Instance when Level314 runs, so that instance has to be ready by
        // then.
        Intros.Add(new IntroData(
            //0
            IntroType.TapToContinue, 
            //1
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro52),
            //2
            GamePosition.Empty,
            //3
            false,
            //4
            GamePosition.RangeToArray(0, 5, 5, 5),
            //5
            HelperPosition.Center,
            //6
            Vector3.zero, 
            //7
            Vector3.zero));
    }

    public void Level316()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30060, 301, 306 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // snoS appears at the four top-corner cells and at (3,3) and (3,4), below a central sth
        // block covering columns 2 to 5 of rows 0 to 2. The trailing commas here and in
        // ElementMatrix add no entries.
        BrickMatrix = new int[,]
        {
            {snoS, snoS, sth, sth, sth, sth, snoS, snoS},
            {act, act, sth, sth, sth, sth, act, act},
            {act, act, sth, sth, sth, sth, act, act},
            {act, act, act, snoS, snoS, act, act, act,},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},
        };

        // All six Fl entries, at (3,0), (3,7), (5,2), (5,5), (7,0) and (7,7), sit on act bricks.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn,},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn,},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn,},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl,},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn,},
            {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn,},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn,},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl,},
        };
    }

    public void Level312()
    {
        Width = 8;
        Height = 7;

        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30060, 506, 503 }));
        Restrictions.Add(new MovesRestriction(30));

        DefineStars(pas, 150, 200);

        // Width 8 and Height 7 give seven rows of eight entries. Column 7 alternates sth and act
        // from row 0 down.
        BrickMatrix = new int[,]
        {
            {sth, snoS, sth, snoS, sth, act, sth, sth},
            {act, act, snoS, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act,},
        };

        // Fl fills column 0 from row 1 to row 6, all on act bricks. Ve sits in column 7 at rows 2,
        // 4 and 6, which are exactly the act cells between that column's sth bricks.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
        };
    }

    public void Level318()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Re, Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30020, 604, 605 }));
        Restrictions.Add(new MovesRestriction(Ma));

        DefineStars(pas, 150, 200);

        // actF bricks form two bands: rows 1 to 3, widening downward, and rows 6 to 7. Rows 4 and
        // 5 between them are entirely act.
        BrickMatrix = new int[,]
        {
            {act, act, act, act, act, act},
            {actF, act, act, act, act, actF},
            {actF, actF, act, act, actF, actF},
            {actF, actF, actF, actF, actF, actF},
            {act, act, act, act, act, act},
            {act, act, act, act, act, act},
            {actF, actF, actF, actF, actF, actF},
            {actF, actF, act, act, actF, actF},
        };

        // Rows 4 and 5, the two all-act rows, are filled with B-prefixed constants. The two Fl
        // entries sit on the act cells at (7,2) and (7,3).
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {BOr, BMa, BRe, BYe, BOr, BMa},
            {BYe, BMa, BOr, BMa, BRe, BYe},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Fl, Fl, Rn, Rn},
        };
    }

    public void Level321()
    {
        Width = 8;
        Height = 8;

        // This SpawnSet has only three constants.
        SpawnSet = new[] { Bl, Ma, Gr};
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 130030, 2002, 2004, 2001 }));
        Restrictions.Add(new MovesRestriction(Ma));

        DefineStars(pas, 150, 200);

        // A 2 by 2 mud centre at rows 3 and 4, columns 3 and 4, is ringed by wbD and wbDA bricks.
        BrickMatrix = new int[,]
        {
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, wbD, wbD, act, act, act},
            {act, act, wbDA, mud, mud, wbDA, act, act},
            {act, act, wbD, mud, mud, wbD, act, act},
            {act, act, act, wbD, wbDA, act, act, act},
            {sth, act, act, act, act, act, act, sth},
            {sth, sth, act, act, act, act, sth, sth},
        };

        // Each wbD cell in the ring gets 0 and each wbDA cell gets Sp, while the mud centre keeps
        // Rn.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Rn, Rn, Sp, Rn, Rn, Sp, Rn, Rn},
            {Rn, Rn, 0, Rn, Rn, 0, Rn, Rn},
            {Rn, Rn, Rn, 0, Sp, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }


    public void Level311()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { BYe, Re, Ma, Gr };
        // BYe, the first SpawnSet entry, is paired here with 5 in MaxCountElementsOnField. The
        // FruitOrdersCondition above lists only two entries.
        MaxCountElementsOnField.Add(BYe, 5);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 404, 401 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // snoS covers columns 0 to 2 of row 0. grs runs down column 3 for rows 1 to 3, column 5
        // for rows 3 to 5, and column 7 for rows 5 to 7.
        BrickMatrix = new int[,]
        {
            {snoS, snoS, snoS, sth, act, act, act, act},
            {sth, act, act, grs, act, act, act, act},
            {act, sth, act, grs, act, act, act, act},
            {act, sth, sth, grs, act, grs, act, act},
            {act, act, act, sth, act, grs, act, sth},
            {act, act, act, sth, sth, grs, act, grs},
            {act, act, act, act, act, sth, act, grs},
            {act, act, act, act, act, sth, sth, grs},
        };

        // The three Ve entries run diagonally from (1,4) to (3,6), all on act cells.
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Ve, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    public void Level319()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Bl, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { Sp, 505, 504, 501 }));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        // actF covers a wide diagonal region. sth appears only at (2,0), (7,3) and (7,4), and the
        // single wbDA at (2,7) carries Sp in ElementMatrix.
        BrickMatrix = new int[,]
        {
            {act, act, act, actF, actF, actF, actF, actF},
            {act, act, act, actF, actF, actF, act, act},
            {sth, act, actF, actF, actF, actF, act, wbDA},
            {act, act, actF, actF, actF, actF, act, act},
            {act, actF, actF, act, act, actF, actF, act},
            {act, actF, actF, act, act, actF, actF, act},
            {actF, actF, act, act, act, act, actF, actF},
            {actF, actF, act, sth, sth, act, actF, actF},
        };

        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

    public void Level323()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { Ye, Or, Bl, Gr};
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 10020, 751, 756, 755 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // sth trims the top corners in a stepped shape, narrowing the open area toward row 0. The
        // bottom three rows are entirely actF.
        BrickMatrix = new int[,]
        {
            {sth, sth, sth, act, act, sth, sth, sth},
            {sth, sth, act, act, act, act, sth, sth},
            {sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},
            {act, act, act, act, act, act, act, act},
            {actF, actF, actF, actF, actF, actF, actF, actF},
            {actF, actF, actF, actF, actF, actF, actF, actF},
            {actF, actF, actF, actF, actF, actF, actF, actF},
        };

        // Sn, Sn1 and Sn2 stack in columns 0, 1, 6 and 7 over rows 5, 6 and 7, all on actF. Two
        // more Sn entries sit on act cells at (4,2) and (4,5).
        ElementMatrix = new int[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Sn, Rn, Rn, Sn, Rn, Rn},
            {Sn, Sn, Rn, Rn, Rn, Rn, Sn, Sn}, 
            {Sn1, Sn1, Rn, Rn, Rn, Rn,Sn1, Sn1},
            {Sn2, Sn2, Rn, Rn, Rn, Rn, Sn2, Sn2},
        };
    }
    #endregion
}
