/*
 * Defines twenty levels as methods of the partial LevelSettings class. Each method assigns the
 * same instance fields in the same order: board size, spawn list and sometimes weights, one
 * victory condition, one MovesRestriction, the DefineStars call, then the brick and element grids.
 * The methods only write these fields and never read them back, so any field a level leaves
 * unassigned keeps the value it already had on this instance. Both grids are rectangular arrays
 * indexed [row, column], with Height rows of Width entries in every level here. The methods are
 * declared out of numeric order.
 */
using UnityEngine;

public partial class LevelSettings
{
    /// <summary>
    /// Uses a RacoonCondition instead of fruit orders. It sets DirtyChance but not
    /// ChancesOfAppearing, so the weights stay as they were before this call.
    /// </summary>
    public void Level105()
    {
        // Width is the column count and Height is the row count. This matches the [row, column]
        // layout of both matrices below.
        Width = 8;
        Height = 8;

        // No weights are given here. In levels that set ChancesOfAppearing, weight i pairs with
        // SpawnSet[i], and the two arrays have equal length in every such level.
        SpawnSet = new int[]{Or, Re, Ma, Gr};
        DirtyChance = 30;
        // The condition takes Gr, Or and Ma, the three spawn entries other than Re, plus 231 as a
        // second argument. Level124 calls the same constructor with one entry and 61.
        VictoryConditions.Add(new RacoonCondition(new int[]{Gr, Or, Ma}, 231));
        // Each method adds one MovesRestriction. The arguments run from 9 in Level122 to 47 in
        // Level123.
        Restrictions.Add(new MovesRestriction(20));
        // All twenty levels pass pas, 150 and 200 unchanged. pas is also a brick value and appears
        // in the BrickMatrix of Level129, Level130 and Level122.
        DefineStars(pas, 150, 200);
        
        //                      0    1    2    3    4    5    6    7
        BrickMatrix = new int[,] {{act, act, sth, act, act, sth, act, act}, //0
                                  {act, act, sth, act, act, sth, act, act}, //1
                                  {act, act, sth, act, act, sth, act, act}, //2
                                  {act, act, sth, act, act, sth, act, act}, //3
                                  {grs, grs, grs, grs, grs, grs, grs, grs}, //4
                                  {act, act, sth, act, act, sth, act, act}, //5
                                  {act, act, sth, act, act, sth, act, act}, //6
                                  {act, act, sth, act, act, sth, act, act}}; //7

        // All 64 entries are Rn, so the layout comes only from BrickMatrix above: sth columns 2
        // and 5, crossed by the full grs row 4.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Assigns neither DirtyChance nor ChancesOfAppearing, so both keep their earlier values on
    /// this instance.
    /// </summary>
    public void Level110()
    {
        Width = 8;
        Height = 8;

        // SpawnSet lists Sn and Sn1 but not Sn2. In this level Sn2 appears only through the
        // ElementMatrix below.
        SpawnSet = new int[]{Ye, Bl, Re, Gr, Sn, Sn1};
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{10030,30080,305,302}));
        Restrictions.Add(new MovesRestriction(30));
        
        DefineStars(pas, 150, 200);
        
        // sth sits at columns 0, 3, 4 and 7 of the top and bottom rows. Rows 1 to 6 are entirely
        // act.
        BrickMatrix = new int[,] {{sth,act,act,sth,sth,act,act,sth}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {sth,act,act,sth,sth,act,act,sth}};

