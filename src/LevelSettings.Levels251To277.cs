/*
 * Fills the fields of this partial class for one level per method, acting on whichever instance
 * the method is called on. Each method sets Width and Height, a SpawnSet and sometimes
 * ChancesOfAppearing, and adds win conditions and a move limit. It then calls DefineStars and
 * writes the BrickMatrix and ElementMatrix grids. The methods add to VictoryConditions,
 * Restrictions, MaxCountElementsOnField and Intros without clearing them. The methods are not in
 * numeric order, so find a level by its method name.
 */
using UnityEngine;

public partial class LevelSettings
{
    // 258
    public void Level258()
    {
        // Height counts rows and Width counts entries per row of both grids below. In every method
        // here each grid has Height rows of Width entries, so changing either value means
        // reshaping both grids to match.
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { BYe, BBl, Eg, Eg1, Sn1, Sn2 };
        // Each SpawnSet entry has one weight, six here. The third and fifth slots are the
        // constants Ye and Or used as numbers, so their weights are whatever integers those
        // constants hold, not literals like the two 19s.
        ChancesOfAppearing = new int[] { Ye, Ye, Or, 19, Or, 19 };

        // Each integer goes to FruitOrdersCondition unchanged; this level has two entries.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10100, 80100 }));

        // Added to Restrictions beside anything already there; this level allows 20.
        Restrictions.Add(new MovesRestriction(20));

        // Every method in this file passes pas, 150 and 200, so star thresholds are identical
        // across these levels.
        DefineStars(pas, 150, 200);

        // Grid cells are indexed [row, column] by C#'s rectangular array syntax. This shape
        // mirrors left to right, with sth trimming the corners and only rows 4 and 5 fully act.
        BrickMatrix = new int[,] {
            { sth, sth, sth, act, act, sth, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, sth},
            { sth, sth, act, act, act, act, sth, sth}
        };

        // Every cell is Rn, so this grid places no specific value at any cell.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
        };

    }
    // 254
    public void Level254()
    {
        Width = 8;
        Height = 8;
        // No ChancesOfAppearing is set, so this level assigns no weights to its three spawn
        // values.
        SpawnSet = new int[] { Ye, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1505, 1503, 1504 }));

        Restrictions.Add(new MovesRestriction(10));

        DefineStars(pas, 150, 200);

        // actF and actSF stay in the two outer columns on each side and mirror left to right. sth
        // blocks the middle of rows 1, 5 and 6 and both sides of row 3.
        BrickMatrix = new int[,] {
            { actF, actF, act, act, act, act, actF, actF},
            { act, actF, act, sth, sth, act, actF, act},
            { actF, actF, act, act, act, act, actF, actF},
            { sth, sth, sth, act, act, sth, sth, sth},
            { actSF, actSF, act, act, act, act, actSF, actSF},
            { act, actF, act, sth, sth, act, actF, act},
            { act, actF, act, sth, sth, act, actF, act},
            { actF, actF, act, act, act, act, actF, actF}
        };

        // B-prefixed values fill the two outer columns on each side in every row but row 3,
        // matching the actF and actSF columns; the middle four columns are all Rn.
        ElementMatrix = new int[,] {
            { BMa, BMa, Rn, Rn, Rn, Rn, BMa, BMa},
            { BRe, BYe, Rn, Rn, Rn, Rn, BYe, BRe},
            { BRe, BYe, Rn, Rn, Rn, Rn, BYe, BRe},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { BRe, BRe, Rn, Rn, Rn, Rn, BRe, BRe},
            { BMa, BYe, Rn, Rn, Rn, Rn, BYe, BMa},
            { BMa, BYe, Rn, Rn, Rn, Rn, BYe, BMa},
            { BRe, BRe, Rn, Rn, Rn, Rn, BRe, BRe}
        };

    }
    // 251
    public void Level251()
    {
        Width = 8;
        // Four rows of eight entries each; this is the first non-square board in the file.
        Height = 4;

        SpawnSet = new int[] { BYe, Ma, BGr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 754, 1002 }));

        Restrictions.Add(new MovesRestriction(12));

        DefineStars(pas, 150, 200);

        // actS appears only in the two middle cells of row 1.
        BrickMatrix = new int[,] {
            { actF, act, act, act, act, act, act, actF },
            { actF, act, act, actS, actS, act, act, actF },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
        };

        // Eg1 fills columns 0 and 7 except at row 2, where Fl takes its place. Ve fills the four
        // middle cells of row 0.
        ElementMatrix = new int[,] {
            { Eg1, Rn, Ve, Ve, Ve, Ve, Rn, Eg1},
            { Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1},
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            { Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1}
        };

    }
    // 261
    public void Level261()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, BOr, Eg1, Sn2, Bl };
        // The five literal weights sum to 100 (18+18+30+30+4), one per SpawnSet entry in the same
        // order.
        ChancesOfAppearing = new int[] { 18, 18, 30, 30, 4 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 906, 80160, 10160 }));

        Restrictions.Add(new MovesRestriction(15));

        // No other method in this file assigns RabbitEnabled, so in those methods it keeps
        // whatever value it already had.
        RabbitEnabled = true;

        DefineStars(pas, 150, 200);

        // sth cuts row 0 in the middle and closes in from both sides below it. That leaves four
        // act columns in rows 2 to 6 and two in row 7.
        BrickMatrix = new int[,] {
            { act, act, act, sth, sth, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, sth, act, act, sth, sth, sth },
        };

        // Gs is placed only at [1,1] and [5,2] and is not part of this level's SpawnSet.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Gs, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Gs, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };

    }
    // 256
    public void Level256()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30200, 501, 506 }));

        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // grs forms a core in the middle columns of rows 2 to 5. mud and mudS sit around that core
        // on diagonal cells.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, sth, sth },
            { sth, act, mudS, actS, actS, mudS, act, sth },
            { act, mud, act, grs, grs, act, mud, act },
            { act, act, grs, grs, grs, grs, act, act },
            { act, act, grs, grs, grs, grs, act, act },
            { act, mud, act, grs, grs, act, mud, act },
            { sth, act, mud, act, act, mud, act, sth },
            { sth, sth, act, act, act, act, sth, sth }
        };

        // Fl rings the edge of the active shape. Each Fl cell lands on an act cell of the brick
        // grid above.
        ElementMatrix = new int[,] {
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn }
        };
    }
    // 264
    public void Level264()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Re, Bl, Gr };
        // The weights 20, 40 and 40 sum to 100. Re gets half the weight of each of the other two
        // entries.
        ChancesOfAppearing = new int[] { 20, 40, 40 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 3001, 3002 }));

        Restrictions.Add(new MovesRestriction(10));

        DefineStars(pas, 150, 200);

        // Only the two middle cells of row 2 are actS. Rows 0 and 1 keep only their edge columns
        // active.
        BrickMatrix = new int[,] {
            { act, sth, sth, sth, sth, sth, sth, act },
            { act, act, sth, sth, sth, sth, act, act },
            { act, act, act, actS, actS, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { sth, sth, sth, act, act, sth, sth, sth }
        };

        // Fr sits at [3,1] and [3,6]. B-prefixed values fill rows 5 to 7 in a left-right mirror
        // and narrow to the middle pair in row 7.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fr, Rn, Rn, Rn, Rn, Fr, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { BYe, BYe, BMa, Rn, Rn, BMa, BYe, BYe },
            { Rn, BOr, BOr, BYe, BYe, BOr, BOr, Rn },
            { Rn, Rn, Rn, BMa, BMa, Rn, Rn, Rn },
        };
    }
    // 262
    public void Level262()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Gr, BMa, BBl };
        // Only the first three weights are literal 25s. The last two are the constants Bl and Re
        // used as numbers, so the total depends on those constants' values.
        ChancesOfAppearing = new int[] { 25, 25, 25, Bl, Re };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 601, 603, 605 }));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(pas, 150, 200);

        // Two triangles of sth cut into the middle from top and bottom. Columns 0 and 7 stay
        // active in every row, and only rows 3 and 4 are full.
        BrickMatrix = new int[,] {
            { act, sth, sth, sth, sth, sth, sth, act },
            { act, act, sth, sth, sth, sth, act, act },
            { act, act, act, sth, sth, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, sth, sth, act, act, act },
            { act, act, sth, sth, sth, sth, act, act },
            { act, sth, sth, sth, sth, sth, sth, act }
        };

        ElementMatrix = new int[,] {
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
    // 252
    public void Level252()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // This is the only level here that uses RacoonCondition instead of FruitOrdersCondition.
        // The array and 440 are passed unchanged.
        VictoryConditions.Add(new RacoonCondition(new int[] { 1, 6, 3, 5 }, 440));

        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // Rows 1 and 6 are blocked except at their end cells. This separates the grs strip in row
        // 0 and the grsS strip in row 7 from the central block of rows 2 to 5, whose top row is
        // actS.
        BrickMatrix = new int[,] {
            { sth, grs, grs, grs, grs, grs, grs, sth },
            { act, sth, sth, sth, sth, sth, sth, act },
            { sth, actS, actS, actS, actS, actS, actS, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { act, sth, sth, sth, sth, sth, sth, act },
            { sth, grsS, grsS, grsS, grsS, grsS, grsS, sth }
        };

        ElementMatrix = new int[,] {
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
    // 265
    public void Level265()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, BYe, Ma, BMa, Bl, Gr };
        // Four of the six weights are the constants Re and Bl used as numbers, alternating across
        // the Ye, BYe, Ma and BMa slots; only Bl and Gr get literal 25s.
        ChancesOfAppearing = new int[] { Re, Bl, Re, Bl, 25, 25 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1101, 1102 }));

        Restrictions.Add(new MovesRestriction(16));

        DefineStars(pas, 150, 200);

        // actF outlines a small diamond in the middle four rows, and mud sits at the inner corners
        // of rows 1 and 6.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, sth, sth },
            { sth, mud, act, act, act, act, mud, sth },
            { act, act, act, actF, actF, act, act, act },
            { act, act, actF, act, act, actF, act, act },
            { act, act, actF, act, act, actF, act, act },
            { act, act, act, actF, actF, act, act, act },
            { sth, mud, act, act, act, act, mud, sth },
            { sth, sth, act, act, act, act, sth, sth }
        };

        // B-prefixed values cover every actF cell and the four cells inside them. Ve sits at both
        // ends of rows 2 and 5 and at columns 2 and 5 of row 7.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Ve, Rn, Rn, BBl, BMa, Rn, Rn, Ve },
            { Rn, Rn, BGr, BMa, BYe, BBl, Rn, Rn },
            { Rn, Rn, BGr, BBl, BGr, BGr, Rn, Rn },
            { Ve, Rn, Rn, BMa, BBl, Rn, Rn, Ve },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn },
        };

    }
    // 255
    public void Level255()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 402, 405, 401 }));
        Restrictions.Add(new MovesRestriction(15));

        DefineStars(pas, 150, 200);

        // sth runs diagonally from [1,4] to [4,7], cutting off a top-right block. The left half of
        // row 0 is sth and the left half of row 1 is actS.
        BrickMatrix = new int[,] {
            { sth, sth, sth, sth, act, act, act, act },
            { actS, actS, actS, actS, sth, act, act, act },
            { act, act, act, act, act, sth, act, act },
            { act, act, act, act, act, act, sth, act },
            { act, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, sth, act, act, act, act, act, sth },
            { sth, sth, sth, act, act, act, act, sth },
        };

        // Fl follows the same diagonal one column to its left, from [1,3] to [4,6]. B-prefixed
        // values fill the top-right block beyond the sth line.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, BBl, BBl, BYe, BGr },
            { Rn, Rn, Rn, Fl, Rn, BBl, BYe, BYe },
            { Rn, Rn, Rn, Rn, Fl, Rn, BBl, BBl },
            { Rn, Rn, Rn, Rn, Rn, Fl, Rn, BBl },
            { Rn, Rn, Rn, Rn, Rn, Rn, Fl, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    // 263
    public void Level263()
    {
        Width = 6;
        Height = 6;


        SpawnSet = new int[] { Ye, Re, Bl, Ma, Gs };
        // Gs is in the SpawnSet and capped at 2. The grid below places exactly two Gs, at [1,0]
        // and [1,5], which matches that cap.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30100, 605, 604, 603 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // The upper three rows are all act and the lower three all mud.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { mud, mud, mud, mud, mud, mud},
            { mud, mud, mud, mud, mud, mud},
            { mud, mud, mud, mud, mud, mud},
        };

        // Fl covers exactly the three mud rows.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Gs, Rn, Rn, Rn, Rn, Gs },
            { Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Fl, Fl, Fl, Fl, Fl },
            { Fl, Fl, Fl, Fl, Fl, Fl },
            { Fl, Fl, Fl, Fl, Fl, Fl }
        };
    }
    // 257
    public void Level257()
    {
        Width = 8;
        Height = 6;

        // The first three entries are raw integers rather than named constants. They go into the
        // set unchanged alongside BBl.
        SpawnSet = new int[] { 1000015, 1000013, 1000011, BBl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 802, 503, 501 }));

        Restrictions.Add(new MovesRestriction(15));

        DefineStars(pas, 150, 200);

        // Row 3 has sth at columns 2 and 5, above two full grs rows.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, sth, sth },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, sth, act, act, sth, act, act },
            { grs, grs, grs, grs, grs, grs, grs, grs },
            { grs, grs, grs, grs, grs, grs, grs, grs },
        };

        // Ve appears only in rows 2 and 3, and each Ve cell sits on an act brick.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Ve, Rn, Ve, Ve, Rn, Ve, Rn },
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    // 271
    public void Level271()
    {
        Width = 6;
        Height = 6;

        SpawnSet = new int[] { Ye, Re, Gr, Or, Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130010 }));
        // Two moves is the smallest limit of any level in this file.
        Restrictions.Add(new MovesRestriction(2));

        DefineStars(pas, 150, 200);

        // The single wbDA cell is [4,2], the same cell where the element grid below puts Sp.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, wbDA, act, act, act},
            { act, act, act, act, act, act},
        };

        // Every cell holds an explicit constant and none is Rn, unlike most element grids in this
        // file.
        ElementMatrix = new int[,] {
            { Or, Gr, Ye, Re, Re, Or },
            { Re, Ma, Gr, Ma, Gr, Ye },
            { Or, Or, Re, Ye, Or, Ye },
            { Ma, Ma, Gr, Re, Gr, Ma },
            { Or, Gr, Sp, Re, Or, Re },
            { Re, Ma, Or, Ma, Gr, Or },
        };

        // Both intros fetch their text through LocalizationManager.Instance when this method runs,
        // so IntroData receives the returned string rather than the key. The first passes
        // GamePosition(2, 3) and true, the second GamePosition(3, 4) and false. Their ranges
        // differ only in the last argument (3 versus 4), and they are appended in this order.
        Intros.Add(new IntroData(IntroType.Normal,
                             LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro48),
                             new GamePosition(2, 3), true, GamePosition.RangeToArray(2, 1, 3, 3), HelperPosition.Top));
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro49),
                             new GamePosition(3, 4), false, GamePosition.RangeToArray(2, 1, 3, 4), HelperPosition.Top));
    }
    // 269
    public void Level269()
    {
        Width = 6;
        Height = 6;


        SpawnSet = new int[] { Ye, Re, Gr, Or, Ma };
        // 130010 is both an order entry and the value placed at [4,2] of the element grid.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130010, 101 }));
        Restrictions.Add(new MovesRestriction(15));

        DefineStars(pas, 150, 200);

        // This grid uses raw integers instead of named constants. 101 fills most cells, 113 rings
        // [4,2], which holds 115, and 114 sits alone at [1,4].
        BrickMatrix = new int[,] {
            { 101, 101, 101, 101, 101, 101},
            { 101, 101, 101, 101, 114, 101},
            { 101, 101, 101, 101, 101, 101},
            { 101, 113, 113, 113, 101, 101},
            { 101, 113, 115, 113, 101, 101},
            { 101, 113, 113, 113, 101, 101},
        };

        // The 0 at [1,4] lines up with the 114 brick, and 130010 at [4,2] lines up with the 115
        // brick. Level273 repeats both pairings and Level268 repeats the 114 one, so edit both
        // grids together.
        ElementMatrix = new int[,] {
            { 16, 15, 14, 15, 16, 15 },
            { 13, 15, 11, 16, 0, 14 },
            { 11, 16, 13, 15, 13, 16 },
            { 15, 14, 11, 13, 11, 14 },
            { 13, 14, 130010, 13, 16, 15 },
            { 15, 11, 15, 16, 14, 13 },
        };

        // Both TapToContinue intros use GamePosition.Empty, true and the same range whose four
        // arguments are all 4. They differ only in localization key and HelperPosition, Center
        // first and then Top.
        Intros.Add(new IntroData(IntroType.TapToContinue,
                                      LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro50),
                                      GamePosition.Empty, true, GamePosition.RangeToArray(4, 4, 4, 4), HelperPosition.Center));
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro51),
                                      GamePosition.Empty, true, GamePosition.RangeToArray(4, 4, 4, 4), HelperPosition.Top));
    }
    // 267
    public void Level267()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
        // Sp appears in the order list and also at [6,1] of the element grid.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 505, 504 }));

        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // wbD sits at [2,4] and [6,6] and wbDA at [6,1]. The element grid puts 0 on both wbD cells
        // and Sp on the wbDA cell, as Level277 and Level271 do, so move cells in both grids to
        // keep that pairing.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, sth, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, wbD, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, wbDA, act, act, act, act, wbD, act },
            { act, act, act, sth, sth, act, act, act },
        };

        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, 0, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Sp, Rn, Rn, Rn, Rn, 0, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };

    }
    // 274
    public void Level274()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Bl, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30200, 305 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Row 0 has sth at columns 2 and 5, and from row 3 down both edge columns are sth.
        BrickMatrix = new int[,] {
            { act, act, sth, act, act, sth, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, sth }
        };

        // Fl fills the block of rows 3 to 7 by columns 2 to 5, and each of those cells sits on an
        // act brick.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
            { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
        };
    }
    // 277
    public void Level277()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // Sp is an order entry and is placed once in the element grid, at [4,4].
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 506, 501 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Five wbD cells and one wbDA at [4,4]. Each wbD cell has 0 in the element grid and the
        // wbDA cell has Sp.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act, sth, sth },
            { act, wbD, act, act, act, act, act, sth },
            { act, act, act, act, act, act, act, act },
            { act, act, act, wbD, wbD, act, act, act },
            { act, act, act, wbD, wbDA, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, wbD, act },
            { sth, sth, act, act, act, act, act, act }
        };

        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, 0, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, 0, 0, Rn, Rn, Rn },
            { Rn, Rn, Rn, 0, Sp, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, 0, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };

    }
    // 266
    public void Level266()
    {
        Width = 8;
        Height = 8;


        // No weights are set, and the element grid below is all Rn.
        SpawnSet = new int[] { Ye, Or, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 504, 505 }));

        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Row 2 narrows to its two middle cells. Rows 5 to 7 split into left and right blocks that
        // connect only through row 4 and above.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act, act, act },
            { sth, act, act, act, act, act, act, sth },
            { sth, sth, sth, act, act, sth, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, act, act, act, act, act, act, sth },
            { act, act, act, sth, sth, act, act, act },
            { act, act, sth, sth, sth, sth, act, act },
            { act, act, sth, sth, sth, sth, act, act },
        };

        ElementMatrix = new int[,] {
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
    // 273
    public void Level273()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new int[] { Ye, Ma, Gr, Bl, BYe, BBl };
        // The weights are 24 four times plus 2 and 2, which sums to 100. Each B-prefixed entry
        // therefore gets one twelfth of the weight of each plain one.
        ChancesOfAppearing = new int[] { 24, 24, 24, 24, 2, 2 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130010, 501, 504, 505 }));
        Restrictions.Add(new MovesRestriction(15));

        DefineStars(pas, 150, 200);

        // Row 4 is all sth, separating the four full rows above from rows 5 to 7. 115 at [6,0] and
        // 114 at [6,3] and [6,7] are raw integers, as in Level269.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act },
            { sth, sth, sth, sth, sth, sth, sth, sth },
            { actS, actS, actS, actS, actS, actS, actS, actS },
            { 115, act, act, 114, act, act, act, 114 },
            { act, act, act, act, act, act, act, act }
        };

        // 40002 fills columns 0 and 7 of rows 0 to 3. 130010 at [6,0] lines up with the 115 brick,
        // and 0 at [6,3] and [6,7] with the 114 bricks. Bl occupies the two cells above and the
        // two below the 130010 row at columns 0 and 1.
        ElementMatrix = new int[,] {
            { 40002, Rn, Rn, Rn, Rn, Rn, Rn, 40002 },
            { 40002, Rn, Rn, Rn, Rn, Rn, Rn, 40002 },
            { 40002, Rn, Rn, Rn, Rn, Rn, Rn, 40002 },
            { 40002, Rn, Rn, Rn, Rn, Rn, Rn, 40002 },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Bl, Bl, Rn, Rn, Rn, Rn, Rn, Rn },
            { 130010, 15, Rn, 0, Rn, Rn, Rn, 0 },
            { Bl, Bl, Rn, Rn, Rn, Rn, Rn, Rn }
        };

    }
    // 276
    public void Level276()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Bl, Gs };
        // Gs is both in the SpawnSet and capped at 2, as in Level263.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 505, 503 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // A central sth column in rows 2 to 4 divides the top two act rows from the lower area,
        // and mud forms a broken band around it through row 6.
        BrickMatrix = new int[,] {
            { act, act, act, act, act, act, act, act, },
            { act, act, act, act, act, act, act, act, },
            { mud, mud, mud, sth, sth, mud, mud, mud, },
            { sth, mud, act, sth, sth, act, mud, sth, },
            { sth, act, mud, sth, sth, mud, act, sth, },
            { sth, mud, mud, mud, mud, mud, mud, sth, },
            { sth, act, mud, act, act, mud, act, sth, },
            { sth, act, act, act, act, act, act, sth },
        };

        // Ve sits at [3,2], [3,5], [4,1] and [4,6], and each of those cells is an act brick.
        ElementMatrix = new int[,] {
            { Rn, Gs, Rn, Rn, Rn, Rn, Gs, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn },
            { Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Gs, Rn, Rn, Rn }
        };

    }
    // 268
    public void Level268()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr };
        // 130010 is an order entry and is placed once, at [7,4].
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130010, 403, 401 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // 114 sits at [2,0] and [2,7] and wbDA at [7,4]. From row 4 down, only the two middle
        // columns are open.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, sth, sth, },
            { actS, actS, act, act, act, act, actS, actS, },
            { 114, act, act, act, act, act, act, 114, },
            { act, act, act, act, act, act, act, act, },
            { sth, sth, sth, act, act, sth, sth, sth, },
            { sth, sth, sth, actS, actS, sth, sth, sth, },
            { sth, sth, sth, act, act, sth, sth, sth, },
            { sth, sth, sth, act, wbDA, sth, sth, sth }
        };
        // 0 lines up with both 114 cells and 130010 with the wbDA cell. Bl fills the three cells
        // beside 130010, and 40002 sits at [0,2], [0,5], [4,3] and [4,4].
        ElementMatrix = new int[,] {
            { Rn, Rn, 40002, Rn, Rn, 40002, Rn, Rn, },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
            { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0, },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
            { Rn, Rn, Rn, 40002, 40002, Rn, Rn, Rn, },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
            { Rn, Rn, Rn, Bl, Bl, Rn, Rn, Rn, },
            { Rn, Rn, Rn, Bl, 130010, Rn, Rn, Rn }
        };
    }
}
