/*
 * Each LevelNNN method fills this LevelSettings object with one level's setup. It assigns Width,
 * Height and SpawnSet, appends one victory condition and one MovesRestriction, calls DefineStars,
 * and then assigns BrickMatrix and ElementMatrix as rectangular int arrays. In every method here
 * both arrays have Height rows of Width entries, because the outer braces of a C# [,] literal form
 * the first dimension. Nothing here clears VictoryConditions, Restrictions or
 * MaxCountElementsOnField; each call only adds to them. The few levels that set
 * ChancesOfAppearing, DirtyChance or MaxCountElementsOnField are the only ones that touch those
 * members, and the rest leave them as they already are.
 */
using UnityEngine;

public partial class LevelSettings 
{
    /// <summary>
    /// Sets up a 6 by 6 board under a 20-move limit. The methods in this class are not ordered by
    /// level number, so find a level by its method name.
    /// </summary>
    public void Level315()
    {
        // In every level here Width equals the column count and Height the row count of both
        // matrices. They are assigned by hand and never read from the arrays, so reshaping a
        // matrix means updating these two values as well.
        Width = 6;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30100, 802 }));
        Restrictions.Add(new MovesRestriction(20));
        // Every level in this class calls DefineStars with the same three arguments. Only the
        // board, spawns, goal and move count set one level apart from another.
        DefineStars(pas, 150, 200);

        // Each row ends with a trailing comma before its closing brace, which C# accepts, so every
        // row still holds exactly six entries. A rectangular literal whose rows differ in length
        // doesn't compile.
        BrickMatrix = new int[,]
{ {act,act,act,sth,act,act,


  },
  {act,act,act,act,act,act,


  },
  {sth,act,act,act,act,act,


  },
  {act,act,act,act,act,sth,


  },
  {act,act,act,act,act,act,


  },
  {act,act,sth,act,act,act,


  }};

        // Has the same 6 by 6 shape as BrickMatrix, so entry [r, c] here lines up with
        // BrickMatrix[r, c] by position.
        ElementMatrix = new int[,]
{ { Fl, Rn, Ve, Rn, Rn, Fl},
  {Fl, Rn, Rn, Rn, Rn, Fl},
  {Rn, Rn, Rn, Rn, Rn, Ve},
  {Ve, Rn, Rn, Rn, Rn, Rn},
  {Fl, Rn, Rn, Rn, Rn, Fl},
  {Fl, Fl, Rn, Ve, Fl, Fl  }};
    }

    /// <summary>
    /// An 8 by 8 board with four spawn values and a four-entry order list, under a 20-move limit.
    /// </summary>
    public void Level322()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 505, 504, 503 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
{ {sth,sth,act,act,act,act,sth,sth,


  },
  {sth,act,act,act,act,act,act,sth,


  },
  {act,act,sth,act,act,sth,act,act,


  },
  {act,act,sth,act,act,sth,act,act,


  },
  {act,act,act,act,act,act,act,act,


  },
  {act,sth,act,act,act,act,sth,act,


  },
  {act,act,act,sth,sth,act,act,act,


  },
  {sth,act,act,act,act,act,act,sth,


  }};

        // The extra spaces inside rows are only layout. The blank line between the fourth and
        // fifth rows adds no row, so there are still eight rows of eight.
        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn},
  {Rn,Fl,Rn,Rn,  Rn,Rn,Fl,Rn},
  {Rn,Fl,Rn,Rn,  Rn,Rn,Fl,Rn},
  {Rn,Rn,Rn,Rn,  Rn,Rn,Rn,Rn},

  {Rn,Rn,Rn,Fl,  Fl,Rn,Rn,Rn},
  {Rn,Rn,Rn,Fl,  Fl,Rn,Rn,Rn},
  {Rn,Rn,Rn,Rn,  Rn,Rn,Rn,Rn},
  {Rn,Rn,Rn,Rn,  Rn,Rn,Rn,Rn }};
    }

    /// <summary>
    /// A board 6 wide and 8 high, so both matrices below are 8 rows of 6 entries.
    /// </summary>
    public void Level313()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Ma, Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130010, 601, 604, 606 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
         
        // Every wbD cell in this class has 0 at the same position of ElementMatrix, and every wbDA
        // cell has Sp. Row 6 here shows both: wbD in column 1 pairs with 0, and wbDA in column 4
        // pairs with Sp. Editing one matrix without the other breaks that pairing.
        BrickMatrix = new int[,]
{ {snoS,snoS,snoS,snoS,snoS,  snoS},

  {act,act,act,act,act,  act},
  {act,wbD,act,act,act,  act},
  {act,act,act,act,act,  act},
  {act,act,act,act,act,  act},
  {act,act,act,act,act,  act},
  {act,wbD,act,act,wbDA, act},
  {act,act,act,act,act,  act}}; 

        // The two 0 entries, in column 1 of rows 2 and 6, match the wbD cells above.
        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn},
  {Rn,Rn,Rn,Rn,Rn,  Rn},

  {Rn,0,  Rn,Rn,Rn,  Rn},
  {Rn,Rn,Rn,Rn,Rn,  Rn},
  {Rn,Rn,Rn,Rn,Rn,  Rn},
  {Rn,Rn,Rn,Rn,Rn,  Rn},
  {Rn,0,  Rn,Rn,Sp,  Rn},
  {Rn,Rn,Rn,Rn,Rn,  Rn}};
    }

    /// <summary>
    /// Unlike most levels here, this one also fills MaxCountElementsOnField, sets DirtyChance and
    /// uses RacoonCondition instead of FruitOrdersCondition.
    /// </summary>
    public void Level325()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gs, Bl };
        // Both keys, Gs and Bl, also appear in SpawnSet. This map is only added to here, never
        // cleared.
        MaxCountElementsOnField.Add(Gs, 3);
        MaxCountElementsOnField.Add(Bl, 2);
        // Only this level in the class assigns DirtyChance.
        DirtyChance = 100;

        // Takes an int array plus a separate 150. Level331 calls it with a four-entry array and
        // 200.
        VictoryConditions.Add(new RacoonCondition(new int[] {6, 3, 5 },150));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // The act cells form a shape 2 wide in rows 1, 6 and 7, 4 wide in rows 2 and 3, and 6 wide
        // in row 4. It spans all 8 columns only in row 5.
        BrickMatrix = new int[,]
{ {sth,sth,sth,snoS,snoS,  sth,sth,sth,


  },
  {sth,sth,sth,act,act,  sth,sth,sth,


  },
  {sth,sth,act,act,act,  act,sth,sth,


  },
  {sth,sth,act,act,act,  act,sth,sth,


  },
  {sth,act,act,act,act,  act,act,sth,


  },
  {act,act,act,act,act,  act,act,act,


  },
  {sth,sth,sth,act,act,  sth,sth,sth,


  },
  {sth,sth,sth,act,act,  sth,sth,sth }};

        // Unlike most levels, every act cell here gets a specific value and every sth cell gets
        // Rn. Of row 0's two snoS cells, the one in column 3 holds Gs and the one in column 4
        // holds Rn.
        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Gs,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Ye,Re,  Rn,Rn,Rn,

 },
  {Rn,Rn,Gr,Re,Gr,  Gr,Rn,Rn,

 },
  {Rn,Rn,Re,Ye,Gr,  Re,Rn,Rn,

 },
  {Rn,Re,Gr,Gr,Re,  Ye,Gr,Rn,

 },
  {Re,Gr,Ye,Re,Gr,  Gr,Re,Gr,

 },
  {Rn,Rn,Rn,Or,Or,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Or,Or,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// An 8 by 8 board with 30 moves, with wbD and wbDA cells scattered across it. ElementMatrix
    /// holds four 0 and two Sp entries at the same positions.
    /// </summary>
    public void Level317()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye,Re,Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 1402, 1405, 1403 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
{ {sth,act,act,act,act,  act,act,sth,

 },
  {act,wbDA,act,act,act,  act,wbD,act,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {act,act,sth,act,act,  sth,act,act,

 },
  {wbD,act,sth,act,act,  sth,act,wbD,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {act,act,wbD,act,act,  wbDA,act,act,

 },
  {sth,act,act,act,act,  act,act,sth }};

        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Sp,Rn,Rn,Rn,  Rn,0,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {0,Rn,Rn,Rn,Rn,  Rn,Rn,0,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,0,Rn,Rn,  Sp,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// The board is 8 wide but only 7 high, so each matrix has 7 rows of 8 entries.
    /// </summary>
    public void Level320()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new int[] {Or,Re,Ma,Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 402, 404, 406 }));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);

        // Row 0 has snoS on both sides of an sth pair, and row 4 places sno in columns 3 and 4.
        BrickMatrix = new int[,]
{ {snoS,snoS,snoS,sth,sth,  snoS,snoS,snoS,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,sno,sno,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 } };

        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Ve,Ve,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Fl,Fl,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// Another 30-move board. Its two wbDA and two wbD cells sit symmetrically in rows 1 and 6.
    /// </summary>
    public void Level324()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020, 30160, 851, 852 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
{ {act,act,act,act,act,  act,act,act,


  },
  {act,wbDA,act,act,act,  act,wbDA,act,


  },
  {act,act,act,act,act,  act,act,act,


  },
  {act,act,act,act,act,  act,act,act,


  },
  {act,act,act,act,act,  act,act,act,


  },
  {act,act,act,sth,sth,  act,act,act,


  },
  {act,wbD,act,sth,sth,  act,wbD,act,


  },
  {act,act,act,sth,sth,  act,act,act }};

        // Rows 3 and 4 are Fl across all eight columns. Rows 1 and 6 carry the Sp and 0 entries
        // paired with wbDA and wbD.
        ElementMatrix = new int[,]{
{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Sp,Rn,Rn,Rn,  Rn,Sp,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Fl,Fl,Fl,Fl,Fl,  Fl,Fl,Fl,

 },
  {Fl,Fl,Fl,Fl,Fl,  Fl,Fl,Fl,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,0,Rn,Rn,Rn,  Rn,0,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 }};
    }

    /// <summary>
    /// A board 7 wide by 8 high, so each matrix has 8 rows of 7 entries.
    /// </summary>
    public void Level329()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30140,1003,1005 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);

        BrickMatrix = new int[,]
{ {snoS,snoS,snoS,snoS,sth,  sth,sth,


  },
  {act,act,act,act,act,  sth,sth,


  },
  {sth,act,act,act,act,  act,sth,


  },
  {sth,sth,act,act,act,  act,act,


  },
  {sth,sth,act,act,act,  act,act,


  },
  {sth,act,act,act,act,  act,sth,


  },
  {act,act,act,act,act,  sth,sth,


  },
  {act,act,act,act,sth,  sth,sth }};

        // In rows 5 to 7 the Fl entries cover exactly the act cells of BrickMatrix. For example,
        // row 7 has act in BrickMatrix and Fl here in columns 0 to 3, and sth and Rn in columns 4
        // to 6.
        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Fl,Fl,Fl,Fl,  Fl,Rn,

 },
  {Fl,Fl,Fl,Fl,Fl,  Rn,Rn,

 },
  {Fl,Fl,Fl,Fl,Rn,  Rn,Rn,

 } };
    }

    /// <summary>
    /// An 8 by 8 board with a two-entry order list and only 16 moves.
    /// </summary>
    public void Level330()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] {Ye, Or, Re, Gr};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10020, 202 }));
        Restrictions.Add(new MovesRestriction(16));
        DefineStars(pas, 150, 200);

        // Column 1 is actF in all eight rows. actF also appears in some cells of columns 5 to 7 in
        // rows 2 and 4 to 7.
        BrickMatrix = new int[,]{
{act,actF,act,act,act,  act,act,act,

 },
  {sth,actF,act,act,act,  act,act,act,

 },
  {act,actF,act,act,act,  actF,actF,act,

 },
  {sth,actF,act,act,act,  act,act,act,

 },
  {sth,actF,act,act,act,  actF,actF,act,

 },
  {act,actF,act,act,act,  actF,actF,act,

 },
  {sth,actF,act,act,act,  actF,act,actF,

 },
  {act,actF,act,act,act,  actF,act,actF }};

        // Ve sits in column 0 at rows 0, 2, 5 and 7. These are exactly the rows where BrickMatrix
        // column 0 is act rather than sth.
        ElementMatrix = new int[,]
{ {Ve,Rn,Rn,Rn,  Rn,Rn,Sn2,Rn,

 },
  {Rn,Rn,Rn,Rn,  Rn,Rn,Sn2,Rn,

 },
  {Ve,Rn,Rn,Rn,  Rn,Bl,Bl,Rn,

 },
  {Rn,Rn,Rn,Rn,  Rn,Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,  Rn,Bl,Bl,Rn,

 },
  {Ve,Rn,Rn,Rn,  Rn,Bl,Bl,Rn,

 },
  {Rn,Rn,Rn,Rn,  Rn,Sn2,Rn,Sn2,

 },
  {Ve,Rn,Rn,Rn,  Rn,Sn2,Rn,Sn2 }};
    }

    /// <summary>
    /// An 8 by 8 board with five spawn values and 18 moves.
    /// </summary>
    public void Level333()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Bl, Or, Re, Ma,Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 401,406}));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        
        // sno fills columns 2 and 5 of rows 2 to 5, except row 3 column 2 and row 4 column 5,
        // which are act.
        BrickMatrix = new int[,]{

{act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,sno,act,act,  sno,act,act,

 },
  {act,act,act,act,act,  sno,act,act,

 },
  {act,act,sno,act,act,  act,act,act,

 },
  {act,act,sno,act,act,  sno,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act }};

        ElementMatrix = new int[,]
{ {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Fl,Fl,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Fl,Fl,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// A board 8 wide by 6 high, so each matrix has six rows of eight. SpawnSet includes Sn here.
    /// </summary>
    public void Level326()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new int[] {Bl, Or, Ma,Sn};

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10020, 130020, 584,586 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);

        // The last row is wbT in columns 1 to 6, with sth at both ends.
        BrickMatrix = new int[,]{


{act,act,act,act,act,  act,act,act,

 },
  {act,wbD,act,act,act,  act,wbD,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {sth,act,wbDA,act,act,  wbDA,act,sth,

 },
  {sth,act,act,act,act,  act,act,sth,

 },
  {sth,wbT,wbT,wbT,wbT,  wbT,wbT,sth }};

        // Besides the 0 and Sp entries paired with wbD and wbDA, Sn2 fills columns 3 and 4 of the
        // last two rows.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,0,Rn,Rn,Rn,  Rn,0,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Sp,Rn,Rn,  Sp,Rn,Rn,

 },
  {Rn,Rn,Rn,Sn2,Sn2, Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Sn2,Sn2,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// An 8 by 8 board with only three spawn values.
    /// </summary>
    public void Level327()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Eg };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80040, 706, 705 }));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);

        // The sth cells fill a 4 by 2 block in the centre, with narrower runs in rows 2 and 5 and
        // in the corners, leaving a ring of act cells.
        BrickMatrix = new int[,]{
{sth,sth,snoS,act,act,  snoS,sth,sth,

 },
  {sth,act,act,act,act,  act,act,sth,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {act,act,sth,sth,sth,  sth,act,act,

 },
  {act,act,sth,sth,sth,  sth,act,act,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {sth,act,act,act,act,  act,act,sth,

 },
  {sth,sth,act,act,act,  act,sth,sth }};

        // Every cell here is Rn, so only BrickMatrix sets the layout. The same all-Rn grid recurs
        // in several later levels.
        ElementMatrix = new int[,]{
{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// The order list here has four entries and no five- or six-digit value.
    /// </summary>
    public void Level337()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma,Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 351,356,355,353}));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);

        // Columns 1, 3, 4 and 6 stack snoS, sno and mud in rows 0 to 2, while columns 0, 2, 5 and
        // 7 stay act.
        BrickMatrix = new int[,]{

{act,snoS,act,snoS,snoS,  act,snoS,act,

 },
  {act,sno,act,sno,sno,  act,sno,act,

 },
  {act,mud,act,mud,mud,  act,mud,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act }};

        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// 46 moves, the largest move limit in this class.
    /// </summary>
    public void Level334()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma,Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30070,130010, 1005, 1003 }));
        Restrictions.Add(new MovesRestriction(46));
        DefineStars(pas, 150, 200);

        // actF runs along row 3 from column 3 rightwards, then down column 3 to row 7.
        BrickMatrix = new int[,]{

{act,act,act,act,act,  act,act,act,

 },
  {act,wbD,act,act,act,  act,wbD,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,actF,actF,  actF,actF,actF,

 },
  {act,act,act,actF,act,  act,act,act,

 },
  {act,act,act,actF,act,  act,act,act,

 },
  {wbD,act,act,actF,act,  act,wbDA,act,

 },
  {act,act,act,actF,act,  act,act,act }};

        // The Fl entries run along row 4 from column 4 and down column 4 to row 7. The 0 and Sp
        // entries match the wbD and wbDA cells above.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,0,Rn,Rn,Rn,  Rn,0,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Fl,  Fl,Fl,Fl,

 },
  {Rn,Rn,Rn,Rn,Fl,  Rn,Rn,Rn,

 },
  {0,Rn,Rn,Rn,Fl,  Rn,Sp,Rn,

 },
  {Rn,Rn,Rn,Rn,Fl,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// Only two order entries, with 27 moves.
    /// </summary>
    public void Level328()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Bl, Or, Re, Ma,Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 352,353 }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);

        // Most cells are sth. The act and grs cells form a shape that widens toward row 7, and row
        // 0 has mud between two snoS cells.
        BrickMatrix = new int[,]{

{sth,sth,snoS,mud,mud,  snoS,sth,sth,

 },
  {sth,act,sth,act,act,  sth,act,sth,

 },
  {sth,sth,act,sth,sth,  act,sth,sth,

 },
  {sth,sth,sth,act,act,  sth,sth,sth,

 },
  {sth,sth,grs,act,act,  grs,sth,sth,

 },
  {sth,grs,act,act,act,  act,grs,sth,

 },
  {grs,act,act,act,act,  act,act,grs,

 },
  {grs,act,act,act,act,  act,act,grs }};

        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// Four order entries, 22 moves and five spawn values.
    /// </summary>
    public void Level332()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 401,302,405,403}));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);

        // Row 4 is the only row whose column 0 is act, and row 3 the only one whose column 7 is
        // act. Every other row has sth at both edges.
        BrickMatrix = new int[,]{

{sth,snoS,act,snoS,snoS,  act,snoS,sth,

 },
  {sth,act,actF,act,act,  actF,act,sth,

 },
  {sth,act,act,act,act,  act,act,sth,

 },
  {sth,actF,act,actF,actF,  act,act,act,

 },
  {act,act,act,actF,actF,  act,actF,sth,

 },
  {sth,act,act,act,act,  act,act,sth,

 },
  {sth,act,actF,act,act,  actF,act,sth,

 },
  {sth,act,act,act,act,  act,act,sth }};

        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn }};
    }

    /// <summary>
    /// A board 7 wide by 8 high with 40 moves.
    /// </summary>
    public void Level338()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new int[] { Re, Ma,Gr,Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {30160,130010,1502,1501}));
        Restrictions.Add(new MovesRestriction(40));
        DefineStars(pas, 150, 200);

        // Row 2 is actF across all seven columns, and columns 0 and 6 stay actF down to row 7. A 3
        // by 3 block of wbT in rows 4 to 6 surrounds a wbD at row 5, column 3.
        BrickMatrix = new int[,]{

{act,act,act,act,act,  act,act,

 },
  {act,wbD,act,act,act,  wbDA,act,

 },
  {actF,actF,actF,actF,actF,  actF,actF,

 },
  {actF,act,act,act,act,  act,actF,

 },
  {actF,act,wbT,wbT,wbT,  act,actF,

 },
  {actF,act,wbT,wbD,wbT,  act,actF,

 },
  {actF,act,wbT,wbT,wbT,  act,actF,

 },
  {actF,act,act,act,act,  act,actF }};

        // The last row ends with a trailing comma after its seventh entry, which C# allows, so it
        // still has seven entries.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,0,Rn,Rn,Rn,  Sp,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,

 },
  {Rn,Fl,Fl,Fl,Fl,  Fl,Rn,

 },
  {Rn,Fl,Rn,Rn,Rn,  Fl,Rn,

 },
  {Rn,Fl,Rn,0,Rn,  Fl,Rn,

 },
  {Rn,Fl,Rn,Rn,Rn,  Fl,Rn,

 },
  {Rn,Fl,Fl,Fl,Fl,  Fl,Rn, }};
    }

    /// <summary>
    /// An 8 by 8 board with 16 moves that also sets ChancesOfAppearing.
    /// </summary>
    public void Level340()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };
        // Five values to match SpawnSet's five entries in count, adding up to 100 (4 × 23 + 8).
        ChancesOfAppearing = new int[] { 23, 23, 23, 8, 23 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 456, 455, 453 }));
        Restrictions.Add(new MovesRestriction(16));
        DefineStars(pas, 150, 200);

        // Row 4 is grs across the full width. It lies between rows 0 to 3, which mix sth, snoS and
        // act, and rows 5 to 7, which are all act.
        BrickMatrix = new int[,]{

{snoS,sth,snoS,act,act,  snoS,sth,snoS,

 },
  {sth,act,sth,act,act,  sth,act,sth,

 },
  {act,sth,act,sth,sth,  act,sth,act,

 },
  {sth,act,sth,act,act,  sth,act,sth,

 },
  {grs,grs,grs,grs,grs,  grs,grs,grs,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,
  }};

        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,
  }};
    }

    /// <summary>
    /// A board 6 wide by 8 high, using RacoonCondition with four entries.
    /// </summary>
    public void Level331()
    {
        Width = 6;
        Height = 8;
        // SpawnSet here is written as integer literals rather than the named values the other
        // levels use.
        SpawnSet = new int[] { 1000015, 1000013, 1000014, 1000011 };

        VictoryConditions.Add(new RacoonCondition(new int[] { 1, 4, 3, 5 }, 200));
        Restrictions.Add(new MovesRestriction(24));
        DefineStars(pas, 150, 200);

        // Rows 3 and 6 are full-width grs and grsF. Rows 4 to 7 all use the F-suffixed variants.
        BrickMatrix = new int[,]{

{snoS,snoS,snoS,snoS,snoS,  snoS,

 },
  {act,act,act,act,act,  act,

 },
  {act,act,act,act,act,  act,

 },
  {grs,grs,grs,grs,grs,  grs,

 },
  {actF,actF,actF,actF,actF,  actF,

 },
  {actF,actF,actF,actF,actF,  actF,

 },
  {grsF,grsF,grsF,grsF,grsF,  grsF,

 },
  {actF,actF,actF,actF,actF,  actF,
  }};

        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,
  }};
    }

    /// <summary>
    /// An 8 by 8 board with three order entries and 18 moves.
    /// </summary>
    public void Level339()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] {152,501,506}));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);

        // sno and grs cells sit in columns 0, 2, 5 and 7 of rows 3, 5 and 6. A 2 by 2 sth block
        // fills columns 3 and 4 of rows 2 and 3.
        BrickMatrix = new int[,]{

{act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,sth,sth,  act,act,act,

 },
  {sno,act,sno,sth,sth,  sno,act,sno,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {grs,act,grs,act,act,  grs,act,grs,

 },
  {grs,act,grs,act,act,  grs,act,grs,

 },
  {act,act,act,act,act,  act,act,act,
  }};

        // The two Ve entries, in columns 1 and 6 of row 5, fall on act cells between the grs
        // pairs.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Ve,Rn,Rn,Rn,  Rn,Ve,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,
  }};
    }

    /// <summary>
    /// 15 moves, the smallest move limit in this class, with six spawn values.
    /// </summary>
    public void Level335()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl,Re, Ma, Or, Gr };
        // Six values for six SpawnSet entries, adding up to 100 (4 × 22 + 2 × 6).
        ChancesOfAppearing = new int[] { 22, 22, 22,22, 6, 6 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 251, 256 }));
        Restrictions.Add(new MovesRestriction(15));
        DefineStars(pas, 150, 200);

        // Columns 0, 1, 6 and 7 hold snoS in row 0, sno in row 1, then actF in rows 2 to 5.
        BrickMatrix = new int[,]{

{snoS,snoS,act,act,act,  act,snoS,snoS,

 },
  {sno,sno,act,act,act,  act,sno,sno,

 },
  {actF,actF,act,act,act,  act,actF,actF,

 },
  {actF,actF,act,act,act,  act,actF,actF,

 },
  {actF,actF,act,act,act,  act,actF,actF,

 },
  {actF,actF,act,act,act,  act,actF,actF,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,
  }};

        // The outer column pairs get fixed values in rows 2 to 7: Re, Ye, Bl and Re on both sides,
        // then Gr on the left and Or on the right. The middle four columns stay Rn.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Re,Re,Rn,Rn,Rn,  Rn,Re,Re,

 },
  {Ye,Ye,Rn,Rn,Rn,  Rn,Ye,Ye,

 },
  {Bl,Bl,Rn,Rn,Rn,  Rn,Bl,Bl,

 },
  {Re,Re,Rn,Rn,Rn,  Rn,Re,Re,

 },
  {Gr,Gr,Rn,Rn,Rn,  Rn,Or,Or,

 },
  {Gr,Gr,Rn,Rn,Rn,  Rn,Or,Or,
  }};
    }

    /// <summary>
    /// An 8 by 8 board with a two-entry order list and 22 moves.
    /// </summary>
    public void Level336()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] {Or,Re,Bl,Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 403 }));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);

        // Row 0 is snoS across all eight columns, and every other cell is act.
        BrickMatrix = new int[,]{


{snoS,snoS,snoS,snoS,snoS,  snoS,snoS,snoS,

 },

  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,

 },
  {act,act,act,act,act,  act,act,act,
   }};

        // Rows 4 to 7 alternate Fl and Rn in a checkerboard, with Fl in column 0 on rows 4 and 6
        // and in column 1 on rows 5 and 7.
        ElementMatrix = new int[,]{

{Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Rn,Rn,Rn,Rn,Rn,  Rn,Rn,Rn,

 },
  {Fl,Rn,Fl,Rn,Fl,  Rn,Fl,Rn,

 },
  {Rn,Fl,Rn,Fl,Rn,  Fl,Rn,Fl,

 },
  {Fl,Rn,Fl,Rn,Fl,  Rn,Fl,Rn,

 },
  {Rn,Fl,Rn,Fl,Rn,  Fl,Rn,Fl,
  }};
    }
}