        // Sn2 fills the 2x2 centre (rows 3-4, columns 3-4). Fl takes the eight cells bordering
        // that block on its sides, and all of them are act cells in BrickMatrix.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                   {Rn, Rn, Fl, Sn2, Sn2, Fl, Rn, Rn},
                                   {Rn, Rn, Fl, Sn2, Sn2, Fl, Rn, Rn},
                                   {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Adds a sixth spawn entry written as the literal 1000012 rather than a named constant.
    /// </summary>
    public void Level109()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new int[]{Ma, Gr, Ye, Or, Re, 1000012};
        // The weights pair by position with SpawnSet and sum to 100: 5 x 19 + 5. The literal entry
        // gets the 5.
        ChancesOfAppearing = new int[] {19, 19, 19, 19, 19, 5};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{252,624,621}));
        Restrictions.Add(new MovesRestriction(28));
        
        DefineStars(pas, 150, 200);
        
        // A grs ring runs round the border with sth at the four corners. An inner sth block covers
        // row 2 columns 2-5 and row 3 columns 3-4.
        BrickMatrix = new int[,] {{sth,grs,grs,grs,grs,grs,grs,sth}, 
                                  {grs,act,act,act,act,act,act,grs}, 
                                  {grs,act,sth,sth,sth,sth,act,grs}, 
                                  {grs,act,act,sth,sth,act,act,grs}, 
                                  {grs,act,act,act,act,act,act,grs}, 
                                  {grs,act,act,act,act,act,act,grs}, 
                                  {grs,act,act,act,act,act,act,grs}, 
                                  {sth,grs,grs,grs,grs,grs,grs,sth}};

        // The two Ve entries at (4,3) and (4,4) sit on act cells directly below the sth block of
        // row 3.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    public void Level115()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Or, Re, Ma, Gr, Sn, Sn1, Sn2};
        // Seven weights for seven spawn entries: 5 x 18 + 7 + 3 = 100. Sn1 and Sn2 get the two
        // small shares.
        ChancesOfAppearing = new int[] {18, 18, 18, 18, 18, 7, 3};
        DirtyChance = 30;
        
        VictoryConditions.Add(new FruitOrdersCondition( new int[]{10020,204, 206}));
        Restrictions.Add(new MovesRestriction(28));

        DefineStars(pas, 150, 200);
        
        // A 2x2 sth block at rows 3-4, columns 3-4 is flanked by grs at columns 1-2 and 5-6. Two
        // more grs rows sit beneath it at columns 3-4.
        BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,grs,grs,sth,sth,grs,grs,act}, 
                                  {act,grs,grs,sth,sth,grs,grs,act}, 
                                  {act,act,act,grs,grs,act,act,act}, 
                                  {act,act,act,grs,grs,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// One of the levels that puts entries other than Rn into ElementMatrix, here on the row just
    /// above the bottom edge.
    /// </summary>
    public void Level106()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Or, Re, Ma, Gr, Sn, Sn1, Sn2};
        // 4 x 17 + 20 + 9 + 3 = 100, so Sn has the largest single weight in this level.
        ChancesOfAppearing = new int[] {17, 17, 17, 17, 20, 9, 3};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{10050,102,404, 406}));
        // 45 is the second highest MovesRestriction argument here, after 47 in Level123.
        Restrictions.Add(new MovesRestriction(45));

        DefineStars(pas, 150, 200);
        
        // sth sits at the two top corners and along row 7, columns 2-5.
        BrickMatrix = new int[,] {{sth,act,act,act,act,act,act,sth}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,sth,sth,sth,sth,act,act}};

        // The four Ve entries on row 6, columns 2-5, sit directly above the sth run of row 7, so
        // no act cell lies beneath them.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Ve, Ve, Ve, Ve, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// The only level here that also adds intros. RabbitEnabled is first set in this method.
    /// </summary>
    public void Level116()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Re, Ma, Gr, Ye, Or, Bl};
        ChancesOfAppearing = new int[] {19, 19, 20, Ma, Ma, Ma};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{351,304, 303}));
        Restrictions.Add(new MovesRestriction(20));
        // RabbitEnabled is only ever assigned true in these methods. A level that omits this line
        // leaves whatever value the instance already had.
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {{act,act,act,sth,sth,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,sth,sth,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
        
        // Both strings are looked up when Level116 runs. The intros are appended in order, Intro42
        // before Intro43, and both use GamePosition.Empty and TapToContinue.
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro42), GamePosition.Empty));
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro43), GamePosition.Empty));
    }
    
    /// <summary>
    /// A 6x6 board, so every row of both matrices has six entries, matching Width and Height.
    /// </summary>
    public void Level121()
    {
        Width = 6;
        Height = 6;

        SpawnSet = new int[]{Gr, Ye, Or, Bl};
        // 28 + 3 x 24 = 100, so Gr is weighted slightly above the other three.
        ChancesOfAppearing = new int[] {28, 24, 24, 24};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{401,206,205,202}));
        Restrictions.Add(new MovesRestriction(14));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // A 2x2 sth block fills the centre: rows 2-3, columns 2-3.
        BrickMatrix = new int[,] {{act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act}, 
                                  {act,act,sth,sth,act,act}, 
                                  {act,act,sth,sth,act,act}, 
                                  {act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn}};
    }

    /// <summary>
    /// Sets no weights or DirtyChance. The level's content comes from the Fl lanes laid out in
    /// ElementMatrix.
    /// </summary>
    public void Level120()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye, Or, Re, Bl, Gr};
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{30200,601, 603, 605}));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);
        
        // grs fills columns 1, 3, 4 and 6 on rows 2-5. This leaves act lanes at columns 0, 2, 5
        // and 7.
        BrickMatrix = new int[,] {{act,act,act,act,act,act,act, act},
                                  {act,act,act,act,act,act,act, act},
                                  {act,grs,act,grs,grs,act,grs, act},
                                  {act,grs,act,grs,grs,act,grs, act},
                                  {act,grs,act,grs,grs,act,grs, act},
                                  {act,grs,act,grs,grs,act,grs, act},
                                  {act ,act,act,act,act,act,act, act},
                                  {act,act,act,act,act,act,act, act}};

        // Fl is placed only on act lanes, 20 cells in all. Columns 2 and 5 hold it on rows 1-6 (12
        // cells), and columns 0 and 7 on rows 2-5 (8 cells).
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
                                   {Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl},
                                   {Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl},
                                   {Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl},
                                   {Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl},
                                   {Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }
    
    /// <summary>
    /// The only board here that is wider than tall, 8 by 4. Both matrices therefore have four rows
    /// of eight entries, with the row count following Height.
    /// </summary>
    public void Level127()
    {
        Width = 8;
        Height = 4;

        SpawnSet = new int[]{Gr, Ye, Bl, Re};
        DirtyChance = Bl;
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{701,303,302}));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);
        
        // Columns 3-4 carry grs on rows 0, 2 and 3, and sth on row 1.
        BrickMatrix = new int[,] {{act,act,act,grs,grs,act,act,act},
                                  {act,act,act,sth,sth,act,act,act},
                                  {act,act,act,grs,grs,act,act,act},
                                  {act,act,act,grs,grs,act,act,act}};

        // Four rows, matching Height = 4. The closing brace on its own line is layout only.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
                                   };
        
        

    }
    /// <summary>
    /// The second RacoonCondition level. It passes a single spawn entry, Gr, with 61, instead of
    /// Level105's three entries.
    /// </summary>
    public void Level124()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Gr, Ye, Or, Re, Ma, Bl};
        ChancesOfAppearing = new int[] {30, Ma, Ma, Ma, Ma, Ma};
        DirtyChance = 10;
        
        VictoryConditions.Add(new RacoonCondition(new int[]{Gr}, 61));
        Restrictions.Add(new MovesRestriction(24));
        
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);
        
        // sth sits only at (2,2), (2,5), (5,2) and (5,5), a square pattern on an otherwise act
        // board.
        BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act},
                                  {act,act,sth,act,act,sth,act,act},
                                  {act,act,act,act,act,act,act,act},
                                  {act,act,act,act,act,act,act,act},
                                  {act,act,sth,act,act,sth,act,act}, 
                                  {act,act,act,act,act,act,act,act},
                                  {act,act,act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    
    /// <summary>
    /// Assigns no weights, so the ChancesOfAppearing from any earlier call on this instance is
    /// kept.
    /// </summary>
    public void Level129()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye, Or, Ma, Bl, Gr};
        
        DirtyChance = Ye;
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{306,301,305}));
        Restrictions.Add(new MovesRestriction(28));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);
        
        // A two-cell-wide sth diagonal runs from (7,0) up to (1,6), splitting the board. pas sits
        // at (0,7) and (1,7) beyond its upper end.
        BrickMatrix = new int[,] {{act,act,act,act,act,act,act,pas}, 
                                  {act,act,act,act,act,act,sth, pas},
                                  {act,act,act,act,act,sth,sth,act},
                                  {act,act,act,act,sth,sth,act,act},
                                  {act,act,act,sth,sth,act,act,act},
                                  {act,act,sth,sth,act,act,act,act},
                                  {act,sth,sth,act,act,act,act,act},
                                  {sth,sth,act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    
    /// <summary>
    /// Combines the named constant mudS with literal order entries, and has a tight
    /// MovesRestriction.
    /// </summary>
    public void Level130()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye, Re, Gr, Or, Ma};
        // 24 + 24 + 17 + 17 + 18 = 100.
        ChancesOfAppearing = new int[] {24, 24, 17, 17, 18};
        
        // mudS is passed in the first slot of the order list, alongside the literals 283 and 285.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{mudS, 283,285}));
        // 12 is the lowest MovesRestriction argument here except for Level122's 9.
        Restrictions.Add(new MovesRestriction(12));
        

        DefineStars(pas, 150, 200);
        
        // The edges are irregular sth, with pas at (0,5) and (0,6) and a 2x2 grs block at rows
        // 3-4, columns 3-4.
        BrickMatrix = new int[,] {{sth,sth,act, act, sth, pas, pas, sth},
                                  {sth,act, act, act, act, act, act, sth},
                                  {act,act, act, act, act, act, act, sth},
                                  {act,act, act, grs, grs, act, act, sth},
                                  {sth,act, act, grs, grs, act, act,act},
                                  {sth,act, act, act, act, act, act, act},
                                  {sth,act, act, act, act, act, act,sth},
                                  {sth,sth, sth, sth, act, act, sth,sth}};

        // Ve sits at (2,0), (3,0), (4,7) and (5,7), each an act cell on the left or right edge.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Ve, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Ve, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Ve},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Ve},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }

    public void Level125()
    {
        Width = 8;
        Height = 8;

        // 1000011 is a seventh spawn entry written as a literal. ChancesOfAppearing gives it
        // weight 3.
        SpawnSet = new int[]{Gr, Re, Ye, Ma, Or, Bl, 1000011};
        ChancesOfAppearing = new int[] {26, Ye, Ma, Ma, Ma, Ma, 3};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{811,214, 213}));
        Restrictions.Add(new MovesRestriction(30));
        
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // actF appears at exactly the cells where ElementMatrix places Gr: columns 2 and 5 of rows
        // 2, 3, 5 and 6, and columns 0 and 7 of row 4. Keep the two grids in step when editing
        // either one.
        BrickMatrix = new int[,]{{sth, sth, act, act, act, act, sth, sth},
                                 {sth, act, act, act, act, act, act, sth},
                                 {act, act, actF, act, act, actF, act, act},
                                 {act, act, actF, act, act, actF, act, act},
                                 {actF, act, act, act, act, act, act, actF},
                                 {act, act, actF, act, act, actF, act, act},
                                 {act, act, actF, act, act, actF, act, act},
                                 {act, act, sth, act, act, sth, act, act}};

        // 1000011 is placed at (1,7) and (6,0). (1,7) is a sth cell, which holds no fruit, so the
        // field leaves it empty.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, 1000011},
                                   {Rn, Rn, Gr, Rn, Rn, Gr, Rn, Rn},
                                   {Rn, Rn, Gr, Rn, Rn, Gr, Rn, Rn},
                                   {Gr, Rn, Rn, Rn, Rn, Rn, Rn, Gr},
                                   {Rn, Rn, Gr, Rn, Rn, Gr, Rn, Rn},
                                   {1000011, Rn, Gr, Rn, Rn, Gr, Rn, Rn},
                                   {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}};
    }
    /// <summary>
    /// Puts Sn first in SpawnSet with the largest weight, unlike the levels that list Sn among the
    /// later entries.
    /// </summary>
    public void Level123()
    {
        Width = 8;
        Height = 8;

        // Sn takes weight 29 and Sn1, the last entry, takes 1.
        SpawnSet = new int[]{Sn, Gr, Bl, Ye, Or, Re, Sn1};
        ChancesOfAppearing = new int[] {29, Ma, Ma, Ma, Ma, Ma, 1};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{10020,211, 216, 213}));
        // 47 is the highest MovesRestriction argument in these levels.
        Restrictions.Add(new MovesRestriction(47));

        DefineStars(pas, 150, 200);
        
        // Rows 2 and 5 are grs bands, each broken by a sth pair. The pairs are offset: columns 2-3
        // on row 2, columns 4-5 on row 5.
        BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {grs,grs,sth,sth,grs,grs,grs,grs}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {grs,grs,grs,grs,sth,sth,grs,grs}, 
                                  {act,act,act,act,act,act,act,act}, 
                                  {act,act,act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    /// <summary>
    /// Assigns no weights or DirtyChance. It places Ve around a central sth shape.
    /// </summary>
    public void Level128()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Ye, Or, Ma, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{501,504,302}));
        Restrictions.Add(new MovesRestriction(25));
        RabbitEnabled = true;
        
        DefineStars(pas, 150, 200);
        // Central sth cells (2,4), (2,5), (3,4), (4,2), (4,3), (4,4) and (5,2) form a bent shape.
        // Columns 0 and 7 are also sth on rows 0-1 and 6-7.
        BrickMatrix = new int[,] {{sth,act, act, act, act, act, act, sth},
                                  {sth,act, act, act, act, act, act, sth},
                                  {act,act, act, act, sth, sth, act, act},
                                  {act,act, act, act, sth, act, act, act},
                                  {act,act, sth, sth, sth, act, act, act},
                                  {act,act, sth, act, act, act, act, act},
                                  {sth,act, act, act, act, act, act, sth},
                                  {sth,act, act, act, act, act, act, sth}};

        // Ve at (3,3), (3,5) and (5,3) are act cells, each touching at least two cells of that sth
        // shape.
        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Ve, Rn, Ve, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// A funnel-shaped board, with two order entries and 14 moves.
    /// </summary>
    public void Level117()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Gr, Or, Ye, Ma};
        // Only two order entries, the fewest of any FruitOrdersCondition here, shared with
        // Level119.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{731,736}));
        Restrictions.Add(new MovesRestriction(14));

        DefineStars(pas, 150, 200);
        
        
        // The open area is only columns 3-4 on rows 0-2. It widens row by row to the full width on
        // rows 5-7, with a grs strip at row 5, columns 2-5.
        BrickMatrix = new int[,]{{sth,sth,sth, act, act,sth,sth,sth},
                                 {sth,sth,sth, act, act,sth,sth,sth},
                                 {sth,sth,sth, act, act,sth,sth,sth},
                                 {sth,sth,act, act, act, act,sth,sth},
                                 {sth,act,act, act, act, act, act,sth},
                                 {act,act,grs, grs, grs, grs, act, act},
                                 {act,act, act, act, act, act, act, act},
                                 {act,act,act,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    /// <summary>
    /// Puts Eg in SpawnSet with its own weight and uses a four-entry order list.
    /// </summary>
    public void Level126()
    {
        Width = 8;
        Height = 8;

        // Eg is the last spawn entry, weighted 19, while Gr first gets 25.
        SpawnSet = new int[]{Gr, Ye, Re, Ma, Bl, Eg};
        ChancesOfAppearing = new int[] {25, Ma, Ma, Ma, Ma, 19};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{80030,401, 154, 155}));
        Restrictions.Add(new MovesRestriction(30));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);
        
        
        // sth fills triangles in the top-right and bottom-left corners. grs forms a stepped
        // diagonal band from (2,2) to (5,5).
        BrickMatrix = new int[,]{{act,act,act, act, act,sth,sth,sth},
                                 {act,act,act, act, act,act,sth,sth},
                                 {act,act,grs, act, act,act,act,sth},
                                 {act,act,grs, grs, grs,act,act,act},
                                 {act,act,act, grs, grs,grs,act,act},
                                 {sth,act,act, act, act,grs,act,act},
                                 {sth,sth,act, act, act,act,act,act},
                                 {sth,sth,sth,act,act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    /// <summary>
    /// All weights are literals and RabbitEnabled is set.
    /// </summary>
    public void Level118()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Gr, Ye, Bl, Ma, Or};
        // 26 + 19 + 19 + 18 + 18 = 100.
        ChancesOfAppearing = new int[] {26, 19, 19, 18, 18};
        
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{351, 255,252}));
        Restrictions.Add(new MovesRestriction(15));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);
        
        
        // A sth wall at columns 3-4 of rows 1-6 leaves only rows 0 and 7 joining the left and
        // right halves.
        BrickMatrix = new int[,]{{act,act,act, act, act,act,act,act},
                                 {act,act,act, sth,sth, act,act,act},
                                 {act,act,act, sth,sth, act,act,act},
                                 {act,act,act, sth,sth, act,act,act},
                                 {act,act,act, sth,sth,act,act,act},
                                 {act,act,act, sth,sth,act,act,act},
                                 {act,act,act, sth,sth,act,act,act},
                                 {act,act,act, act, act,act,act,act}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }

    /// <summary>
    /// Width 6 and Height 8, so both matrices have eight rows of six entries, the transpose of
    /// Level127's shape.
    /// </summary>
    public void Level122()
    {
        Width = 6;
        Height = 8;

        SpawnSet = new int[]{Ye, Or, Bl, Gr};
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{711, 716, 715, 712}));
        // 9 is the lowest MovesRestriction argument in these levels.
        Restrictions.Add(new MovesRestriction(9));

        DefineStars(pas, 150, 200);
        
        
        // pas sits at the top corners (0,0) and (0,5). grs blocks flank a two-column act channel
        // at columns 2-3.
        BrickMatrix = new int[,]{{pas,sth,act, act,sth, pas},
                                 {grs,grs,act, act,grs,grs},
                                 {grs,grs,act, act,grs,grs},
                                 {sth,act,act, act, act,sth},
                                 {grs,act,act, act, act, grs},
                                 {grs,act,act, act, act, grs},
                                 {sth,act,grs , grs, act, sth},
                                 {sth,sth,grs , grs, sth, sth}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn}};
    }
    /// <summary>
    /// A left-right mirrored board with two order entries and RabbitEnabled.
    /// </summary>
    public void Level119()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[]{Gr, Or, Ye, Re, Bl};
        ChancesOfAppearing = new int[] {26, 26, Or, Or, Or};
        DirtyChance = Ye;
        VictoryConditions.Add(new FruitOrdersCondition(new int[]{616, 611}));
        Restrictions.Add(new MovesRestriction(25));
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);
        
        
        // The layout is symmetric about the vertical centre line. Rows 3-4 carry grs at the edges
        // and sth at columns 2 and 5.
        BrickMatrix = new int[,]{{sth,sth,act, act, act, act,sth,sth},
                                 {sth,act,act, act, act, act, act,sth},
                                 {act,act,act, act, act, act, act,act},
                                 {grs,grs,sth, act, act,sth,grs,grs},
                                 {grs,grs,sth, act, act,sth,grs,grs},
                                 {act,act,act, act, act, act, act,act},
                                 {sth,act,act, grs, grs, act,act,sth},
                                 {sth,sth,grs , grs, grs, grs, sth, sth}};

        ElementMatrix = new int[,]{{Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn},
                                   {Rn, Rn, Rn, Rn ,Rn, Rn, Rn, Rn}};
    }
    
}
