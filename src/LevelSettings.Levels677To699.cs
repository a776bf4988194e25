/*
 * Builds one board setup per level as public methods on the partial LevelSettings class. Each
 * method writes Width and Height, a SpawnSet, one victory condition, one MovesRestriction, star
 * thresholds, and a BrickMatrix and ElementMatrix of cell codes. Some methods also set
 * ChancesOfAppearing, MaxCountElementsOnField or RabbitEnabled. The methods only call Add on
 * VictoryConditions, Restrictions and MaxCountElementsOnField and never clear them, so entries
 * already present before a call stay in place. The methods are not in numeric order, so find a
 * level by its method name.
 */
using UnityEngine;

public partial class LevelSettings
{
    /// <summary>
    /// Level677 builds an 8 by 8 board from sth and act cells only, with sth mostly at the left and
    /// right edges. Every Se, Tr, Pa and Fl in ElementMatrix sits on an act cell, so keep that
    /// pairing when moving either grid.
    /// </summary>
    public void Level677()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // Each order value is a literal plus one, which the compiler folds into a single constant:
        // 30039 + 1 is stored as 30040. The same form recurs in most methods below.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30039 + 1, 220059 + 1, 502 + 1 }));
        Restrictions.Add(new MovesRestriction(20));
        // Every method in this file passes the same three arguments, so per-level star thresholds
        // can only differ by editing each call separately.
        DefineStars(pas, 150, 200);

