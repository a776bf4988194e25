/*
 * Loads one level's setup per method into the LevelSettings instance it runs on. Each of the
 * twenty-one methods sets the grid size, a pool of spawn codes (in some levels with weights or
 * per-code counts), one victory condition, a move limit, star thresholds and two code grids. No
 * method calls another or reads a field, so they do not depend on each other and their order in
 * the class does not matter. Scalar and array fields are overwritten outright, but
 * VictoryConditions, Restrictions and MaxCountElementsOnField only receive Add calls, so they must
 * already be non-null when a method runs. In every method both matrix literals are Height blocks
 * of Width values, matching the first two assignments.
 */
using UnityEngine;

public partial class LevelSettings
{
    /// <summary>
    /// Level365 is one of two 7-row levels here. The layout starts with exactly as many 150013
    /// cells as the count paired with that code: three in row 1 and two in row 3, five in all.
    /// </summary>
    public void Level365()
    {
        // Width and Height must agree with the literals below. Each literal has 7 inner blocks of
        // 8 values, so GetLength(0) is 7 and GetLength(1) is 8. If one side is changed without the
        // other, the fields describe a different size than the arrays.
        this.Width = 8;
        this.Height = 7;
        // This method never assigns ChancesOfAppearing, so that field keeps whatever value the
        // instance already held when the method ran.
        this.SpawnSet = new int[]
        {
            15,
            150013,
            13,
            12,
            11
        };
        // Key 150013 is also the second SpawnSet entry. The count 5 matches the five 150013 cells
        // that ElementMatrix places below.
        this.MaxCountElementsOnField.Add(150013, 5);
        // The order array holds three codes, and the condition object receives the array exactly
        // as built here, in this order.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30040,
            602,
            605
        }));
        // 25 is the same move figure as Level379, the other 7-row level in this file.
        this.Restrictions.Add(new MovesRestriction(25));
        // Every level in this file passes the same three thresholds, 100, 150 and 200, in
        // ascending order.
        this.DefineStars(100, 150, 200);
        // Each row mirrors left to right, so [r,c] equals [r,7-c]: for example [2,1] and [2,6] are
        // both 102. A multi-dimensional initializer needs rows of equal length, so adding or
        // dropping one value in a block stops the file compiling.
        this.BrickMatrix = new int[,]
        {
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                102,
                102,
                102,
                102,
                101,
                102
            }
        };
        // 999999 fills every cell not given a specific code. The 30012 cells at [2,0], [2,7],
        // [6,1] and [6,6] mirror each other. Among the 150013 cells, [1,0] has no partner at
        // [1,7], so that set is not mirrored.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                150013,
                999999,
                150013,
                999999,
                999999,
                150013,
                999999,
                999999
            },
            {
                30012,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                150013,
                999999,
                999999,
                999999,
                999999,
                150013,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                30012,
                999999,
                999999,
                999999,
                999999,
                30012,
                999999
            }
        };
    }

    /// <summary>
    /// Level370 has no MaxCountElementsOnField entry and no ChancesOfAppearing, and all five spawn
    /// codes are two-digit values.
    /// </summary>
    public void Level370()
    {
        this.Width = 8;
        this.Height = 8;
        // The five codes are 11 and 13 to 16; 12 is left out.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            14,
            11
        };
        // Four order codes, the largest count any level in this file passes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            551,
            556,
            554,
            553
        }));
        // A 21-move limit.
        this.Restrictions.Add(new MovesRestriction(21));
        this.DefineStars(100, 150, 200);
        // The two 3-by-3 blocks of 109 sit at rows 0 to 2, columns 1 to 3, and at rows 5 to 7,
        // columns 4 to 6. A half turn, mapping [r,c] to [7-r,7-c], carries one block onto the
        // other. The lone 102 cells at [3,0] and [4,7] follow the same rule.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                109,
                109,
                109,
                101,
                101,
                101,
                101
            },
            {
                101,
                109,
                109,
                109,
                101,
                101,
                101,
                101
            },
            {
                101,
                109,
                109,
                109,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                109,
                109,
                109,
                101
            },
            {
                101,
                101,
                101,
                101,
                109,
                109,
                109,
                101
            },
            {
                101,
                101,
                101,
                101,
                109,
                109,
                109,
                101
            }
        };
        // 40002 flanks each 109 block: columns 0 and 4 in rows 0 to 2, and columns 3 and 7 in rows
        // 5 to 7. This keeps the same half-turn symmetry as BrickMatrix, for example [0,4] maps to
        // [7,3].
        this.ElementMatrix = new int[,]
        {
            {
                40002,
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999,
                40002
            },
            {
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999,
                40002
            },
            {
                999999,
                999999,
                999999,
                40002,
                999999,
                999999,
                999999,
                40002
            }
        };
    }

    /// <summary>
    /// The count of 3 for 150013 equals the three 150013 cells this layout places at the start.
    /// </summary>
    public void Level357()
    {
        this.Width = 8;
        this.Height = 8;
        // Here 150013 is the last of five codes, while in Level365 it is second; the
        // MaxCountElementsOnField key names the code itself, not its position.
        this.SpawnSet = new int[]
        {
            12,
            16,
            14,
            11,
            150013
        };
        this.MaxCountElementsOnField.Add(150013, 3);
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            150051,
            702,
            706,
            701
        }));
        // A 15-move limit.
        this.Restrictions.Add(new MovesRestriction(15));
        this.DefineStars(100, 150, 200);
        // All eight cells of the 2-by-2 corner squares are 102: rows 0, 1, 6 and 7 at columns 0
        // and 7. A second cluster of 102 runs through rows 2 to 5 between columns 1 and 6.
        this.BrickMatrix = new int[,]
        {
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                102,
                102,
                102,
                101
            },
            {
                101,
                102,
                102,
                102,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            }
        };
        // The three 150013 cells at [0,4], [1,1] and [2,0] all lie in the top three rows. Rows 3
        // to 7 hold only 999999.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                150013,
                999999,
                999999,
                999999
            },
            {
                999999,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// 150013 is neither in SpawnSet nor a MaxCountElementsOnField key in this level, yet
    /// ElementMatrix places four of them in the bottom-left 2-by-2.
    /// </summary>
    public void Level362()
    {
        this.Width = 8;
        this.Height = 8;
        // Only four codes; 12 and 15 are absent.
        this.SpawnSet = new int[]
        {
            16,
            13,
            14,
            11
        };
        // The first order code, 130010, is also the code ElementMatrix places at [7,7].
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            130010,
            706,
            701,
            703
        }));
        // A 20-move limit.
        this.Restrictions.Add(new MovesRestriction(20));
        this.DefineStars(100, 150, 200);
        // 113 fills rows 4 and 5 completely and spreads into rows 1 to 3, 6 and 7. The single 115
        // is at [7,7], the cell where ElementMatrix places 130010.
        this.BrickMatrix = new int[,]
        {
            {
                102,
                102,
                101,
                101,
                101,
                102,
                102,
                102
            },
            {
                102,
                101,
                101,
                101,
                113,
                113,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                113,
                113,
                113,
                102
            },
            {
                113,
                101,
                101,
                113,
                113,
                101,
                113,
                113
            },
            {
                113,
                113,
                113,
                113,
                113,
                113,
                113,
                113
            },
            {
                113,
                113,
                113,
                113,
                113,
                113,
                113,
                113
            },
            {
                101,
                101,
                113,
                113,
                113,
                113,
                101,
                101
            },
            {
                101,
                101,
                113,
                113,
                113,
                113,
                101,
                115
            }
        };
        // Only the bottom two rows hold codes: a 2-by-2 of 150013 at columns 0 and 1, and 130010
        // at [7,7]. The same pairing of 130010 with a 115 brick appears in Level368, Level374 and
        // Level385.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                150013,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                150013,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                130010
            }
        };
    }

    /// <summary>
    /// Level359 has the lowest move limit in this file, an all-101 BrickMatrix, and the densest
    /// starting ElementMatrix.
    /// </summary>
    public void Level359()
    {
        this.Width = 8;
        this.Height = 8;
        this.SpawnSet = new int[]
        {
            15,
            16,
            14,
            11
        };
        // Only two order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30090,
            2222
        }));
        // 12 is the lowest move count in this file.
        this.Restrictions.Add(new MovesRestriction(12));
        this.DefineStars(100, 150, 200);
        // All 64 entries are 101.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // Counted row by row, 30012 appears 9 times and 40002 appears 15 times, so 24 of the 64
        // cells are coded. There is no mirror symmetry, for example [0,6] and [0,7] are coded but
        // [0,1] and [0,0] are not.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012,
                40002
            },
            {
                999999,
                999999,
                30012,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                40002,
                999999,
                40002,
                30012,
                40002,
                999999
            },
            {
                30012,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                40002,
                999999,
                40002,
                999999,
                40002,
                40002,
                999999,
                40002
            },
            {
                30012,
                999999,
                40002,
                999999,
                999999,
                30012,
                999999,
                999999
            },
            {
                40002,
                40002,
                30012,
                999999,
                999999,
                40002,
                999999,
                30012
            }
        };
    }

    /// <summary>
    /// This is the only level in this file that adds a RacoonCondition instead of a
    /// FruitOrdersCondition.
    /// </summary>
    public void Level360()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes with 150013 last; 15 is not among them, although ElementMatrix places many 15
        // cells.
        this.SpawnSet = new int[]
        {
            16,
            13,
            14,
            11,
            12,
            150013
        };
        // The count of 2 equals the two 150013 cells placed at [2,6] and [4,3].
        this.MaxCountElementsOnField.Add(150013, 2);
        // RacoonCondition receives an array of three values plus a separate 195; nothing else from
        // this method is passed to it.
        this.VictoryConditions.Add(new RacoonCondition(new int[]
        {
            6,
            4,
            5
        }, 195));
        // A 22-move limit.
        this.Restrictions.Add(new MovesRestriction(22));
        this.DefineStars(100, 150, 200);
        // 106 fills rows 6 and 7 and surrounds a 101 region. That region is five columns wide in
        // rows 0 and 1, four in rows 2 and 3, three in row 4 and two in row 5.
        this.BrickMatrix = new int[,]
        {
            {
                106,
                101,
                101,
                101,
                101,
                101,
                106,
                106
            },
            {
                106,
                106,
                101,
                101,
                101,
                101,
                101,
                106
            },
            {
                106,
                106,
                106,
                101,
                101,
                101,
                101,
                106
            },
            {
                106,
                106,
                101,
                101,
                101,
                101,
                106,
                106
            },
            {
                106,
                106,
                101,
                101,
                101,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                101,
                101,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                106,
                106,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                106,
                106,
                106,
                106,
                106
            }
        };
        // Every 15 sits on a 106 cell of BrickMatrix, and both 150013 cells sit on 101 cells.
        // Level384 keeps the same split, with 13 in place of 15.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                15,
                15
            },
            {
                15,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                15,
                999999,
                999999,
                999999,
                150013,
                15
            },
            {
                999999,
                15,
                999999,
                999999,
                999999,
                999999,
                999999,
                15
            },
            {
                15,
                15,
                999999,
                150013,
                999999,
                999999,
                15,
                999999
            },
            {
                15,
                999999,
                15,
                999999,
                999999,
                15,
                999999,
                999999
            },
            {
                999999,
                15,
                15,
                999999,
                15,
                15,
                999999,
                15
            },
            {
                15,
                15,
                999999,
                15,
                15,
                999999,
                15,
                999999
            }
        };
    }

    /// <summary>
    /// Level367 has the largest starting group of one code in this file: a full row of eight
    /// 150013.
    /// </summary>
    public void Level367()
    {
        this.Width = 8;
        this.Height = 8;
        // Five codes, 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            12,
            13,
            11,
            150013
        };
        // 8 matches the eight 150013 cells in row 7 of ElementMatrix, the highest count used here.
        this.MaxCountElementsOnField.Add(150013, 8);
        // Three order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30100,
            150101,
            605
        }));
        // A 20-move limit.
        this.Restrictions.Add(new MovesRestriction(20));
        this.DefineStars(100, 150, 200);
        // 102 appears only in rows 2 and 4: columns 2 to 5 in row 2, and columns 2 and 5 in row 4.
        // Every other entry is 101.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                102,
                102,
                102,
                102,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // Row 6 is all 30012 and row 7 is all 150013. The only other codes are the 30012 cells at
        // [3,3] and [3,4], in the row between the two 102 rows of BrickMatrix.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                30012,
                30012,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                30012,
                30012,
                30012,
                30012,
                30012,
                30012,
                30012
            },
            {
                150013,
                150013,
                150013,
                150013,
                150013,
                150013,
                150013,
                150013
            }
        };
    }

    /// <summary>
    /// Level364 is the shortest grid here at five rows, and both matrix literals have exactly five
    /// blocks to match.
    /// </summary>
    public void Level364()
    {
        this.Width = 8;
        this.Height = 5;
        // Four codes, two of two digits and two of six digits.
        this.SpawnSet = new int[]
        {
            15,
            13,
            120014,
            120011
        };
        // Two order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            1665,
            1663
        }));
        // A 24-move limit.
        this.Restrictions.Add(new MovesRestriction(24));
        this.DefineStars(100, 150, 200);
        // All 40 entries are 101.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // All 40 entries are 999999; no cell starts with any other code.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level368 has the highest move limit in this file, 35.
    /// </summary>
    public void Level368()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes with 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            14,
            11,
            150013
        };
        // The count of 2 equals the two 150013 cells placed at [2,3] and [6,1].
        this.MaxCountElementsOnField.Add(150013, 2);
        // Three order codes; the second, 130010, is also placed at [1,6].
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30040,
            130010,
            801
        }));
        // 35 is the highest move count in this file.
        this.Restrictions.Add(new MovesRestriction(35));
        this.DefineStars(100, 150, 200);
        // 106 runs down column 4 from row 2 to row 7, with extra 106 cells at [1,5], [5,2], [5,5],
        // [6,3] and [6,5]. The only 115 is at [1,6].
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                106,
                115,
                101
            },
            {
                101,
                101,
                101,
                101,
                106,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                106,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                106,
                101,
                101,
                101
            },
            {
                101,
                101,
                106,
                101,
                106,
                106,
                101,
                101
            },
            {
                101,
                101,
                101,
                106,
                106,
                106,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                106,
                101,
                101,
                101
            }
        };
        // 130010 sits on the 115 brick at [1,6]. 30012 runs down column 7 at rows 1, 3, 4 and 6.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                130010,
                30012
            },
            {
                999999,
                999999,
                999999,
                150013,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level375 pairs a 109 block in BrickMatrix with a 30012 outline in ElementMatrix.
    /// </summary>
    public void Level375()
    {
        this.Width = 8;
        this.Height = 8;
        // Four codes; 12 and 16 are absent.
        this.SpawnSet = new int[]
        {
            15,
            13,
            14,
            11
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30140,
            222,
            1005,
            1003
        }));
        // A 19-move limit.
        this.Restrictions.Add(new MovesRestriction(19));
        this.DefineStars(100, 150, 200);
        // 109 fills rows 4 to 6, columns 1 to 6. 102 lines columns 1 and 6 in rows 0 to 2, columns
        // 0 and 7 in rows 5 to 7, and row 7 except columns 3 and 4. The whole grid mirrors left to
        // right.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                109,
                109,
                109,
                109,
                109,
                109,
                101
            },
            {
                102,
                109,
                109,
                109,
                109,
                109,
                109,
                102
            },
            {
                102,
                109,
                109,
                109,
                109,
                109,
                109,
                102
            },
            {
                102,
                102,
                102,
                101,
                101,
                102,
                102,
                102
            }
        };
        // 30012 traces a U over columns 1 to 6, rows 3 to 6, covering the left, right and bottom
        // edges of the 109 block. 40002 takes [3,0], [3,7], [4,0], [4,7], [7,3] and [7,4].
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                30012,
                30012,
                999999,
                999999,
                30012,
                30012,
                40002
            },
            {
                40002,
                30012,
                999999,
                999999,
                999999,
                999999,
                30012,
                40002
            },
            {
                999999,
                30012,
                999999,
                999999,
                999999,
                999999,
                30012,
                999999
            },
            {
                999999,
                30012,
                30012,
                30012,
                30012,
                30012,
                30012,
                999999
            },
            {
                999999,
                999999,
                999999,
                40002,
                40002,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level379 is the second 7-row level; both literals have seven blocks.
    /// </summary>
    public void Level379()
    {
        this.Width = 8;
        this.Height = 7;
        // Six codes, the full 11 to 16 range except 16, plus 150013.
        this.SpawnSet = new int[]
        {
            15,
            12,
            13,
            14,
            11,
            150013
        };
        // The count of 5 equals the five 150013 cells at [0,1], [0,3], [1,2], [3,3] and [4,1].
        this.MaxCountElementsOnField.Add(150013, 5);
        // Two order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30080,
            605
        }));
        // A 25-move limit.
        this.Restrictions.Add(new MovesRestriction(25));
        this.DefineStars(100, 150, 200);
        // Rows 1, 3 and 5 have 102 at columns 0, 1, 6 and 7. The even rows are all 101.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // 30012 sits at columns 0 and 7 of every even row, on the 101 rows between the 102 pairs.
        // The 150013 cells are scattered without symmetry.
        this.ElementMatrix = new int[,]
        {
            {
                30012,
                150013,
                999999,
                150013,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                150013,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                150013,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            }
        };
    }

    /// <summary>
    /// Level372's layout is symmetric on both axes in each matrix.
    /// </summary>
    public void Level372()
    {
        this.Width = 8;
        this.Height = 8;
        // Five codes; 14 is absent.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            12,
            11
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30120,
            602,
            455,
            453
        }));
        // A 24-move limit.
        this.Restrictions.Add(new MovesRestriction(24));
        this.DefineStars(100, 150, 200);
        // Just four 102 cells, at [1,2], [1,5], [6,2] and [6,5]; row r equals row 7-r and column c
        // equals column 7-c.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // In rows 2 to 5 the outer column pairs, 0-1 and 6-7, stack 30012 above and below a 2-by-2
        // of 40002. A central 2-by-2 of 30012 sits at rows 3-4, columns 3-4. Row r matches row
        // 7-r, and each row mirrors left to right.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                30012,
                999999,
                999999,
                999999,
                999999,
                30012,
                30012
            },
            {
                40002,
                40002,
                999999,
                30012,
                30012,
                999999,
                40002,
                40002
            },
            {
                40002,
                40002,
                999999,
                30012,
                30012,
                999999,
                40002,
                40002
            },
            {
                30012,
                30012,
                999999,
                999999,
                999999,
                999999,
                30012,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level382 is the only level here whose ElementMatrix places no code at all.
    /// </summary>
    public void Level382()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes, two of them six-digit values in the middle.
        this.SpawnSet = new int[]
        {
            15,
            16,
            80012,
            80011,
            14,
            11
        };
        // One weight per SpawnSet entry, paired by position: 15 and 16 get 21 each, 80012 gets 9,
        // 80011 gets 7, and 14 and 11 get 21 each. The six weights total 21+21+9+7+21+21 = 100,
        // and both arrays hold six values.
        this.ChancesOfAppearing = new int[]
        {
            21,
            21,
            9,
            7,
            21,
            21
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            80020,
            501,
            504,
            506
        }));
        // A 17-move limit.
        this.Restrictions.Add(new MovesRestriction(17));
        this.DefineStars(100, 150, 200);
        // 116 fills row 0 except columns 3 and 4. 778 is at [1,0], [1,1], [1,6], [1,7], [2,0] and
        // [2,7]. 109 forms widening corners in rows 5 to 7. Every row mirrors left to right.
        this.BrickMatrix = new int[,]
        {
            {
                116,
                116,
                116,
                101,
                101,
                116,
                116,
                116
            },
            {
                778,
                778,
                101,
                101,
                101,
                101,
                778,
                778
            },
            {
                778,
                101,
                101,
                101,
                101,
                101,
                101,
                778
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                109,
                101,
                101,
                101,
                101,
                101,
                101,
                109
            },
            {
                109,
                109,
                101,
                101,
                101,
                101,
                109,
                109
            },
            {
                109,
                109,
                109,
                101,
                101,
                109,
                109,
                109
            }
        };
        // All 64 entries are 999999.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level374 is the only level here that places 0 in ElementMatrix.
    /// </summary>
    public void Level374()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes with 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            14,
            11,
            150013
        };
        // The count paired with 150013 is 3, while ElementMatrix places four 150013 cells in the
        // 2-by-2 at rows 3-4, columns 3-4.
        this.MaxCountElementsOnField.Add(150013, 3);
        // Three order codes, the first being 130050.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            130050,
            150051,
            354
        }));
        // A 24-move limit.
        this.Restrictions.Add(new MovesRestriction(24));
        this.DefineStars(100, 150, 200);
        // 115 sits at five cells: [2,0], [4,7], [6,0], [6,3] and [7,7]. 114 is at [7,1] and [7,4].
        // 102 forms vertical pairs in column 3, rows 1-2, and in column 4, rows 5-6.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                102,
                101,
                101,
                101,
                101
            },
            {
                115,
                101,
                101,
                102,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                115
            },
            {
                101,
                101,
                101,
                101,
                102,
                101,
                101,
                101
            },
            {
                115,
                101,
                101,
                115,
                102,
                101,
                101,
                101
            },
            {
                101,
                114,
                101,
                101,
                114,
                101,
                101,
                115
            }
        };
        // Each 115 brick cell carries 130010, and each 114 brick cell carries 0. Those two 0
        // entries are the only zeros in this file.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                130010,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                150013,
                150013,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                150013,
                150013,
                999999,
                999999,
                130010
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                130010,
                999999,
                999999,
                130010,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                0,
                999999,
                999999,
                0,
                999999,
                999999,
                130010
            }
        };
    }

    /// <summary>
    /// Level378 is the only level here that uses 110 in BrickMatrix and 110010 in ElementMatrix.
    /// </summary>
    public void Level378()
    {
        this.Width = 8;
        this.Height = 8;
        // Four codes with 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            13,
            12,
            150013
        };
        // The count of 2 equals the two 150013 cells placed at [0,3] and [2,6].
        this.MaxCountElementsOnField.Add(150013, 2);
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            80010,
            602,
            605,
            603
        }));
        // A 13-move limit, shared with Level385.
        this.Restrictions.Add(new MovesRestriction(13));
        this.DefineStars(100, 150, 200);
        // 102 forms diagonal bands toward the top-left and bottom-right corners. The single 110 is
        // at [4,2].
        this.BrickMatrix = new int[,]
        {
            {
                102,
                102,
                102,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                101,
                102,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                102,
                102,
                101,
                101,
                101,
                101
            },
            {
                101,
                102,
                102,
                102,
                101,
                102,
                102,
                101
            },
            {
                101,
                101,
                110,
                101,
                101,
                102,
                102,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                102,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                102,
                102,
                102
            }
        };
        // 110010 is at [6,2], in the same column as the 110 brick at [4,2] but two rows lower.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                150013,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                150013,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                110010,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level384 keeps a single order code, a reduced weight on 13, and the same 13/150013 split
    /// over bricks as Level360.
    /// </summary>
    public void Level384()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes with 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            16,
            12,
            13,
            11,
            150013
        };
        // Weights pair by position: 15, 16, 12 and 11 get 22 each, while 13 and 150013 get 6 each.
        // 22·4 + 6·2 = 100.
        this.ChancesOfAppearing = new int[]
        {
            22,
            22,
            22,
            6,
            22,
            6
        };
        // The count paired with 150013 is 5, while ElementMatrix places six 150013 cells: two each
        // in rows 4, 5 and 6.
        this.MaxCountElementsOnField.Add(150013, 5);
        // A single order code.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            403
        }));
        // A 20-move limit.
        this.Restrictions.Add(new MovesRestriction(20));
        this.DefineStars(100, 150, 200);
        // 106 covers most cells. 101 appears only at columns 2 to 5 of rows 0 to 2, and at [4,3],
        // [4,4], [5,1], [5,6], [6,2] and [6,5].
        this.BrickMatrix = new int[,]
        {
            {
                106,
                106,
                101,
                101,
                101,
                101,
                106,
                106
            },
            {
                106,
                106,
                101,
                101,
                101,
                101,
                106,
                106
            },
            {
                106,
                106,
                101,
                101,
                101,
                101,
                106,
                106
            },
            {
                106,
                106,
                106,
                106,
                106,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                101,
                101,
                106,
                106,
                106
            },
            {
                106,
                101,
                106,
                106,
                106,
                106,
                101,
                106
            },
            {
                106,
                106,
                101,
                106,
                106,
                101,
                106,
                106
            },
            {
                106,
                106,
                106,
                106,
                106,
                106,
                106,
                106
            }
        };
        // Every 150013 sits on a 101 brick cell and every 13 on a 106 cell. The top four rows are
        // empty, and each of the bottom four mirrors left to right.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                13,
                13,
                999999,
                150013,
                150013,
                999999,
                13,
                13
            },
            {
                999999,
                150013,
                13,
                999999,
                999999,
                13,
                150013,
                999999
            },
            {
                13,
                13,
                150013,
                13,
                13,
                150013,
                13,
                13
            },
            {
                13,
                13,
                999999,
                13,
                13,
                999999,
                13,
                13
            }
        };
    }

    /// <summary>
    /// Level371 is the only level with 150013 in SpawnSet but no MaxCountElementsOnField entry; it
    /// gives that code a low weight instead.
    /// </summary>
    public void Level371()
    {
        this.Width = 8;
        this.Height = 8;
        // Five codes with 150013 last.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            12,
            150013
        };
        // 15, 16, 13 and 12 get 24 each and 150013 gets 4, for a total of 24·4 + 4 = 100.
        this.ChancesOfAppearing = new int[]
        {
            24,
            24,
            24,
            24,
            4
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30070,
            802,
            150081,
            803
        }));
        // A 30-move limit, shared with Level381.
        this.Restrictions.Add(new MovesRestriction(30));
        this.DefineStars(100, 150, 200);
        // 102 zigzags down columns 3 and 4: column 4 in rows 0, 2, 4 and 6, column 3 in rows 1, 5
        // and 7, and both columns in row 3. 106 fills columns 0 to 2 and 5 to 7 of rows 5 to 7.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                102,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                102,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                102,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                102,
                102,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                102,
                101,
                101,
                101
            },
            {
                106,
                106,
                106,
                102,
                101,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                101,
                102,
                106,
                106,
                106
            },
            {
                106,
                106,
                106,
                102,
                101,
                106,
                106,
                106
            }
        };
        // In every row except 3, 30012 takes whichever of columns 3 and 4 is a 101 brick beside
        // the 102. Row 3, with both columns 102, gets no 30012. Rows 5 to 7 preplace two-digit
        // codes on every 106 cell; the 14 at [7,6] is not one of this level's SpawnSet codes.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                30012,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                30012,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                30012,
                999999,
                999999,
                150013,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                30012,
                999999,
                999999,
                999999,
                999999
            },
            {
                15,
                13,
                12,
                999999,
                30012,
                13,
                15,
                13
            },
            {
                12,
                13,
                16,
                30012,
                999999,
                16,
                15,
                12
            },
            {
                16,
                15,
                13,
                999999,
                30012,
                12,
                14,
                16
            }
        };
    }

    /// <summary>
    /// Level381 gives ElementMatrix a half-turn symmetry that BrickMatrix does not share.
    /// </summary>
    public void Level381()
    {
        this.Width = 8;
        this.Height = 8;
        // Four codes; 12 and 14 are absent.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            11
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30160,
            162,
            1285,
            903
        }));
        // A 30-move limit.
        this.Restrictions.Add(new MovesRestriction(30));
        this.DefineStars(100, 150, 200);
        // 102 forms a staircase triangle at the top right, from four cells in row 0 down to one in
        // row 3, and another at the bottom left over rows 5 to 7.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                102,
                102,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                102,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                102,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                102,
                102,
                101,
                101,
                101,
                101,
                101
            }
        };
        // 3-by-3 blocks of 30012 fill the top-left and bottom-right corners, with 40002 at [0,0]
        // and [7,7]. Mapping [r,c] to [7-r,7-c] leaves this grid unchanged; BrickMatrix has no
        // such symmetry, since row 7 has three 102 cells but row 0 has four.
        this.ElementMatrix = new int[,]
        {
            {
                40002,
                30012,
                30012,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                30012,
                30012,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                30012,
                30012,
                30012,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                30012,
                30012,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                30012,
                30012,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                30012,
                30012,
                40002
            }
        };
    }

    /// <summary>
    /// Level385 has mirrored bricks but an unmirrored element layout.
    /// </summary>
    public void Level385()
    {
        this.Width = 8;
        this.Height = 8;
        // Four codes; 12 and 14 are absent.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            11
        };
        // Four order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30020,
            62,
            130020,
            505
        }));
        // A 13-move limit.
        this.Restrictions.Add(new MovesRestriction(13));
        this.DefineStars(100, 150, 200);
        // 102 lines most of the border, and the two 115 cells sit at [7,2] and [7,5]. Each row
        // mirrors left to right.
        this.BrickMatrix = new int[,]
        {
            {
                102,
                102,
                101,
                102,
                102,
                101,
                102,
                102
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                102,
                102,
                115,
                102,
                102,
                115,
                102,
                102
            }
        };
        // 130010 sits on each 115 brick. 40002 is at [2,0] and [5,0] and 30012 at [2,7] and [5,7],
        // so this grid is not mirrored even though BrickMatrix is.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                30012
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                130010,
                999999,
                999999,
                130010,
                999999,
                999999
            }
        };
    }

    /// <summary>
    /// Level383 is one of two levels here with only one order code.
    /// </summary>
    public void Level383()
    {
        this.Width = 8;
        this.Height = 8;
        // Six codes, ending with two six-digit values.
        this.SpawnSet = new int[]
        {
            15,
            16,
            13,
            11,
            120013,
            120016
        };
        // Weights pair by position: 15 and 11 get 25, 16 and 13 get 13, 120013 and 120016 get 12.
        // 25+13+13+25+12+12 = 100.
        this.ChancesOfAppearing = new int[]
        {
            25,
            13,
            13,
            25,
            12,
            12
        };
        // A single order code.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            2002
        }));
        // A 25-move limit.
        this.Restrictions.Add(new MovesRestriction(25));
        this.DefineStars(100, 150, 200);
        // 102 appears only at the side edges of rows 2 to 4: [2,0], [2,7], [3,0], [3,1], [3,6],
        // [3,7], [4,0] and [4,7].
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                102,
                102
            },
            {
                102,
                101,
                101,
                101,
                101,
                101,
                101,
                102
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            }
        };
        // 40002 forms two mirrored chevrons over rows 1 to 5, stepping from column 0 to column 2
        // and back, and from column 7 to column 5 and back. 100011 fills [7,1], [7,3], [7,4] and
        // [7,6]; no other level here uses it.
        this.ElementMatrix = new int[,]
        {
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                40002
            },
            {
                999999,
                40002,
                999999,
                999999,
                999999,
                999999,
                40002,
                999999
            },
            {
                999999,
                999999,
                40002,
                999999,
                999999,
                40002,
                999999,
                999999
            },
            {
                999999,
                40002,
                999999,
                999999,
                999999,
                999999,
                40002,
                999999
            },
            {
                40002,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                40002
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                100011,
                999999,
                100011,
                100011,
                999999,
                100011,
                999999
            }
        };
    }

    /// <summary>
    /// Level373 is the only level here with two MaxCountElementsOnField entries, both for two-digit
    /// codes.
    /// </summary>
    public void Level373()
    {
        this.Width = 8;
        this.Height = 8;
        // Five codes with 13 last.
        this.SpawnSet = new int[]
        {
            15,
            16,
            14,
            11,
            13
        };
        // 15, 16 and 14 get 30 each, and 11 and 13 get 5 each: 30·3 + 5·2 = 100.
        this.ChancesOfAppearing = new int[]
        {
            30,
            30,
            30,
            5,
            5
        };
        // Keys 11 and 13 are the two codes given weight 5 above, and each is paired with the count
        // 5.
        this.MaxCountElementsOnField.Add(11, 5);
        this.MaxCountElementsOnField.Add(13, 5);
        // Three order codes.
        this.VictoryConditions.Add(new FruitOrdersCondition(new int[]
        {
            30080,
            121,
            123
        }));
        // A 15-move limit.
        this.Restrictions.Add(new MovesRestriction(15));
        this.DefineStars(100, 150, 200);
        // 102 forms vertical pairs at columns 2 and 5 in rows 0-1, horizontal pairs at columns 3-4
        // in rows 2 and 4, and corner groups in rows 6 and 7. Each row mirrors left to right.
        this.BrickMatrix = new int[,]
        {
            {
                101,
                101,
                102,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                102,
                101,
                101,
                102,
                101,
                101
            },
            {
                101,
                101,
                101,
                102,
                102,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                102,
                102,
                101,
                101,
                101
            },
            {
                101,
                101,
                101,
                101,
                101,
                101,
                101,
                101
            },
            {
                101,
                102,
                101,
                101,
                101,
                101,
                102,
                101
            },
            {
                102,
                102,
                101,
                101,
                101,
                101,
                102,
                102
            }
        };
        // The layout places six 13 cells, in columns 0 and 7 of rows 0, 4 and 5, and six 11 cells,
        // in columns 3 and 4 of rows 1, 6 and 7. 30012 sits at [3,3] and [3,4], between the two
        // 102 rows, and flanks the bottom 11 cells in rows 6 and 7.
        this.ElementMatrix = new int[,]
        {
            {
                13,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                13
            },
            {
                999999,
                999999,
                999999,
                11,
                11,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999
            },
            {
                999999,
                999999,
                999999,
                30012,
                30012,
                999999,
                999999,
                999999
            },
            {
                13,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                13
            },
            {
                13,
                999999,
                999999,
                999999,
                999999,
                999999,
                999999,
                13
            },
            {
                30012,
                999999,
                30012,
                11,
                11,
                30012,
                999999,
                30012
            },
            {
                999999,
                999999,
                30012,
                11,
                11,
                30012,
                999999,
                999999
            }
        };
    }
}
