/*
 * Sets up a run of game levels on the shared LevelSettings partial class, with one public method
 * per level that writes the board into the instance's members. A caller runs one LevelNNN method
 * on an instance. That method assigns Width, Height, SpawnSet, BrickMatrix and ElementMatrix, and
 * sometimes ChancesOfAppearing or RabbitEnabled. It also calls Add on VictoryConditions,
 * Restrictions and, in some levels, MaxCountElementsOnField. Nothing here clears those three
 * collections, so whatever they already hold stays beside the new entries. Both grids are indexed
 * [row, column], so their first size equals Height and their second equals Width.
 */
using UnityEngine;

public partial class LevelSettings
{
    #region Level Settings

    /// <summary>
    /// Builds an 8 by 8 board with five spawn kinds. ChancesOfAppearing is not assigned in this
    /// method, so it keeps whatever value it held before the call.
    /// </summary>
    public void Level448()
    {
        // Width counts columns and Height counts rows. Each matrix below is declared [Height,
        // Width], so a board 8 wide and 7 high, as in Level451, uses new int[7, 8].
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 180040, 645, 643 }));
        Restrictions.Add(new MovesRestriction(22));
        // Every level method in this file calls DefineStars with the same arguments: pas, 150 and
        // 200. Editing them here changes only this level.
        DefineStars(pas, 150, 200);
        // With explicit sizes, the compiler rejects an initializer whose row or column count
        // differs. Reshaping a board therefore means editing Height, Width, both declared sizes
        // and every row of both matrices together. This grid is mirror-symmetric on both axes: hay
        // and grs form a plus through the middle two rows and columns, and act fills the four
        // corners.
        BrickMatrix = new int[8, 8]
        {
            { act,  act,  act,  hay,  hay,  act,  act,  act  },
            { act,  act,  act,  hay,  hay,  act,  act,  act  },
            { act,  act,  act,  grs,  grs,  act,  act,  act  },
            { hay,  hay,  grs,  grs,  grs,  grs,  hay,  hay  },
            { hay,  hay,  grs,  grs,  grs,  grs,  hay,  hay  },
            { act,  act,  act,  grs,  grs,  act,  act,  act  },
            { act,  act,  act,  hay,  hay,  act,  act,  act  },
            { act,  act,  act,  hay,  hay,  act,  act,  act  }
        };
        // Every hay cell of BrickMatrix holds Fl here, and the four Sh sit on act cells one step
        // in from each corner. Moving a hay cell without its Fl breaks that pairing.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Fl,  Fl,  Rn,  Rn,  Rn  },
            { Rn,  Sh,  Rn,  Fl,  Fl,  Rn,  Sh,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Fl,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Fl  },
            { Fl,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Fl  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Sh,  Rn,  Fl,  Fl,  Rn,  Sh,  Rn  },
            { Rn,  Rn,  Rn,  Fl,  Fl,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds a 6 by 6 board with four spawn kinds, the smallest square grid in this file.
    /// </summary>
    public void Level452()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, Re, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180100, 605, 603 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // hay forms an L in the top-right corner, with row 0 columns 3 to 5 and column 5 rows 1
        // and 2, and a matching L in the bottom-left corner. A half-turn of the grid leaves it
        // unchanged.
        BrickMatrix = new int[6, 6]
        {
            { act,  act,  act,  hay,  hay,  hay  },
            { act,  act,  act,  act,  act,  hay  },
            { act,  act,  act,  act,  act,  hay  },
            { hay,  act,  act,  act,  act,  act  },
            { hay,  act,  act,  act,  act,  act  },
            { hay,  hay,  hay,  act,  act,  act  }
        };
        // The Sh cells form the two opposite L shapes on act cells, in the top-left and
        // bottom-right corners. Each hay L thus faces an Sh L, and both grids keep the same
        // half-turn symmetry.
        ElementMatrix = new int[6, 6]
        {
            { Sh,  Sh,  Sh,  Rn,  Rn,  Rn  },
            { Sh,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Sh,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Sh  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Sh  },
            { Rn,  Rn,  Rn,  Sh,  Sh,  Sh  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board whose spawn kinds are weighted by ChancesOfAppearing, and places Eg1
    /// pieces in the starting layout.
    /// </summary>
    public void Level446()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr, Eg1 };
        // Weights match SpawnSet by position: Ye, Re, Ma and Gr get 24 each and Eg1 gets 4. The
        // total is 24 × 4 + 4 = 100, so Eg1 carries one sixth of the weight of any single other
        // kind. Both arrays must stay the same length and order.
        ChancesOfAppearing = new int[] { 24, 24, 24, 24, 4 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 30140, 1005 }));
        Restrictions.Add(new MovesRestriction(24));
        DefineStars(pas, 150, 200);
        // sth cells step inward from each corner, which leaves a rounded act area. Rows 3 and 4
        // are act across all eight columns.
        BrickMatrix = new int[8, 8]
        {
            { sth,  sth,  sth,  act,  act,  sth,  sth,  sth  },
            { sth,  sth,  act,  act,  act,  act,  sth,  sth  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { sth,  sth,  act,  act,  act,  act,  sth,  sth  }
        };
        // Six Eg1 start on act cells: both ends of rows 3 and 4, plus columns 3 and 4 of the
        // bottom row. A U of Fl runs down columns 1 and 6 from row 2 and across row 6, between
        // those Eg1 and the open middle.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Rn  },
            { Eg1, Fl,  Rn,  Rn,  Rn,  Rn,  Fl, Eg1  },
            { Eg1, Fl,  Rn,  Rn,  Rn,  Rn,  Fl, Eg1  },
            { Rn,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Rn  },
            { Rn,  Fl,  Fl,  Fl,  Fl,  Fl,  Fl,  Rn  },
            { Rn,  Rn,  Rn, Eg1, Eg1,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds a board 8 wide and 7 high, so both matrices below are declared [7, 8].
    /// </summary>
    public void Level451()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new int[] { Or, Re, Ma, Gr, Gs };
        // Gs is both in SpawnSet and entered in MaxCountElementsOnField with the value 2, keyed by
        // the same Gs constant.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 502, 803 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);

        // The top four rows are hay except for act at columns 0 and 7 of rows 1 and 2. The lower
        // three rows mix sno and grs, with sth in the bottom corners.
        BrickMatrix = new int[7, 8]
        {
            { hay,  hay,  hay,  hay,  hay,  hay,  hay,  hay  },
            { act,  hay,  hay,  hay,  hay,  hay,  hay,  act  },
            { act,  hay,  hay,  hay,  hay,  hay,  hay,  act  },
            { hay,  hay,  hay,  hay,  hay,  hay,  hay,  hay  },
            { sno,  sno,  grs,  grs,  grs,  grs,  sno,  sno  },
            { sth,  sno,  sno,  sno,  sno,  sno,  sno,  sth  },
            { sth,  sth,  sno,  grs,  grs,  sno,  sth,  sth  }
        };
        // Ve fills columns 0 and 7 for rows 0 to 3, covering both the hay and the act cells at
        // those edges. The four Gs sit on hay in row 3, columns 2 to 5.
        ElementMatrix = new int[7, 8]
        {
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Ve,  Rn,  Gs,  Gs,  Gs,  Gs,  Rn,  Ve  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Sh,  Sh,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with four spawn kinds and a four-entry order list.
    /// </summary>
    public void Level447()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180100, 252, 755, 753 }));
        Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(pas, 150, 200);
        // The centre 4 by 4 block, rows and columns 2 to 5, has grs at its corners and its inner 2
        // by 2, with hay on the remaining edge cells. A sth border is broken by single act gaps.
        BrickMatrix = new int[8, 8]
        {
            { sth,  sth,  act,  sth,  sth,  act,  sth,  sth  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { act,  act,  grs,  hay,  hay,  grs,  act,  act  },
            { sth,  act,  hay,  grs,  grs,  hay,  act,  sth  },
            { sth,  act,  hay,  grs,  grs,  hay,  act,  sth  },
            { act,  act,  grs,  hay,  hay,  grs,  act,  act  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { sth,  sth,  act,  sth,  sth,  act,  sth,  sth  }
        };
        // Ve sits on the act gaps in the sth border on the left, right and bottom edges. The two
        // top gaps in row 0, at columns 2 and 5, keep Rn. Ten Sh fill act cells inside that
        // border.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Sh,  Rn,  Rn,  Rn,  Rn,  Sh,  Rn  },
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Rn,  Sh,  Rn,  Rn,  Rn,  Rn,  Sh,  Rn  },
            { Rn,  Sh,  Rn,  Rn,  Rn,  Rn,  Sh,  Rn  },
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Rn,  Sh,  Rn,  Sh,  Sh,  Rn,  Sh,  Rn  },
            { Rn,  Rn,  Ve,  Rn,  Rn,  Ve,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board whose lower-left area is covered by wbT cells.
    /// </summary>
    public void Level449()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 80010, 755, 753 }));
        Restrictions.Add(new MovesRestriction(21));
        DefineStars(pas, 150, 200);
        // sth lines columns 0 and 7 down to row 5. pas sits in row 0, and wbT spreads from row 2
        // down to the bottom, with two wbDA cells at [3, 1] and [6, 5].
        BrickMatrix = new int[8, 8]
        {
            { sth,  pas,  pas,  act,  act,  pas,  pas,  sth  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { sth,  wbT,  wbT,  act,  act,  act,  act,  sth  },
            { sth, wbDA,  wbT,  act,  act,  act,  act,  sth  },
            { sth,  wbT,  wbT,  wbT,  wbT,  act,  act,  sth  },
            { sth,  wbT,  wbT,  wbT,  wbT,  wbT,  wbT,  sth  },
            { wbT,  wbT,  act,  wbT,  wbT, wbDA,  wbT,  wbT  },
            { act,  wbT,  sth,  wbT,  wbT,  sth,  wbT,  act  }
        };
        // Sp appears only at [3, 1] and [6, 5], the same two cells that hold wbDA in BrickMatrix,
        // so moving one means moving the other. Eg fills the outer two columns of each side in
        // rows 6 and 7, plus the middle pair of row 7. He sits on the act cell at [6, 2].
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Sp,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Eg,  Eg, He,  Rn,  Rn, Sp,  Eg,  Eg   },
            { Eg,  Eg,   Rn,  Eg,  Eg,  Rn,  Eg,  Eg  }
        };
    }

    /// <summary>
    /// Builds a board 8 wide and 6 high, so both matrices are declared [6, 8].
    /// </summary>
    public void Level453()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180060, 30060, 504, 501 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // hay runs down columns 1 and 6 for rows 1 to 3. Just outside them, columns 0 and 7 are
        // act in those rows and sth in the others.
        BrickMatrix = new int[6, 8]
        {
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { act,  hay,  act,  act,  act,  act,  hay,  act  },
            { act,  hay,  act,  act,  act,  act,  hay,  act  },
            { act,  hay,  act,  act,  act,  act,  hay,  act  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  }
        };
        // Fl covers exactly the six hay cells, and Sh covers the six act cells beside them on the
        // outer edges. Each edge column thus pairs an Sh with the Fl next to it.
        ElementMatrix = new int[6, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Sh,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Sh  },
            { Sh,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Sh  },
            { Sh,  Fl,  Rn,  Rn,  Rn,  Rn,  Fl,  Sh  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds a board 8 wide and 7 high and is the only method in this file that assigns
    /// RabbitEnabled.
    /// </summary>
    public void Level450()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 252, 501 }));
        Restrictions.Add(new MovesRestriction(26));
        RabbitEnabled = true;
        DefineStars(pas, 150, 200);
        // actF fills rows 3 to 6, columns 1 to 6, except for a 2 by 2 act hole at rows 5 and 6,
        // columns 3 and 4.
        BrickMatrix = new int[7, 8]
        {
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  actF,  actF,  actF,  actF,  actF,  actF,  act  },
            { act,  actF,  actF,  actF,  actF,  actF,  actF,  act  },
            { act,  actF,  actF,  act,  act,  actF,  actF,  act  },
            { act,  actF,  actF,  act,  act,  actF,  actF,  act  }
        };
        // He fills exactly the 2 by 2 act hole inside the actF block. Gr and Bl fill the actF
        // cells around it, and Ve lines columns 0 and 7 from row 3 down.
        ElementMatrix = new int[7, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Ve,  Gr,  Gr,  Bl,  Bl,  Gr,  Gr,  Ve  },
            { Ve,  Gr,  Gr,  Bl,  Bl,  Gr,  Gr,  Ve  },
            { Ve,  Bl,  Bl,  He,  He,  Bl,  Bl,  Ve  },
            { Ve,  Bl,  Bl,  He,  He,  Bl,  Bl,  Ve  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with a move count of 38 and a four-entry order list.
    /// </summary>
    public void Level458()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 180060, 1255, 1251 }));
        Restrictions.Add(new MovesRestriction(38));
        DefineStars(pas, 150, 200);
        // grsS appears only in row 5, at columns 0, 1, 6 and 7. grs extends below it toward the
        // bottom, between sth cells. The comma after the last row is legal in a C# array
        // initializer and adds no row.
        BrickMatrix = new int[8, 8]
        {
            { pas,  pas,  hay,  sth,  sth,  hay,  pas,  pas  },
            { pas,  hay,  hay,  sth,  sth,  hay,  hay,  pas  },
            { hay,  hay,  hay,  act,  act,  hay,  hay,  hay  },
            { sth,  sth,  act,  act,  act,  act,  sth,  sth  },
            { sth,  sth,  act,  act,  act,  act,  sth,  sth  },
            {grsS, grsS,  grs,  act,  act,  grs, grsS, grsS  },
            { sth,  grs,  grs,  sth,  sth,  grs,  grs,  sth  },
            { sth,  sth,  grs,  sth,  sth,  grs,  sth,  sth  },
        };
        // Fl and Sh form left-right mirror triangles of six cells each, with rows 5 to 7 narrowing
        // toward the centre. Every cell of both triangles lies on a grsS or grs cell of
        // BrickMatrix.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Fl,  Fl,  Fl,  Rn,  Rn,  Sh,  Sh,  Sh  },
            { Rn,  Fl,  Fl,  Rn,  Rn,  Sh,  Sh,  Rn  },
            { Rn,  Rn,  Fl,  Rn,  Rn,  Sh,  Rn,  Rn  },
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board whose middle rows hold a scattered actF pattern.
    /// </summary>
    public void Level457()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180030, 602, 605 }));
        Restrictions.Add(new MovesRestriction(26));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[8, 8]
        {
            { sth,  act,  act,  act,  act,  act,  act,  sth  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            {actF,  actF,  act,  actF,  act,  act,  act,  act  },
            {actF,  actF,  act,  actF,  actF,  actF,  act,  actF  },
            {actF,  actF,  act,  actF,  actF,  actF,  act,  actF  },
            {actF,  act,  act,  actF,  actF,  actF,  act,  actF  },
            { act,  hay,  hay,  hay,  hay,  hay,  hay,  act  },
            { sth,  act,  hay,  hay,  hay,  hay,  act,  sth  }
        };
        // Every Bl starts on an actF cell, though some actF cells keep Rn. Eight Ve sit on the act
        // cells right beside the four sth corners, two per corner.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Ve,  Rn,  Rn,  Rn,  Rn,  Ve,  Rn  },
            {  Ve, Sh,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Bl,  Bl,  Rn,  Bl,  Sh,  Rn,  Rn,  Sh  },
            { Rn,  Rn,  Rn,  Rn,  Bl,  Bl,  Rn,  Bl  },
            { Bl,  Bl,  Rn,  Bl,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Bl,  Bl,  Rn,  Bl  },
            {  Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            {  Rn, Ve,  Rn,  Rn,  Rn,  Rn,  Ve,  Rn  },
        };
    }

    /// <summary>
    /// Builds a board 8 wide and 6 high and is the only level in this file whose win condition is a
    /// RacoonCondition rather than a FruitOrdersCondition.
    /// </summary>
    public void Level454()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new RacoonCondition(new int[] { 1, 6, 3 }, 510));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // grs forms a block that widens downward from two cells in row 2 to six in row 4. In row 5
        // it narrows to four cells between sth corners.
        BrickMatrix = new int[6, 8]
        {
            { pas,  pas,  pas,  act,  act,  pas,  pas,  pas  },
            { pas,  pas,  act,  act,  act,  act,  pas,  pas  },
            { act,  act,  act,  grs,  grs,  act,  act,  act  },
            { act,  act,  grs,  grs,  grs,  grs,  act,  act  },
            { act,  grs,  grs,  grs,  grs,  grs,  grs,  act  },
            { sth,  sth,  grs,  grs,  grs,  grs,  sth,  sth  }
        };
        // Every cell starts as Rn, so this level places no fixed pieces.
        ElementMatrix = new int[6, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with the lowest move count in this file that is given as a plain
    /// number, 17.
    /// </summary>
    public void Level455()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180040, 1251, 1256 
        }));
        Restrictions.Add(new MovesRestriction(17));
        DefineStars(pas, 150, 200);
        // The grid is mirror-symmetric on both axes. actF forms a cross through columns 3 and 4
        // and rows 3 and 4, with a hay 2 by 2 at its centre, and grs and hay fill the corners.
        BrickMatrix = new int[8, 8]
        {
            {hay,   grs,  act,  actF,  actF,  act,  grs,  hay  },
            {grs,   grs,  act,  actF,  actF,  act,  grs,  grs  },
            {act,   act,  act,  actF,  actF,  act,  act,  act  },
            {act,  actF,  actF,  hay,  hay,  actF,  actF,  act  },
            {act,  actF,  actF,  hay,  hay,  actF,  actF,  act  },
            {act,   act,  act,  actF,  actF,  act,  act,  act  },
            {grs,   grs,  act,  actF,  actF,  act,  grs,  grs  },
            {hay,   grs,  act,  actF,  actF,  act,  grs,  hay  }
        };
        // The four Sh sit on act cells at [2, 2], [2, 5], [5, 2] and [5, 5], one in each quadrant
        // between the actF cross arms.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Sh,  Rn,  Rn,  Sh,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Sh,  Rn,  Rn,  Sh,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with six weighted spawn kinds.
    /// </summary>
    public void Level456()
    {
        Width = 8;
        Height = 8;
        //чем выше число, тем вероятность появления выше
        SpawnSet = new int[] { Ye, Bl, Re, Gr, BRe, BYe };
        // Weights match SpawnSet by position and add up to 20 × 4 + 10 + 10 = 100. BRe and BYe
        // each carry half the weight of any one of the first four kinds.
        ChancesOfAppearing = new int[] { 20, 20, 20, 20, 10, 10 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1002, 1001, 503 
        }));
        Restrictions.Add(new MovesRestriction(19));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[8, 8]
        {
            { pas,  pas, sth,  act,  act, sth, pas,  pas  },
            { pas, act,   act,  act,  act,  act,  act, pas  },
            {act,  act,   act,  act,  act,  act,  act,  act  },
            {act,  act,  sth,  act,  act,  sth,  act,  act  },
            {act,  act,  sth,  act,  act,  sth,  act,  act  },
            {act,  act,   act,  act,  act,  act,  act,  act  },
            {sth,  act,   act,  act,  act,  act,  act,  sth  },
            {sth,  sth,  sth,  act,  act,  sth,  sth,  sth  }
        };
        // Every cell starts as Rn, so the board holds no fixed pieces.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  }
        };
    }

    /// <summary>
    /// Builds a board 6 wide and 8 high, so both matrices are declared [8, 6].
    /// </summary>
    public void Level460()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Gr, Bl, 1000012, Ro };
        ChancesOfAppearing = new int[] { 22, 22, 22, Ma, 8, Bl };
        // The starting layout already places three Ro in the top-left corner, at [0, 0], [1, 0]
        // and [1, 1]. That matches the value 3 entered for Ro here.
        MaxCountElementsOnField.Add(Ro, 3);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sh, 30220, 702
        }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);
        // The bottom three rows hold hay in the left two columns and grs in the rest, with a
        // single sth at [7, 0]. A second sth sits at [0, 5].
        BrickMatrix = new int[8, 6]
        {
            { act,  act,  act,  act,  act,  sth  },
            { act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act  },
            { hay,  hay,  grs,  grs,  grs,  grs  },
            { hay,  hay,  grs,  grs,  grs,  grs  },
            { sth,  hay,  grs,  grs,  grs,  grs  }
        };
        // Fl fills rows 4 to 6 completely and columns 1 to 4 of row 7. Row 4 lies over act cells,
        // so Fl reaches one row above the hay and grs band.
        ElementMatrix = new int[8, 6]
        {
            { Ro,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Ro,  Ro,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Fl,  Fl,  Fl,  Fl,  Fl,  Fl  },
            { Fl,  Fl,  Fl,  Fl,  Fl,  Fl  },
            { Fl,  Fl,  Fl,  Fl,  Fl,  Fl  },
            { Rn,  Fl,  Fl,  Fl,  Fl,  Sh  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with a move count of 32.
    /// </summary>
    public void Level459()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Bl, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180060, 901, 906 }));
        Restrictions.Add(new MovesRestriction(32));
        DefineStars(pas, 150, 200);
        // hay covers the top two rows except the sth and pas cells at the centre of row 0. It then
        // narrows toward the middle down to row 3, and act fills the lower half.
        BrickMatrix = new int[8, 8]
        {
            { hay,  hay,  sth,  pas,  pas,  sth,  hay,  hay  },
            { hay,  hay,  hay,  hay,  hay,  hay,  hay,  hay  },
            { act,  act,  hay,  hay,  hay,  hay,  act,  act  },
            { act,  act,  act,  hay,  hay,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { sth,  act,  act,  act,  act,  act,  act,  sth  }
        };
        // The only fixed pieces are six Sh along the bottom row, between the two sth corners.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Sh,  Sh,  Sh,  Sh,  Sh,  Sh,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board whose BrickMatrix is act in every cell.
    /// </summary>
    public void Level464()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl, Hs };
        // Weights match SpawnSet by position: four kinds at 21, Bl at 10 and Hs at 6. The total is
        // 21 × 4 + 10 + 6 = 100. Bl appears twice in SpawnSet, once in the first four and once in
        // fifth place, so each entry carries its own weight.
        ChancesOfAppearing = new int[] { 21, 21, 21, 21, 10, 6 };
        MaxCountElementsOnField.Add(Hs, 1);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30120, 180020, 954, 953 }));
        Restrictions.Add(new MovesRestriction(28));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[8, 8]
        {
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  }
        };
        // FrB sits at [5, 2] and [5, 5] at the top corners of an Fl block, with two Sh in the
        // middle of the bottom row. Bl at [1, 2] and [1, 5] sit directly above Hs.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Bl,  Rn,  Rn,  Bl,  Rn,  Rn  },
            { Rn,  Rn,  Hs,  Rn,  Rn,  Hs,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn, FrB,  Fl,  Fl, FrB,  Rn,  Rn  },
            { Rn,  Fl,  Fl,  Fl,  Fl,  Fl,  Fl,  Rn  },
            { Rn,  Fl,  Fl,  Sh,  Sh,  Fl,  Fl,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with Hs both spawnable and placed at the start.
    /// </summary>
    public void Level472()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr, Hs };
        MaxCountElementsOnField.Add(Hs, 5);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 254, 253 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // sth lines columns 0 and 7 down to row 5 and blocks a 2 by 2 in the middle of the bottom
        // two rows. Two single sth cells sit inside the act area, at [0, 3] and [3, 4].
        BrickMatrix = new int[8, 8]
        {
            { sth,  act,  act,  sth,  act,  act,  act,  sth   },
            { sth,  act,  act,  act,  act,  act,  act,  sth   },
            { sth,  act,  act,  act,  act,  act,  act,  sth   },
            { sth,  act,  act,  act,  sth,  act,  act,  sth   },
            { sth,  act,  act,  act,  act,  act,  act,  sth   },
            { sth,  act,  act,  act,  act,  act,  act,  sth   },
            { act,  act,  act,  sth,  sth,  act,  act,  act   },
            { act,  act,  act,  sth,  sth,  act,  act,  act   }
        };

        // Four Ve form a zigzag down the middle, at [1, 4], [2, 3], [4, 3] and [5, 4]. Eight Hs
        // fill two 2 by 2 blocks on act cells on either side of the bottom sth block.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Sh,  Rn,  Rn,  Rn,  Rn,  Sh,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Ve,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Ve,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Ve,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Ve,  Rn,  Rn,  Rn  },
            { Rn,  Hs,  Hs,  Rn,  Rn,  Hs,  Hs,  Rn  },
            { Rn,  Hs,  Hs,  Rn,  Rn,  Hs,  Hs,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with four spawn kinds and a three-entry order list.
    /// </summary>
    public void Level467()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Bl, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 802, 801, 803 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // Row 4 is sth in every column. It separates the act cells into four rows above and three
        // rows below.
        BrickMatrix = new int[8, 8]
        {
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            {sth,   sth,  sth,  sth,  sth,  sth,  sth,  sth  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  }
        };
        // Row 3 holds pairs of FrB, FrG and FrR just above the sth row, split by Rn at columns 2
        // and 5. Rows 5 to 7 repeat the cycle BRe, BGr, BBl, and each row starts one step later:
        // column 0 reads BRe, BBl, BGr down the rows. So no two neighbouring cells in a row or
        // column match.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { FrB, FrB,Rn,  FrG, FrG,  Rn, FrR, FrR },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            {BRe,  BGr, BBl, BRe, BGr, BBl, BRe, BGr},
            {BBl,  BRe, BGr, BBl, BRe, BGr, BBl, BRe},
            {BGr,  BBl, BRe, BGr, BBl, BRe, BGr, BBl},
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board with Hs spawnable and entered in MaxCountElementsOnField with the
    /// value 2.
    /// </summary>
    public void Level461()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Hs };
        MaxCountElementsOnField.Add(Hs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30090, 180020, 1504, 1506 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        // actF forms a U: columns 2 and 5 in rows 0 to 2, joined across row 2. The act cells at
        // columns 3 and 4 of rows 0 and 1 sit inside it.
        BrickMatrix = new int[8, 8]
        {
            { act,  act,  actF,  act,  act,  actF,  act,  act  },
            { act,  act,  actF,  act,  act,  actF,  act,  act  },
            { act,  act,  actF,  actF,  actF,  actF,  act,  act },
            { act,  act,  act,  act,  act,  act,  act,  act     },
            { act,  act,  act,  act,  act,  act,  act,  act     },
            { act,  act,  act,  act,  act,  act,  act,  act     },
            { sth,  act,  act,  act,  act,  act,  act,  sth     },
            { sth,  act,  act,  act,  act,  act,  act,  sth     }
        };
        // Inside the actF U, two Hs and two Sh sit on the diagonals of a 2 by 2. Rows 6 and 7
        // alternate Bl and Fl between columns 1 and 6, so each row is the one above it shifted by
        // one column.
        ElementMatrix = new int[8, 8]
        {
            { Rn,  Rn,  Rn,  Hs,  Sh,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Sh,  Hs,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Fl,  Rn,  Fl,  Rn,  Fl,  Rn,  Rn  },
            { Rn,  Bl,  Fl,  Bl,  Fl,  Bl,  Fl,  Rn  },
            { Rn,  Fl,  Bl,  Fl,  Bl,  Fl,  Bl,  Rn  }
        };
    }

    /// <summary>
    /// Builds an 8 by 8 board whose BrickMatrix is act in every cell.
    /// </summary>
    public void Level474()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };;
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 901, 905, 903 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        BrickMatrix = new int[8, 8]
        {
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  },
            { act,  act,  act,  act,  act,  act,  act,  act  }
        };
        // Ve sits on the two outer diagonal steps of each corner, and two Sh sit in row 2. Hs
        // appears in the starting layout here but is not listed in this level's SpawnSet.
        ElementMatrix = new int[8, 8]
        {
            { Ve,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Ve  },
            { Rn,  Ve,  Rn,  Rn,  Rn,  Rn,  Ve,  Rn  },
            { Rn,  Sh,  Rn,  Rn,  Rn,  Rn,  Sh,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Ve,  Rn,  Hs,  Hs,  Rn,  Ve,  Rn  },
            { Ve,  Rn,  Hs,  Hs,  Hs,  Hs,  Rn,  Ve  }
        };
    }

    /// <summary>
    /// Builds a board 6 wide and 8 high, so both matrices are declared [8, 6].
    /// </summary>
    public void Level463()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sh, Sp, 555, 556 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // pas and sth run down columns 0 and 1 for rows 0 to 2. wbT spreads through the lower
        // rows, with one wbDAWh cell at [6, 1], and sth fills the bottom-right 3 by 2 block.
        BrickMatrix = new int[8, 6]
        {
            { pas, sth,  act,  act,  act,  act  },
            { pas, sth,  act,  act,  act,  act  },
            { pas, sth,  act,  act,  act,  act  },
            { act, wbT,  act,  act,  act,  act  },
            { wbT, wbT,  wbT,  wbT,  wbT,  wbT  },
            { wbT, wbT,  act,  act,  sth,  sth  },
            { wbT, wbDAWh,  wbT,  wbT,  sth,  sth  },
            { wbT, wbT,  wbT,  wbT,  sth,  sth  }
        };
        // Sp sits at [6, 1], the same cell that holds wbDAWh in BrickMatrix. Sh sits on the act
        // cell at [3, 0], directly below the pas column.
        ElementMatrix = new int[8, 6]
        {
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Sh,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Sp,  Rn,  Rn,  Rn,  Rn  },
            { Rn,  Rn,  Rn,  Rn,  Rn,  Rn  }
        };
    }

    #endregion
}