        // Each inner brace group fills one value of the first array index. Both grids here are
        // square and match Width and Height, so the literal alone does not show which index is the
        // column.
        BrickMatrix = new int[,] {
            { sth, sth, act, act, act, act, act, act},
            { act, act, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, sth, sth },
            { sth, sth, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, sth, sth} };
        ElementMatrix = new int[,] {
            { Rn, Rn, Se, Rn, Rn, Rn, Rn, Tr},
            { Pa, Rn, Rn, Rn, Rn, Se, Rn, Rn},
            { Rn, Rn, Se, Rn, Rn, Rn, Tr, Rn },
            { Rn, Pa, Rn, Rn, Rn, Fl, Rn, Rn },
            { Rn, Rn, Se, Rn, Fl, Tr, Rn, Rn },
            { Rn, Rn, Pa, Fl, Rn, Se, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Rn, Tr, Rn },
            { Rn, Pa, Rn, Rn, Rn, Se, Rn, Rn} };
    }

    /// <summary>
    /// Level681 is the only method here that wins through a RacoonCondition instead of
    /// FruitOrdersCondition.
    /// </summary>
    public void Level681()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Re, Ma, Gr };
        // The condition gets an array of three spawn constants plus 269 + 1, which is 270.
        VictoryConditions.Add(new RacoonCondition(new int[] { Gr, Re, Bl }, 269 + 1));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // The bottom three rows form bands: all sth, then all actS, then all grs. The top five
        // rows are act apart from the sth corners of the first two rows.
        BrickMatrix = new int[Width, Height] == null ? null : new int[,] {
            { sth,  act, act, act, act, act, act, sth},
            { sth,  act, act, act, act, act, act, sth},
            { act,  act, act, act, act, act, act, act},
            { act,  act, act, act, act, act, act, act},
            { act,  act, act, act, act, act, act, act},
            { sth,  sth, sth, sth, sth, sth, sth, sth},
            { actS, actS,actS,actS,actS,actS,actS,actS},
            { grs, grs, grs, grs, grs, grs, grs, grs}};
        // Ve pairs line the first and last columns of rows 2 to 4. FrG and FrR sit in row 6, on
        // actS cells.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, FrG, Rn, Rn, Rn, Rn, FrR, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level684 has the only all-act BrickMatrix in this file and the largest move limit, 30.
    /// </summary>
    public void Level684()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Ma, Gr, Sn2 };
        // The four values match SpawnSet in count and add to 100 (31 + 31 + 31 + 7). Sn2 has the
        // smallest value.
        ChancesOfAppearing = new int[] { 31, 31, 31, 7 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30059 + 1, 1001 + 1, 220109 + 1, 10129 + 1 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act },
        { act, act, act, act, act, act, act, act},
        { act, act, act, act, act, act, act, act },
        { act, act, act, act, act, act, act, act },
        { act, act, act, act, act, act, act, act }
        };
        // Se fills a lower-left wedge, Fs runs diagonally on the right, and nine Sn2 start on the
        // board across the last three rows.
        ElementMatrix = new int[,]
        {
        { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Se, Rn, Rn, Ve, Rn, Rn, Rn, Rn },
            { Se, Se, Rn, Rn, Rn, Rn, Rn, Fs},
            { Se, Ve, Se, Ve, Ve, Rn, Fs, Rn},
            { Se, Se, Se, Ve, Ve, Fs, Ve, Rn },
            { Se, Se, Sn2, Rn, Sn2, Rn, Fs, Rn},
            { Se, Sn2, Rn, Sn2, Ve, Sn2, Rn, Fs},
            { Sn2, Rn, Sn2, Rn, Sn2, Rn, Sn2, Rn }
        };
    }

    /// <summary>
    /// Level679 is the only method here whose SpawnSet and orders use bare numbers: four raw codes
    /// beside the named Gs, and four order values with no + 1.
    /// </summary>
    public void Level679()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { 1000015, 1000016, 1000013, 1000011, Gs };
        // Gs is capped at 2, and ElementMatrix already places exactly two Gs in the first row.
        // Adding a third prefilled Gs would exceed that cap from the start.
        MaxCountElementsOnField.Add(Gs, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 205, 201, 206, 203}));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
        {
            { act, sth, act, sth, act, sth, sth,sth},
            { act, act, act, act, act, act, sth,sth},
            { act, act, act, act, act, act, sth,sth },
            { act, act, act, act, act, act, act,act },
            { sth, act, act, act, act, act, act,act},
            { sth, sth,act, act, act, act, sth,act },
            { sth, sth,sth,act, act, sth, act,act },
            { sth, sth,sth,act, act, act, act, act }
        };
        // Every Gs and Ve here lands on an act cell of BrickMatrix.
        ElementMatrix = new int[,]
        {
            { Rn, Rn,  Gs, Rn, Gs, Rn, Rn,Rn},
            { Rn, Ve, Rn, Ve, Rn, Ve, Rn,Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn,Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn,Ve },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn,Rn},
            { Rn, Rn, Rn, Rn, Rn, Ve, Rn,Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn }
        };
    }

    /// <summary>
    /// Level682 walls a mud, wbTMu and sth core with wbT, wbD and one wbDA.
    /// </summary>
    public void Level682()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re };
        // Sp is listed as an order as it stands, without the + 1 form, next to three adjusted
        // literals.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 705+1, 703+1, 704+1 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]{
            { act,  act, act, act, act, act, act, act},
            { act,  act, act, act, wbT, wbT, wbT, act},
            { act,  act, wbD,  sth,  sth, wbDA, wbT, act},
            { act,  act, sth, mud, wbTMu,  sth, wbT, act },
            { act,  act, sth, mud, mud,  sth, act, act },
            { act,  act, act, wbD, wbD,  act, act, act },
            { act,  act, act, act, act,  act, act, act },
            { act,  act, act, act, act,  act, act, act }};

        // The single Sp is at row 2, column 5, the only wbDA cell. In this file every placed Sp
        // sits on a wbDA cell, and every wbDA cell holds an Sp (Levels 682, 683, 688, 695 and
        // 697).
        ElementMatrix = new int[,]{
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
                {Rn,Rn,Rn,Rn,Rn,Sp,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
                {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn} };
    }

    /// <summary>
    /// Level685 puts a hay wedge in the top-left corner and a diagonal of single sth cells. Fl
    /// triples sit in the two act corners.
    /// </summary>
    public void Level685()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Re, Ma, Gr, Bl };
        // Sh is an order here, and ElementMatrix places exactly one Sh, at row 6, column 6.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30059+1, Sh, 653+1, 652+1 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { sth, sth, hay, hay, act, act, act, act },
            { sth, hay, hay, act, act, act, act, act },
            { hay, hay, act, act, act, sth, act, act },
            { hay, act, act, act, sth, act, act, act },
            { act, act, act, sth, act, act, act, act },
            { act, act, sth, act, act, act, act, act },
            { act, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, sth, sth }
        };
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Fl, Fl},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Fl, Rn, Rn, Rn, Rn, Rn, Sh, Rn },
            { Fl, Fl, Rn, Rn, Rn, Rn, Rn, Rn } };
    }

    /// <summary>
    /// Level683 rings a 2 by 2 wbDA block with wbT and adds four wbD cells. Its four Sp match the
    /// four wbDA cells.
    /// </summary>
    public void Level683()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Re, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130039 + 1, 701 + 1, 700 + 1, 702 + 1 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]{
            { act, act, act,  act, act, act,  act, act},
            { act, wbD, act,  act, act, act,  wbD, act},
            { act, act, wbT,  wbT, wbT, wbT,  act, act},
            { sth, act, wbT, wbDA, wbDA, wbT, act, sth },
            { sth, act, wbT, wbDA, wbDA, wbT, act, sth },
            { act, act, wbT,  wbT, sth, wbT, act, act },
            { act, wbD, act,  sth, act, act, wbD, act },
            { act, act, act,  act, act, act, act, act }};
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Sp, Sp, Rn, Rn, Rn },
            { Rn, Rn, Rn, Sp, Sp, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn } };
    }

    /// <summary>
    /// Level687 has a zigzag of sth in rows 0 to 4 and grs diagonals in rows 5 to 7.
    /// </summary>
    public void Level687()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Ma, Gr };
        // The values add to 100 (30 + 10 + 30 + 30). The low 10 is in second place, matching Or in
        // SpawnSet, while ElementMatrix prefills ten Or.
        ChancesOfAppearing = new int[] { 30, 10, 30, 30 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30119 + 1, 1803 + 1, 305 + 1 }));
        Restrictions.Add(new MovesRestriction(14));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { act, sth, sth, act, act, sth, sth, act},
            { sth, act, sth, act, act, sth, act, sth },
            { act, sth, sth, act, act, sth, sth, act},
            { sth, act, sth, act, act, sth, act, sth },
            { act, sth, sth, act, act, sth, sth, act},
            { act, act, grs, act, act, grs, act, act },
            { act, grs, act, act, act, act, grs, act},
            { grs, act, act, act, act, act, act, grs}};
        // Each Or sits on an act cell of the zigzag, and every grs cell in rows 5 to 7 is covered
        // by an Fl.
        ElementMatrix = new int[,] {
            {  Or, Rn, Rn, Rn, Rn, Rn, Rn,  Or},
            {  Rn, Or, Rn, Rn, Rn, Rn, Or,  Rn},
            {  Or, Rn, Rn, Rn, Rn, Rn, Rn,  Or},
            {  Rn, Or, Rn, Rn, Rn, Rn, Or,  Rn},
            {  Or, Rn, Rn, Rn, Rn, Rn, Rn,  Or},
            {  Fl, Fl, Fl, Rn, Rn, Fl, Fl,  Fl},
            {  Fl, Fl, Rn, Rn, Rn, Rn, Fl,  Fl},
            {  Fl, Rn, Rn, Rn, Rn, Rn, Rn,  Fl} };
    }

    /// <summary>
    /// Level691 has one of the two smallest move limits among the 8 by 8 boards here, 13. A 2 by 4
    /// sth block fills the left half of rows 3 and 4.
    /// </summary>
    public void Level691()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30059 + 1, Sh, 553 + 1, 552 + 1 }));
        Restrictions.Add(new MovesRestriction(13));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, sth, sth, sth, act, act, act, act },
            { sth, sth, sth, sth, act, act, act, act },
            { actS,hayS,actS,act, act, act, act, act},
            { act, hay, act, act, act, act, act, act},
            { act, hay, act, act, act, act, act, act}};
        // The Fl column at index 3 breaks for rows 3 and 4, exactly where column 3 of BrickMatrix
        // is sth. Sh is both an order and placed once, at row 1, column 1.
        ElementMatrix = new int[,] {
            {  Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
            {  Rn, Sh, Rn, Fl, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            {  Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level686 is the only 6 by 6 board, with 12 moves. Its two order values are plain literals
    /// with no + 1.
    /// </summary>
    public void Level686()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new int[] { Or, Re, Ma, Gr };
        // The values add to 100 (29 + 29 + 10 + 32), with Ma lowest.
        ChancesOfAppearing = new int[] { 29, 29, 10, 32 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 454, 1901 }));
        Restrictions.Add(new MovesRestriction(12));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { sth, act, act, act, act, sth},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { sth, act, act, act, act, sth} };
        // ElementMatrix is entirely Rn, so the board starts with no prefilled pieces.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level692 caps Gs at 2 but prefills none.
    /// </summary>
    public void Level692()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Ma, Gr, Bl, Gs };
        MaxCountElementsOnField.Add(Gs, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1605 + 1, 1001 + 1, 1603 + 1  }));
        Restrictions.Add(new MovesRestriction(16));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { act, act, sth, sth, sth, sth, act, act},
            { act, act, act, sth, sth, act, act, act },
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act },
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act },
            { act, act, grs, grs, grs, grs, act, act },
            { sth, grs, act, act, act, act, grs, sth}};
        // Fl covers every grs cell and some act cells around them. The four Ve in the bottom row
        // sit on act cells under the grs row.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
            { Fl, Rn, Fl, Fl, Fl, Fl, Rn, Fl},
            { Rn, Fl, Ve, Ve, Ve, Ve, Fl, Rn} };
    }

    /// <summary>
    /// Level688 puts a hay block around a wbD in the top-right corner and a wbTH frame around one
    /// wbDA in the bottom-left corner.
    /// </summary>
    public void Level688()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // Sp is an order here, while the two Sh in ElementMatrix are not listed among the orders.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180019 + 1, Sp, 1400 + 1, 1402 + 1 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { act, act,  act, act, act, act, hay, hay},
            { act, act,  act, act, act, act, wbD, hay},
            { act, act, act, act, act, act, hay, hay},
            { sth, sth, act, act, act, act, sth, sth },
            { actS,actS, act, act, act, act, actS,actS},
            { wbTH,wbTH,wbT, act, act, act, act, act },
            { wbTH,wbDA,wbT, act, act, act, act, act},
            { wbTH,wbTH,wbT, act, act, act, act, act} };
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Sp, Rn, Rn, Rn, Rn, Rn, Sh},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level693 uses six SpawnSet entries, the most in this file, with BOr and BGr each capped at
    /// 2.
    /// </summary>
    public void Level693()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr, BOr, BGr };
        // ChancesOfAppearing is assigned an empty array, unlike the other methods that set it with
        // one value per SpawnSet entry.
        ChancesOfAppearing = new int[0];
        MaxCountElementsOnField.Add(BOr, 2);
        MaxCountElementsOnField.Add(BGr, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 150060+1, 1001+1, 1205+1, 1200+1  }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // A grs band fills rows 2 and 3 fully and the outer columns of rows 4 and 5. Below it come
        // a full sth row and a full actS row.
        BrickMatrix = new int[,]{
            { sth, act, act, act, act, act, act, sth},
            { sth, act, act, act, act, act, act, sth},
            { grs, grs, grs, grs, grs, grs, grs, grs},
            { grs, grs, grs, grs, grs, grs, grs, grs},
            { grs, grs, act, act, act, act, grs, grs},
            { grs, grs, act, act, act, act, grs, grs},
            { sth, sth, sth, sth, sth, sth, sth, sth},
            { actS,actS,actS,actS,actS,actS,actS,actS}};

        // The Ro cells sit on act cells in row 4 and on actS cells in the last row. The Ve row 5
        // spans both grs and act cells.
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Ro, Ro, Ro, Ro, Rn, Rn},
            { Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Ro, Ro, Rn, Rn, Rn } };
    }

    /// <summary>
    /// Level690 is the only method in this file that sets RabbitEnabled, and it caps BOr at 2.
    /// </summary>
    public void Level690()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, BOr, Re, Ma, Gr, Bl };
        MaxCountElementsOnField.Add(BOr, 2);
        RabbitEnabled = true;
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30049 + 1, 554 + 1, 553 + 1,552 + 1  }));
        Restrictions.Add(new MovesRestriction(16));
        DefineStars(pas, 150, 200);

        // sth lines the top-right and bottom-left edges, and three actS cells sit in row 1.
        BrickMatrix = new int[,] {
            { act, act, act, act, sth, sth, sth, sth},
            { act, act, act, act, actS,actS,actS, sth},
            { act, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act, sth },
            { sth, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, act},
            { sth, sth, sth, sth, act, act, act, act } };

        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Fl, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Fl, Fl, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level694 splits the board with a full sth row 4 and a full actS row 5.
    /// </summary>
    public void Level694()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Or, Re, Gr, Eg };
        // The values add to 100 (26 + 26 + 26 + 22), with Eg lowest.
        ChancesOfAppearing = new int[] { 26, 26, 26, 22 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80029 + 1, 500+1, 505+1,502+1  }));
        Restrictions.Add(new MovesRestriction(17));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,] {
            { act, act, act, act, act,act, act, act},
            { act, act, act, act, act,act, act, act},
            { act, act, act, act, act,act, act, act},
            { act, act, act, act, act,act, act, act },
            { sth, sth, sth, sth, sth,sth, sth, sth},
            { actS,actS,actS,actS,actS,actS,actS,actS},
            { act, act, act, act, act,act, act, act},
            { act, act, act, act, act,act, act, act} };

        // Two He are the only prefilled pieces, in the middle of the bottom row.
        ElementMatrix = new int[,] {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, He, He, Rn, Rn, Rn } };
    }

    /// <summary>
    /// Level689 cuts the board with a diagonal of sth cells, pairs of sth in two corners, and 17
    /// moves.
    /// </summary>
    public void Level689()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl};
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30059+1,  705+1, 702+1 }));
        Restrictions.Add(new MovesRestriction(17));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]{
            { act,  act, act, act, act, act, sth, sth},
            { act,  act, act, act, act, act, sth, sth},
            { act,  act, act, act, act, sth, act, act},
            { act,  act, act, act, sth, act, act, act},
            { act,  act, act, sth, act, act, act, act},
            { act,  act, sth, act, act, act, act, act},
            { sth,  sth, act, act, act, act, act, act},
            { sth,  sth, act, act, act, act, act, act} };
        // Fl runs one row above the sth diagonal. Gr and Ma fill the lower-right triangle in a
        // checkerboard although neither is in this level's SpawnSet, and Fs takes the last corner.
        ElementMatrix = new int[,]{
            { Rn,   Rn,   Rn, Rn,  Rn,  Rn,   Rn, Rn},
            { Rn,   Rn,   Rn, Rn,  Rn,  Fl,   Rn, Rn},
            { Rn,   Rn,   Rn, Rn,  Fl,  Rn,   Gr, Ma},
            { Rn,   Rn,   Rn, Fl,  Rn,  Gr,   Ma, Gr},
            { Rn,   Rn,   Fl, Rn,  Gr,  Ma,   Gr, Ma},
            { Rn,   Fl,   Rn, Gr,  Ma,  Gr,   Ma, Gr},
            { Rn,   Rn,   Gr, Ma,  Gr,  Ma,   Gr, Ma},
            { Rn,   Rn,   Ma, Gr,  Ma,  Gr,   Ma, Fs} };

    }

    /// <summary>
    /// Level696 opens a narrow act channel at the top between sth blocks, with grs, grsS and hay at
    /// the bottom.
    /// </summary>
    public void Level696()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Bl, BRe };
        // The values add to 100 (25 + 24 + 25 + 24 + 2), so BRe has by far the smallest value, yet
        // ElementMatrix already places two BRe.
        ChancesOfAppearing = new int[] { 25, 24, 25, 24, 2 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180019 + 1, 1904 + 1,1903+1,1002+1 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]{
            { sth, sth, sth, act, act, sth, sth, sth},
            { sth, sth, sth, act, act, sth, sth, sth},
            { sth, sth, actS,act, act, actS,sth, sth},
            { sth, actS,act, act, act, act, actS,sth},
            { sth, act, act, act, act, act, act, sth},
            { actS,act, act, act, act, grs, grs, grsS},
            { grs, grs, grs, act, act, grs, hay, hay},
            { grs, grs, grs, act, act, grs, hay, hay} };

        // Sh and FrR start in columns 0 and 1 on grs cells. One BRe sits on hay and the other on
        // grs.
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Rn, Rn, Rn, Rn, Rn,  Rn, Rn,  Rn},
            { Sh, FrR, Rn, Rn, Rn, Rn, BRe, Rn},
            { Sh, FrR, BRe, Rn,Rn, Rn, Rn,  Rn}};
        }

    /// <summary>
    /// Level699 is the only 7 by 7 board and has the fewest moves in this file, 11.
    /// </summary>
    public void Level699()
    {
        Width = 7;
        Height = 7;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // The values add to 100 (26 + 26 + 22 + 26), with Re lowest.
        ChancesOfAppearing = new int[] { 26, 26, 22, 26 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1300+1, 1504 + 1,1705 + 1}));
        Restrictions.Add(new MovesRestriction(11));
        DefineStars(pas, 150, 200);
        // grs forms an X around a single sth centre, with sth in the four corners.
        BrickMatrix = new int[,]{
            {  sth, act, act, act, act, act, sth},
            {  act, grs, act, act, act, grs, act},
            {  act, act, grs, act, grs, act, act},
            {  act, act, act, sth, act, act, act},
            {  act, act, grs, act, grs, act, act},
            {  act, grs, act, act, act, grs, act},
            {  sth, act, act, act, act, act, sth}};
        // The two FrR sit at the left and right ends of the middle row, on act cells.
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { FrR,Rn, Rn, Rn, Rn, Rn, FrR},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level697 rounds the corners with sth, adds two inner sth cells and a wbD on each side, and
    /// puts a wbDA pair at the bottom.
    /// </summary>
    public void Level697()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130019 + 1, 30139+1, 1100+1,1102+1  }));
        Restrictions.Add(new MovesRestriction(19));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]{
            {  sth, sth, act, act, act, act, sth, sth },
            {  sth, act, act, act, act, act, act, sth },
            {  act, act, act, act, act, act, act, act },
            {  act, act, sth, act, act, sth, act, act },
            {  act, act, act, act, act, act, act, act },
            {  wbD, act, act, act, act, act, act, wbD },
            {  sth, act, act, act, act, act, act, sth },
            {  sth, sth, act, wbDA,wbDA,act, sth, sth }};
        // Fl forms an arc over rows 4 to 7, and the two Sp fill the wbDA pair.
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
            { Rn, Fl, Rn, Fl, Fl, Rn, Fl, Rn},
            { Rn, Fl, Fl, Fl, Fl, Fl, Fl, Rn},
            { Rn, Rn, Fl, Sp, Sp, Fl, Rn, Rn} };
    }

    /// <summary>
    /// Level695 spawns only three types and sets no ChancesOfAppearing.
    /// </summary>
    public void Level695()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye,  Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130019 + 1, Sh, 1400+1,1404+1  }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // A wbT block holds two wbDA and a wbD pair. The bottom rows split into grs and hay blocks
        // between sth columns.
        BrickMatrix = new int[,]{
            {  act, act, sth, sth, sth, sth, act, act },
            {  act, act, act, sth, sth, act, act, act },
            {  act, wbT, wbT, wbT, wbT, wbT, wbT, act },
            {  act, wbT, wbDA, wbT,wbT, wbDA, wbT, act },
            {  act, wbT,  sth,wbD,wbD, sth, wbT, act },
            {  act, act, sth,   act, act, sth, act, act },
            {  grs, grs, sth,   hay,hay,  sth, grs, grs },
            {  grs, grs, sth,   hay,hay,  sth, grs, grs }};
        // Sh is an order and is placed once, in the top-right corner. Each Sp sits on one of the
        // two wbDA cells.
        ElementMatrix = new int[,]{
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Sp, Rn, Rn, Sp, Rn, Rn },
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn} };
    }

    /// <summary>
    /// Level698 sinks a grs and hay pit into the bottom centre, walled by sth on both sides.
    /// </summary>
    public void Level698()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye,  Or, Gr, Bl };
        // The values add to 100 (26 + 22 + 26 + 26), with Or lowest.
        ChancesOfAppearing = new int[] { 26, 22, 26, 26 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180019 + 1, 200039+1, 951+1,954+1  }));
        Restrictions.Add(new MovesRestriction(14));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[,]{
            {  act, act, act, act, act, act, act, act},
            {  act, act, act, act, act, act, act, act},
            {  act, act, act, act, act, act, act, act},
            {  act, act, act, act, act, act, act, act},
            {  sth, sth, act, grs, grs, act, sth, sth},
            {  sth, sth, grs, grs, grs, grs, sth, sth},
            {  sth, sth, grs, hay, hay, grs, sth, sth},
            {  sth, sth, grs, hay, hay, grs, sth, sth} };
        // The four Ff sit on act cells just above and beside the pit. The two Sh start at both
        // ends of row 1 but are not among this level's orders.
        ElementMatrix = new int[,]{
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Sh, Rn, Rn, Rn, Rn, Rn, Rn, Sh},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn },
            { Rn, Rn, Ff, Rn, Rn, Ff, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn } };
    }
}
