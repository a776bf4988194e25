/*
 * Builds the board and rules for levels 13 to 29, one method per level, run on a LevelSettings
 * instance. Each method sets Width and Height, picks a SpawnSet of element codes, fills
 * BrickMatrix and ElementMatrix, and appends to the shared VictoryConditions, Restrictions, Intros
 * and PreplayIntros lists. The methods only append and never clear those lists, so calling two
 * level methods on one instance keeps both levels' entries. Several levels check a flag through
 * PPManager, keyed by the current level number from GameController, and queue tutorial messages
 * only while that flag is set.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelSettings
{
    /// <summary>
    /// Sets up a level with a scripted tutorial. Besides the board and goal, it queues three normal
    /// intros; each one points at one cell and highlights the shared rootPositions plus its own
    /// range of cells. It then calls DisableOnStartBoosters.
    /// </summary>
    public void Level13()
    {
        // Width is the number of entries in each matrix row and Height is the number of rows.
        // Every level here keeps both matrices at that shape, as Level24 shows with 6 entries per
        // row and 8 rows, so changing either value means reshaping both matrices.
        Width = 8;
        Height = 8;
        // These are the element codes this level can spawn, six of them here. Other levels list
        // fewer; Level15 leaves out Or and Level24 keeps only four.
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
            Or
        };
        // The goal is a FruitOrdersCondition built from the integer codes listed. The codes are
        // passed unchanged, and FruitOrdersCondition decides what they mean.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30050,
            182,
            185
        }));
        // Caps this level at 23 moves.
        Restrictions.Add(new MovesRestriction(23));
        // Every level in this file makes this exact call, pas followed by 150 and 200. To tune one
        // level, change its own call here.
        DefineStars(pas, 150, 200);
        // Every cell is act, so the whole 8 by 8 grid uses one brick code. The grid has the same
        // shape as ElementMatrix, so each cell has one entry in each matrix.
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act }
        };
        // Mixes Rn with explicit codes such as Or, Re, Bl and Fl. In a C# 2D initializer the first
        // inner block is index 0 of the first dimension, so the top line listed here is row 0.
        ElementMatrix = new int[,]
        {
            { Rn, Or, Re, Or, Rn, Rn, Rn, Rn },
            { Rn, Bl, Ye, Ma, Rn, Rn, Rn, Fl },
            { Rn, Ye, Fl, Bl, Rn, Fl, Rn, Rn },
            { Rn, Ye, Gr, Bl, Ma, Rn, Rn, Rn },
            { Rn, Ma, Gr, Re, Or, Rn, Rn, Rn },
            { Rn, Gr, Ma, Fl, Fl, Ye, Rn, Rn },
            { Rn, Re, Rn, Ye, Ye, Bl, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
        // These five positions are shared by all three intros. Each intro gets these positions
        // followed by its own extra range.
        List<GamePosition> rootPositions;
        rootPositions = new List<GamePosition>()
        {
            new GamePosition(3, 2),
            new GamePosition(4, 2),
            new GamePosition(2, 5),
            new GamePosition(5, 5),
            new GamePosition(7, 6)
        };
        // A scratch list reused for each intro's highlighted cells: fill it, turn it into an
        // array, then clear it and refill it for the next intro.
        List<GamePosition> p3 = new List<GamePosition>();
        p3.AddRange(rootPositions);
        // Adds the cells RangeToArray returns for 1, 4, 2, 6. The first intro's set is therefore
        // the five root positions followed by that range.
        p3.AddRange(GamePosition.RangeToArray(1, 4, 2, 6));
        // The arguments are the intro type, the localized Intro13 text, a focus position of (1,
        // 6), a flag set to true, the highlighted cells and a bottom helper placement. ToArray
        // copies the list into a new array, so the Clear that follows does not change the cells
        // this intro holds.
        Intros.Add(new IntroData(IntroType.Normal,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro13),
            new GamePosition(1, 6), true, p3.ToArray(), HelperPosition.Bottom));
        // Clearing first and then re-adding rootPositions puts the root cells in each intro
        // exactly once. Without Clear, the first intro's range would carry over into the second
        // intro.
        p3.Clear();
        p3.AddRange(rootPositions);
        // The second intro uses the range 2, 4, 3, 6 and focuses on (2, 6), with the same root
        // cells as before.
        p3.AddRange(GamePosition.RangeToArray(2, 4, 3, 6));
        Intros.Add(new IntroData(IntroType.Normal,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro14),
            new GamePosition(2, 6), true, p3.ToArray(), HelperPosition.Bottom));
        p3.Clear();
        p3.AddRange(rootPositions);
        // The third intro uses the range 1, 2, 2, 4, focuses on (1, 2) and moves the helper to the
        // top.
        p3.AddRange(GamePosition.RangeToArray(1, 2, 2, 4));
        Intros.Add(new IntroData(IntroType.Normal,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro15),
            new GamePosition(1, 2), true, p3.ToArray(), HelperPosition.Top));
        // Of the levels in this file, only Level13 calls DisableOnStartBoosters, and it does so
        // after all its intros are queued.
        DisableOnStartBoosters();
    }
    /// <summary>
    /// Builds a level whose brick grid has pas in its four corners. It adds a pair of centered
    /// tap-to-continue messages only while the level's PPManager flag is set.
    /// </summary>
    public void Level14()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ye,
            Ma,
            Or
        };
        // This goal lists only two codes, fewer than most levels here.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30080,
            222
        }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);
        // The four corner cells are pas and every other cell is act. The element grid below places
        // Fl on rows 2 and 5 at columns 0, 2, 5 and 7.
        BrickMatrix = new int[,]
        {
            { pas, act, act, act, act, act, act, pas },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { pas, act, act, act, act, act, act, pas }
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
        // The level number comes from GameController rather than being fixed at 14. The flag
        // checked below therefore depends on the level currently being played.
        int lvl = GameController.Instance.CurrLevel;
        // String concatenation turns the int into text. For example, a CurrLevel of 14 appends the
        // characters 14 to introStr to form the key.
        string k = introStr + lvl;
        // The intros are queued only when PPManager reports this key as active. Otherwise this
        // level has no intros at all.
        if (PPManager.DisposableBoolActive(k))
        {
            // The flag is switched off as soon as it is found on, so this branch uses up the flag.
            // The two messages below are queued only on this pass.
            PPManager.DeactivateDisposableBool(k);
            // Both messages have no focus position (GamePosition.Empty), a false flag and no
            // highlighted cells, and are placed in the center. They are appended in order, Intro16
            // then Intro17.
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro16),
                GamePosition.Empty, false, null, HelperPosition.Center));
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro17),
                GamePosition.Empty, false, null, HelperPosition.Center));
        }
    }
    /// <summary>
    /// Builds a five-code level with no intros. In the brick grid, the outer pairs of cells on both
    /// sides of rows 0, 1 and 7 are pas, and row 2 has pas at columns 2 and 5.
    /// </summary>
    public void Level15()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
        };
        // Four codes are given on one line here. The leading five-digit value follows the same
        // pattern as most other levels in the file.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30040, 305, 304, 303
        }));
        Restrictions.Add(new MovesRestriction(26));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { pas, pas, act, act, act, act, pas, pas },
            { pas, pas, act, act, act, act, pas, pas },
            { act, act, pas, act, act, pas, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { pas, pas, act, act, act, act, pas, pas },
        };
        // Fl appears at only four cells: row 3 at columns 2 and 5, and row 6 at columns 3 and 4.
        // Every other cell is Rn.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level whose spawn set leaves out Bl. The sth cells form vertical pairs in columns 2
    /// and 5, on the top two rows and the bottom two rows.
    /// </summary>
    public void Level16()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Re,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30060, 221, 226, 224
        }));
        // A 20-move limit, the same as Level26.
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, sth, act, act, sth, act, act },
            { act, act, sth, act, act, sth, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, sth, act, act, sth, act, act },
            { act, act, sth, act, act, sth, act, act },
        };
        // Six Fl cells mirror each other left to right: row 2 at columns 2 and 5, row 3 at columns
        // 0 and 7, and row 5 at columns 2 and 5.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level with sth lining both edges on rows 1 to 4, two cells deep on rows 2 and 3,
    /// plus two sth cells in the middle of the bottom row. The goal has only two codes.
    /// </summary>
    public void Level17()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30040, 302
        }));
        // A 21-move limit for this level.
        Restrictions.Add(new MovesRestriction(21));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, sth, sth, act, act, act },
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
            { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level whose order list mixes numeric codes with the named constant wbDMu. Its brick
    /// grid has sth in the bottom corners, and Fl elements run along the lower left and right
    /// edges.
    /// </summary>
    public void Level18()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30060, 146, 131, wbDMu
        }));
        Restrictions.Add(new MovesRestriction(23));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
        };
        // Fl sits at columns 0 and 7 on rows 5 and 6, and at columns 1 and 6 on row 7.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
        };
    }
    /// <summary>
    /// Builds a level with a single Tr element at row 5, column 3. It may queue a preplay message
    /// and always adds two messages to Intros.
    /// </summary>
    public void Level19()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Re,
            Ye,
            Or,
            Bl
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            301, 155, 153, 156
        }));
        Restrictions.Add(new MovesRestriction(Bl));
        DefineStars(pas, 150, 200);
        // The pas cells form a V shape: row 5 at columns 1 and 6, row 6 at columns 2 and 5, and
        // row 7 at columns 3 and 4.
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, pas, act, act, act, act, pas, act },
            { act, act, pas, act, act, pas, act, act },
            { act, act, act, pas, pas, act, act, act },
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Tr, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
        // Unlike Level14, this check goes through OneTimeIntroIsActive and adds to PreplayIntros
        // instead of Intros. Nothing in this method switches a flag off.
        if (OneTimeIntroIsActive())
        {
            // This is the only preplay entry in the file. It has no focus and no highlighted
            // cells, but its flag is set to true.
            PreplayIntros.Add(new IntroData(
            IntroType.TapToContinue,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro18),
            GamePosition.Empty, true, null, HelperPosition.Top));
        }
        // Added on every call, whatever the one-time check returned. Intro19 highlights the single
        // position (3, 2) and leaves the focus position empty.
        Intros.Add(new IntroData(IntroType.TapToContinue,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro19),
            GamePosition.Empty, false, new GamePosition[] { new GamePosition(3, 2) },
            HelperPosition.Top));
        // Intro20 has neither a focus nor highlighted cells, and its helper is placed at the
        // bottom.
        Intros.Add(new IntroData(IntroType.TapToContinue,
            LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro20),
            GamePosition.Empty, false, null, HelperPosition.Bottom));
    }
    /// <summary>
    /// Builds a level with four spawn codes and an element grid that is all Rn. The pas columns sit
    /// at 1 and 6 on rows 0 to 4, and at 2 and 5 on the bottom two rows.
    /// </summary>
    public void Level20()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Bl,
            Re,
            Ma,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            254, mud, actF, sth
        }));
        // A 9-move limit, the smallest numeric move limit in this file.
        Restrictions.Add(new MovesRestriction(9));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, pas, act, act, act, act, pas, act },
            { act, pas, act, act, act, act, pas, act },
            { act, pas, act, act, act, act, pas, act },
            { act, pas, act, act, act, act, pas, act },
            { act, pas, act, act, act, act, pas, act },
            { act, act, act, act, act, act, act, act },
            { act, act, pas, act, act, pas, act, act },
            { act, act, pas, act, act, pas, act, act },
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
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// A plain board: every brick is act and every element is Rn. The goal uses four codes, none of
    /// them five digits long.
    /// </summary>
    public void Level21()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            204, 203, 205, 202
        }));
        Restrictions.Add(new MovesRestriction(Bl));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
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
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level with sth on both edges of rows 1, 3 and 5. Each sth cell has an Fl element
    /// one column inward on the same row.
    /// </summary>
    public void Level22()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30060, 185, 182
        }));
        // A 30-move limit, the same as Level23.
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level where each sth brick has an Fl element one row above it. The sth cells are on
    /// rows 3 and 5 and the Fl cells on rows 2 and 4, in the same columns.
    /// </summary>
    public void Level23()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30060, 251, 253
        }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, sth, act, act, sth, act, act },
            { act, act, act, act, act, act, act, act },
            { act, sth, sth, act, act, sth, sth, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
        };
        // The comma after the last entry of this row is allowed in C# array initializers and adds
        // no element.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn,},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fl, Fl, Rn, Rn, Fl, Fl, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
        // The same once-only pattern as Level14, here queuing Intro21 and then Intro22.
        int lvl = GameController.Instance.CurrLevel;
        string k = introStr + lvl;
        if (PPManager.DisposableBoolActive(k))
        {
            PPManager.DeactivateDisposableBool(k);
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro21),
                GamePosition.Empty, false, null, HelperPosition.Center));
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro22),
                GamePosition.Empty, false, null, HelperPosition.Center));
        }
    }
    /// <summary>
    /// The only level here narrower than eight. Width is 6, so every matrix row has six entries
    /// while there are still eight rows. It uses four spawn codes and three order codes.
    /// </summary>
    public void Level24()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Ma,
            Ye
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            801, 804, 805
        }));
        // An 18-move limit for the narrow board.
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // Every row here has six entries to match Width; an eight-entry row would no longer match
        // Width.
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
            { act, act, act, act, act, act },
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level whose bottom three rows are entirely Fl, 24 cells in all, with Rn everywhere
    /// else.
    /// </summary>
    public void Level25()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Ma,
            Ye,
            Or
        };
        // The goal's five-digit value here, 30100, is the largest of the 30xxx values in this
        // file.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30100, 206, 204
        }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
        };
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl },
            { Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl },
            { Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl },
        };
    }
    /// <summary>
    /// The only level in this file whose goal is a RacoonCondition rather than a
    /// FruitOrdersCondition. It passes the four values 1, 4, 5 and 2 along with the constant
    /// wbDAGr.
    /// </summary>
    public void Level26()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Ye,
            Or
        };
        VictoryConditions.Add(new RacoonCondition(new int[]
        {
            1,
            4,
            5,
            2
        }, wbDAGr));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // sth fills the four corners and a 2 by 2 block at rows 3 to 4, columns 3 to 4.
        BrickMatrix = new int[,]
        {
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, sth, sth, act, act, act },
            { act, act, act, sth, sth, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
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
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a level with an all-Rn element grid and mirrored sth cells: row 0 at columns 0, 3, 4
    /// and 7, row 3 at columns 2 and 5, row 4 at both edges, and row 7 at columns 1 and 6.
    /// </summary>
    public void Level27()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Ma,
            Ye,
            Or
        };
        // This goal has three codes and no leading five-digit value.
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            304, 151, 156
        }));
        Restrictions.Add(new MovesRestriction(Gr));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { sth, act, act, sth, sth, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, sth, act, act, sth, act, act },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, sth, act, act, act, act, sth, act },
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
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Builds a tutorial board from a preset layout of explicit element codes, including Eg and
    /// Eg1, and adds two normal intros that both focus on (5, 5).
    /// </summary>
    public void Level28()
    {
        Width = 8;
        Height = 8;
        // Seven spawn codes, more than any other level in this file. It is the only set that
        // includes Eg1; Level29 also spawns Eg.
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Re,
            Ma,
            Or,
            Eg,
            Eg1
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            80060,
            sth,
            act
        }));
        Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
        };
        // The explicit codes cluster around column 5 on rows 1 to 4. From top to bottom, column 5
        // holds Gr, Or, Re, Eg, Eg1, Eg1, Gr, Gr.
        ElementMatrix = new int[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Gr, Rn, Rn },
            { Rn, Rn, Rn, Re, Or, Or, Rn, Rn },
            { Rn, Rn, Rn, Eg, Eg, Re, Bl, Gr },
            { Rn, Rn, Bl, Or, Ma, Eg, Gr, Rn },
            { Rn, Rn, Rn, Bl, Gr, Eg1, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Eg1, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Gr, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Gr, Rn, Rn },
        };
        // Both intros pass false where Level13 passes true. Each passes a RangeToArray result
        // directly, with no extra root cells.
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro23),
            new GamePosition(5, 5), false, GamePosition.RangeToArray(3, 4, 5, 5), HelperPosition.Top));
        // The second intro keeps the focus at (5, 5) but highlights the range built from 5, 2, 5,
        // 5.
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro24),
            new GamePosition(5, 5), false, GamePosition.RangeToArray(5, 2, 5, 5), HelperPosition.Top));
    }
    /// <summary>
    /// Builds a level that spawns Eg, with order codes starting at 80030. It queues two centered
    /// messages once while the PPManager flag for this level is set.
    /// </summary>
    public void Level29()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[]
        {
            Gr,
            Bl,
            Ma,
            Ye,
            Eg
        };
        VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            80030, 152, 155, 151
        }));
        // A 35-move limit, the largest numeric move limit in this file.
        Restrictions.Add(new MovesRestriction(35));
        DefineStars(pas, 150, 200);
        // sth sits at both edges of row 3 and at the middle pair of row 4.
        BrickMatrix = new int[,]
        {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, sth, sth, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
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
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
        // The same once-only pattern as Level14 and Level23, queuing Intro25 and then Intro26.
        int lvl = GameController.Instance.CurrLevel;
        string k = introStr + lvl;
        if (PPManager.DisposableBoolActive(k))
        {
            PPManager.DeactivateDisposableBool(k);
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro25),
                GamePosition.Empty, false, null, HelperPosition.Center));
            Intros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro26),
                GamePosition.Empty, false, null, HelperPosition.Center));
        }
    }
}
