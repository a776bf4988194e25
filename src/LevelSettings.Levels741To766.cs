/*
 * Fills in one puzzle board per public method on this shared LevelSettings instance. Each method
 * takes no arguments, returns nothing and leaves its result in the instance's state: the board
 * size, the pool new cells are drawn from, one victory condition, one MovesRestriction, three star
 * thresholds and two starting grids. Width and Height are set first. Every BrickMatrix and
 * ElementMatrix literal has Height rows of Width entries, so each cell has exactly one entry in
 * both grids. VictoryConditions and Restrictions are appended to with Add, while Width, Height,
 * SpawnSet and both matrices are overwritten by assignment.
 */
using UnityEngine;

public partial class LevelSettings
{
    /// <summary>
    /// Eight-by-eight board with a diamond of grs cells framed by sth. It has a ten-move limit, the
    /// smallest literal move count among these methods.
    /// </summary>
    public void Level745()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Re, Bl, Gr };
        
        // Appended with Add rather than assigned, unlike Width, Height, SpawnSet and the matrices,
        // which this method overwrites.
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            220060,
            752,751,
            753
        }));
        Restrictions.Add(new MovesRestriction(10));
        
        // The thresholds rise 100, 150, 200, and every method in this file passes these same three
        // values.
        DefineStars(100,150,200);

        // The inner braces are rows, the first dimension of the rectangular array. Here there are
        // 8 rows matching Height, each with 8 entries matching Width. ElementMatrix below has the
        // same shape, so index [r, c] names the same cell in both grids.
        BrickMatrix = new[,]
        {
            { act, act, act, sth, sth, act, act, act},
            { act, act, sth, grs, grs, sth, act, act},
            { act, sth, grs, grs, grs, grs, sth, act},
            { sth, grs, grs, grs, grs, grs, grs, sth},
            { act, sth, grs, grs, grs, grs, sth, act},
            { act, act, sth, grs, grs, sth, act, act},
            { act, act, act, sth, sth, act, act, act},
            { act, act, act, sth, sth, act, act, act},
        };
        // Preset values fill only the upper corners outside the diamond. Each Se sits on the act
        // cell just outside the sth border: row 0 columns 2 and 5, row 1 columns 1 and 6, row 2
        // columns 0 and 7. Gr and BYe fill the corners beyond them, and every other cell holds Rn.
        ElementMatrix = new[,]
        {
            { Gr, BYe, Se, Rn, Rn, Se, BYe, Gr },
            { BYe, Se, Rn, Rn, Rn, Rn, Se, BYe },
            { Se, Rn, Rn, Rn, Rn, Rn, Rn, Se },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Board with a diagonal band of act between sth corners. Its two wb-prefixed bricks are wbDAWh
    /// in the top-right corner and wbD at row 6 column 0. ElementMatrix puts Sp and Sh in opposite
    /// corners.
    /// </summary>
    public void Level741()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        
        // Sh appears both in this order list, among plain numbers, and in the starting grid at row
        // 7 column 0.
        VictoryConditions.Add(new FruitOrdersCondition(new []{ 
            30040, 
            Sh,
            1306,1303
        }));
        Restrictions.Add(new MovesRestriction(18));
        
        DefineStars(100,150,200);

        // Three cells hold a literal 0 instead of a named brick: row 0 column 6, and row 1 columns
        // 6 and 7, all next to the wbDAWh corner.
        BrickMatrix = new[,]
        {
            { sth, sth, sth , act, act, act, 0, wbDAWh},
            { sth, sth, act, act, act, act, 0, 0},
            { sth, act, act, act, act, act, actF, actF},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, sth},
            { actF, actF, act, act, act, act, sth, sth},
            { wbD, actF, act, act, sth, sth, sth, sth},
            { act, actF, act, sth, sth, sth, sth, sth},
        };
        // Fl runs down the main diagonal from row 2 column 2 to row 5 column 5, inside the act
        // band. Sp sits on the wbDAWh cell.
        ElementMatrix = new[,]
        {
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sp },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Fl, Rn, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Fl, Rn, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Fl, Rn, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn },
            { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
            { Sh, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
        };
    }
    /// <summary>
    /// Left-right symmetric board: the act area narrows between sth sides and widens again. Four
    /// hay cells lie on the bottom row at columns 1, 2, 5 and 6, and two Sh are preset at row 1
    /// columns 1 and 6.
    /// </summary>
    public void Level744()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Re, Ma, Gr, Bl };
        
        // The comma after the last entry is legal in a C# array initializer and adds no element,
        // so this list holds four values: 180020, 702, 705 and 703.
        VictoryConditions.Add(new FruitOrdersCondition(new []{ 
            180020,
            702 ,705,
            703         ,                
        }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(100,150,200);

        BrickMatrix = new[,]
        {
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, act, act, act, act, act, act, sth},
            { act, hay, hay, act, act, hay, hay, act}
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Sh, Rn, Rn, Rn, Rn, Sh, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }    
    /// <summary>
    /// A sth ring spanning rows 1 to 6 encloses a 4-by-4 block whose top row is actS. Fl, Gr and Or
    /// are preset inside the block. Four Ve cells sit diagonally outside the ring's corners, at
    /// rows 1 and 6, columns 1 and 6.
    /// </summary>
    public void Level742()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Or, Re, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30100,
            751,
            756,
            753
        }));
        Restrictions.Add(new MovesRestriction(Or));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, sth, sth, act, act, act},
            { act, act, sth, sth, sth, sth, act, act},
            { act, sth, actS, actS, actS, actS, sth, act},
            { act, sth, act, act, act, act, sth, act},
            { act, sth, act, act, act, act, sth, act},
            { act, sth, act, act, act, act, sth, act},
            { act, act, sth, sth, sth, sth, act, act},
            { act, act, act, act, act, act, act, act},
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
            {Rn, Rn, Fl, Gr, Gr, Fl, Rn, Rn},
            {Rn, Rn, Fl, Or, Or, Fl, Rn, Rn},
            {Rn, Rn, Fl, Gr, Gr, Fl, Rn, Rn},
            {Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn},
            {Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }

   
    /// <summary>
    /// Board with a sth staircase in each of the top-left and bottom-right corners. Ve runs
    /// diagonally from row 0 column 2 to row 5 column 7, and each Ve sits immediately to the right
    /// of a sth cell. A diamond of Ye, Bl and FrR surrounds an Fl at row 5 column 2.
    /// </summary>
    public void Level750()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Re, Ma, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30010,
            1002,
            1004,
            753                        
        }));
        Restrictions.Add(new MovesRestriction(17));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, sth, act, act, act, act, act, act},
            { sth, sth, sth, act, act, act, act, act},
            { sth, sth, sth, sth, act, act, act, act},
            { sth, actS, actF, actS, sth, act, act, act},
            { actS, actF, act, actF, act, sth, act, act},            
            { actF, act, act, act, actF, sth, sth, act},
            { act, actF, act, actF, act, sth, sth, sth},
            { sth, act, actF, act, sth, sth, sth, sth}
        };
        // The diamond lines up with the bricks. All eight actF cells hold Bl, for example (3,2),
        // (4,1) and (7,2). All three actS cells, (3,1), (3,3) and (4,0), hold Ye. The four FrR
        // cells around the centre sit on plain act.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Ve, Rn, Rn, Rn},
            {Rn, Ye, Bl, Ye, Rn, Ve, Rn, Rn},
            {Ye, Bl, FrR, Bl, Ye, Rn, Ve, Rn},
            {Bl, FrR, Fl, FrR, Bl, Rn, Rn, Ve},
            {Rn, Bl, FrR, Bl, Ye, Rn, Rn, Rn},
            {Rn, Ye, Bl, Ye, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Board cut by sth cells along the anti-diagonals where row + column equals 5 and 10. The only
    /// actS cell is at row 4 column 7.
    /// </summary>
    public void Level752()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30100,
            1201,
            405,
            406
        }));
        Restrictions.Add(new MovesRestriction(Or));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, act, act, act, sth, sth},
            { act, act, act, act, sth, act, act, sth},
            { act, act, act, sth, act, act, act, act},
            { act, act, sth, act, act, act, act, sth},
            { act, sth, act, act, act, act, sth, actS},
            { act, act, act, act, act, sth, act, act},
            { sth, act, act, act, sth, act, act, act},
            { sth, sth, act, sth, act, act, act, act},
        };
        // Fl sits on the anti-diagonals row + column = 4 and 9, one step up-left of the sth lines,
        // plus one extra Fl at (7,7). Ve fills two short diagonal runs: one in the top-right,
        // (0,5) to (2,7), and one in the bottom-left, (5,0) to (7,2).
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Fl, Ve, Rn, Rn},
            {Rn, Rn, Rn, Fl, Rn, Rn, Ve, Rn},
            {Rn, Rn, Fl, Rn, Rn, Rn, Rn, Ve},
            {Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
            {Fl, Rn, Rn, Rn, Rn, Fl, Rn, Rn},
            {Ve, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
            {Rn, Ve, Rn, Fl, Rn, Rn, Rn, Rn},
            {Rn, Rn, Ve, Rn, Rn, Rn, Rn, Fl},
        };
    }      
    /// <summary>
    /// Seven-wide board with sth pinching both sides at rows 3 and 4.
    /// </summary>
    public void Level749()
    {
        Width = 7;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Ma, Bl};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30160,
            10,
            1254,
            1255            
        }));
         
        Restrictions.Add(new MovesRestriction(Ma));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, sth},
            { sth, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
        };
        // This grid is mirror-symmetric both left-right and top-bottom. Fl forms a triangle in the
        // top three rows and a matching one in the bottom three, and each outer row has a 0 in its
        // middle column, column 3.
        ElementMatrix = new[,]
        {
            {Rn, Fl, Fl, 0, Fl, Fl, Rn},
            {Rn, Rn, Fl, Fl, Fl, Rn, Rn},
            {Rn, Rn, Rn, Fl, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Fl, Rn, Rn, Rn},
            {Rn, Rn, Fl, Fl, Fl, Rn, Rn},
            {Rn, Fl, Fl, 0, Fl, Fl, Rn},
        };
    }
    
    /// <summary>
    /// Seven-wide board laid out as a checkerboard. Mud cells fill rows 1 to 3 and grs cells fill
    /// rows 4 to 7, always where row + column is even, with act between them. The wbDA cell (2,3)
    /// and the wbD cell (6,3) take odd-parity cells in the middle column.
    /// </summary>
    public void Level748()
    {
        Width = 7;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Re, Bl, Gs};
        // The cap on Gs is 2, the same number as the Gs the starting grid places on the mud cells
        // at row 1 columns 1 and 5.
        MaxCountElementsOnField.Add(Gs,2);
        // Sp, named in this order list, is also preset on the wbDA cell at row 2 column 3.
        VictoryConditions.Add(new FruitOrdersCondition(new []{ 
            Sp,
            855,
            853
        }));
        
        Restrictions.Add(new MovesRestriction(20));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, act, act, act, act, sth},
            { sth, mud, act, mud, act, mud, sth},
            { mud, act, mud, wbDA, mud, act, mud},
            { act, mud, act, mud, act, mud, act},
            { grs, act, grs, act, grs, act, grs},
            { act, grs, act, grs, act, grs, act},
            { sth, act, grs, wbD, grs, act, sth},            
            { sth, grs, act, grs, act, grs, sth},
        };
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Gs, Rn, Rn, Rn, Gs, Rn},
            {Rn, Rn, Rn, Sp, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Four-row, eight-wide board. Columns 5 and 6 are actF in every row.
    /// </summary>
    public void Level746() {
        Width = 8;
        Height = 4;
        SpawnSet = new[] { Or, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new[] {
			40,
			1606, 1604			
		}));

        Restrictions.Add(new MovesRestriction(Bl));

        DefineStars(100, 150, 200);
        BrickMatrix = new[,] {
			{ act, act, act, act, act, actF, actF, act },
			{ act, act, act, act, act, actF, actF, act },
			{ act, act, act, act, act, actF, actF, act },
			{ act, act, act, act, act, actF, actF, act },
        };
        // The actF block holds Re and Ye alternating, so no two side-by-side or stacked cells in
        // it match: row 0 reads Re, Ye and row 1 reads Ye, Re. Columns 0 and 7 start as 0.
        ElementMatrix = new[,]
        {
			{0, Rn, Rn, Rn, Rn, Re, Ye, 0},
			{0, Rn, Rn, Rn, Rn, Ye, Re, 0},
			{0, Rn, Rn, Rn, Rn, Re, Ye, 0},
			{0, Rn, Rn, Rn, Rn, Ye, Re, 0}
        };
    }

    /// <summary>
    /// Five open rows sit over a sth floor, with hay on both edges at rows 5 and 6.
    /// </summary>
    public void Level747()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Re, Ma, Bl};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            40,
            180020,
            1005,
            1002
        }));
        Restrictions.Add(new MovesRestriction(22));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { hay, act, sth, act, act, sth, act, hay},
            { hay, sth, sth, sth, sth, sth, sth, hay},
            { act, sth, sth, sth, sth, sth, sth, act},
        };
        // 0 entries sit at row 0 columns 3 and 4, row 5 columns 3 and 4, and the two bottom
        // corners. Two Sh lie directly under the row-0 gap at row 1 columns 3 and 4.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Sh, Sh, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
        };
    }
    /// <summary>
    /// A zigzag corridor of act, five cells wide in every row, shifts one column per row between
    /// sth walls.
    /// </summary>
    public void Level751()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Gr, Bl};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30160,
            1302,
            1301,
            1305
        }));
        Restrictions.Add(new MovesRestriction(17));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, act, act, act, act, sth, sth},
            { act, act, act, act, act, sth, sth, sth},
            { sth, act, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, act, sth},
            { sth, sth, sth, act, act, act, act, act},
            { sth, sth, act, act, act, act, act, sth},
            { sth, act, act, act, act, act, sth, sth},
            { act, act, act, act, act, sth, sth, sth},
        };
        // Each row has exactly two Fl, four columns apart, and they land on the first and last act
        // cell of that row. For example, row 4's corridor spans columns 3 to 7 and its Fl are at 3
        // and 7.
        ElementMatrix = new[,]
        {
            {Rn, Fl, Rn, Rn, Rn, Fl, Rn, Rn},
            {Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
            {Rn, Fl, Rn, Rn, Rn, Fl, Rn, Rn},
            {Rn, Rn, Fl, Rn, Rn, Rn, Fl, Rn},
            {Rn, Rn, Rn, Fl, Rn, Rn, Rn, Fl},
            {Rn, Rn, Fl, Rn, Rn, Rn, Fl, Rn},
            {Rn, Fl, Rn, Rn, Rn, Fl, Rn, Rn},
            {Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Board with sth trimming the two top corners and four actF cells below the centre.
    /// </summary>
    public void Level756()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Re, Bl, BOr};
        // There are five weights for the five SpawnSet entries, listed in the same order and
        // count. They total 100 (25 + 25 + 25 + 23 + 2), and the fifth entry, BOr, gets 2.
        ChancesOfAppearing = new[] { 25, 25, 25, 23, 2 };
        // The cap on BOr is 3, the same number as the BOr the starting grid presets at (1,1),
        // (2,2) and (2,5).
        MaxCountElementsOnField.Add(BOr,3);
        // This is the only method in this file that sets RabbitEnabled.
        RabbitEnabled = true;
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30060,
            1006,
            1405,
            1403
        }));
        Restrictions.Add(new MovesRestriction(Or));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, sth, act, act, act, act, sth, sth},
            { sth, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, actF, act, act, actF, act, act},
            { act, act, act, actF, actF, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
        };
        // A 2-by-2 centre of Fs and Gs, laid out crosswise, is flanked by Fl on its upper sides.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, BOr, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, BOr, Fl, Fl, BOr, Rn, Rn},
            {Rn, Rn, Fl, Fs, Gs, Fl, Rn, Rn},
            {Rn, Rn, Rn, Gs, Fs, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Board whose lower-left block, rows 3 to 7 and columns 0 to 5, is entirely sth, leaving an L
    /// of act along the top rows and the right two columns.
    /// </summary>
    public void Level754()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Or, Ma, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            10,
            220180,
            1804
        }));
        Restrictions.Add(new MovesRestriction(Ma));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, act},
            { sth, sth, sth, sth, sth, sth, act, act},
            { sth, sth, sth, sth, sth, sth, act, act},
            { sth, sth, sth, sth, sth, sth, act, act},
            { sth, sth, sth, sth, sth, sth, act, act},
            { sth, sth, sth, sth, sth, sth, act, act},
        };
        // Se forms a path: across row 0 from column 1, across row 2 from columns 1 to 6, then down
        // column 6 to the bottom beside the sth block. The only 0 entries are at (1,0) and (7,7).
        ElementMatrix = new[,]
        {
            {Rn, Se, Se, Se, Se, Se, Se, Se},
            {0, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Se, Se, Se, Se, Se, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Se, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Se, 0},
        };
    }
    /// <summary>
    /// Seven-wide board with a sth funnel in the middle. Sth sits at columns 2 and 4 in rows 3 and
    /// 4, then fills column 3 in rows 5 to 7. At 28, its move count is the largest literal among
    /// these methods.
    /// </summary>
    public void Level753()
    {
        Width = 7;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Gr, Bl};
        
        // The list holds 1205 twice. The values pass to FruitOrdersCondition as an array, so the
        // repeat is kept as its own entry.
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            180020,
            1201,
            1205,
            1205
        }));
        Restrictions.Add(new MovesRestriction(28));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
            { act, actF, act, act, act, actF, act},
            { act, act, sth, act, sth, act, act},
            { act, act, sth, act, sth, act, act},
            { act, act, act, sth, act, act, act},
            { act, act, act, sth, act, act, act},
            { act, act, act, sth, act, act, act},
        };
        // Hs sits at row 1 columns 1 and 5, directly above the actF cells at row 2. Two Sh stack
        // in the act gap between the sth pillars at row 3 and row 4, column 3.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Hs, Fl, Rn, Fl, Hs, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Sh, Rn, Rn, Rn},
            {Rn, Rn, Rn, Sh, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// The only method here built on RacoonCondition instead of FruitOrdersCondition. It receives
    /// three values and the number 390.
    /// </summary>
    public void Level755()
    {
        Width = 6;
        Height = 7;
        
        SpawnSet = new[] { Or, Re, Ma, Gr};
        
        VictoryConditions.Add(new RacoonCondition(new []{ Gr, Or, Ma }, 390));
        Restrictions.Add(new MovesRestriction(25));
        
        DefineStars(100,150,200);
        // A hay frame surrounds a 3-by-4 mud block in rows 1 to 3, over three full rows of grs.
        BrickMatrix = new[,]
        {
            { hay, hay, hay, hay, hay, hay},
            { hay, mud, mud, mud, mud, hay},
            { hay, mud, mud, mud, mud, hay},
            { hay, mud, mud, mud, mud, hay},
            { grs, grs, grs, grs, grs, grs},
            { grs, grs, grs, grs, grs, grs},
            { grs, grs, grs, grs, grs, grs},
        };
        // A whole row of Sh lies on the first grs row, row 4.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Sh, Sh, Sh, Sh, Sh, Sh},
            {Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Left-right symmetric board narrowed by sth at the corners and the bottom edge, leaving two
    /// act cells in the last row.
    /// </summary>
    public void Level758()
    {
        Width = 8;
        Height = 7;
        
        SpawnSet = new[] { Ye, Or, Gr, Bl};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            220080,
            1202,
            1205,
            1201
        }));
        Restrictions.Add(new MovesRestriction(17));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, sth, act, act, act, act, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { sth, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, sth},
            { sth, sth, sth, act, act, sth, sth, sth},
        };
        // Se outlines a U from row 3 down to the two open cells of row 6, and Fl lines the inside
        // of that U. The grid mirrors left to right.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Se, Fl, Rn, Rn, Rn, Rn, Fl, Se},
            {Se, Fl, Rn, Rn, Rn, Rn, Fl, Se},
            {Rn, Se, Fl, Fl, Fl, Fl, Se, Rn},
            {Rn, Rn, Rn, Se, Se, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Seven-wide board with actS at the ends of row 1 and actF in columns 2 and 4 of rows 5 and 6.
    /// </summary>
    public void Level760()
    {
        Width = 7;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Re, Gr, BBl, BMa};
        // Each of BMa and BBl is capped at 1, matching the single BBl at (5,3) and single BMa at
        // (6,3) in the starting grid.
        MaxCountElementsOnField.Add(BMa,1);
        MaxCountElementsOnField.Add(BBl,1);
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30,
            1601,
            1603
        }));
        Restrictions.Add(new MovesRestriction(Or));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, sth, act, act, act, sth, sth},
            { actS, act, act, act, act, act, actS},
            { sth, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act},
            { act, act, actF, act, actF, act, act},
            { act, act, actF, act, actF, act, act},
            { act, act, act, act, act, act, act},
        };
        // The actS cells hold 0, the four actF cells hold Ye around the BBl and BMa in column 3,
        // and row 7 columns 2 to 4 start as 0.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0, Rn, Rn, Rn, Rn, Rn, 0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Ye, BBl, Ye, Rn, Rn},
            {Rn, Rn, Ye, BMa, Ye, Rn, Rn},
            {Rn, Rn, 0, 0, 0, Rn, Rn},
        };
    }
    /// <summary>
    /// Six-by-six board with sth only in the four corners. Its SpawnSet includes Sn2.
    /// </summary>
    public void Level757()
    {
        Width = 6;
        Height = 6;
        
        SpawnSet = new[] { Ye, Ma, Bl, Sn2};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            10220,
            902,
            1204,
            1205
        }));
        Restrictions.Add(new MovesRestriction(27));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, act, act, act, sth},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { act, act, act, act, act, act},
            { sth, act, act, act, act, sth},
        };
        // Apart from the Rn corners on the sth cells, this grid is a Ma and Ye checkerboard, so no
        // two side-by-side or stacked cells hold the same value.
        ElementMatrix = new[,]
        {
            {Rn, Ma, Ye, Ma, Ye, Rn},
            {Ma, Ye, Ma, Ye, Ma, Ye},
            {Ye, Ma, Ye, Ma, Ye, Ma},
            {Ma, Ye, Ma, Ye, Ma, Ye},
            {Ye, Ma, Ye, Ma, Ye, Ma},
            {Rn, Ye, Ma, Ye, Ma, Rn},
        };
    }
    /// <summary>
    /// Board with sth in its corners and at columns 0, 2, 5 and 7 of row 3.
    /// </summary>
    public void Level759()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Or, Bl, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30040,
            200040,
            1306,
            1305
        }));
        Restrictions.Add(new MovesRestriction(20));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, act, act, act, act, act, sth},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, sth, act, act, sth, act, sth},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, sth, act, act, act, act, sth, sth},
        };
        // The four Ff in row 3 fill the act cells between those sth gaps. Rows 4 to 6 form a Ye
        // and Or checkerboard, and Fs covers the act span of row 7, columns 2 to 5.
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Ff, Rn, Ff, Ff, Rn, Ff, Rn},
            {Ye, Or, Ye, Or, Ye, Or, Ye, Or},
            {Or, Ye, Or, Ye, Or, Ye, Or, Ye},
            {Ye, Or, Ye, Or, Ye, Or, Ye, Or},
            {Rn, Rn, Fs, Fs, Fs, Fs, Rn, Rn},
        };
    }
    /// <summary>
    /// Board with a 2-by-4 hay block at rows 6 and 7, columns 2 to 5. The actS cells at row 1
    /// columns 3 and 4 sit directly below two sth cells.
    /// </summary>
    public void Level765()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Ye, Re, Bl, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            80,
            180020,
            1951,
            1955
        }));
        Restrictions.Add(new MovesRestriction(20));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { act, act, act, sth, sth, act, act, act},
            { act, act, act, actS, actS, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, sth, hay, hay, hay, hay, sth, sth},
            { sth, sth, hay, hay, hay, hay, sth, sth},
        };
        // The actS cells start as 0. The other 0 entries repeat a diagonal pattern in columns 2 to
        // 5, and two Sh sit at (0,7) and (5,0).
        ElementMatrix = new[,]
        {
            {Rn, Rn, 0, Rn, Rn, 0, Rn, Sh},
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Sh, Rn, 0, Rn, Rn, 0, Rn, Rn},
            {Rn, Rn, Rn, 0, 0, Rn, Rn, Rn},
            {Rn, Rn, 0, Rn, Rn, 0, Rn, Rn},
        };
    }
    /// <summary>
    /// Eight-wide, six-row board: a border ring of mud and grs surrounds a 4-by-6 act interior.
    /// </summary>
    public void Level761()
    {
        Width = 8;
        Height = 6;
        
        SpawnSet = new[] { Or, Ma, Bl, Gs, Gr};
        // The cap on Gs is 2, matching the two Gs preset at row 0 columns 2 and 3.
        MaxCountElementsOnField.Add(Gs,2);
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            30030,
            602,
            751,
            756
        }));
        Restrictions.Add(new MovesRestriction(18));
        
        DefineStars(100,150,200);
        // The border alternates mud and grs all the way round, so neighbouring border cells always
        // differ: row 0 reads mud, grs, mud... and column 7 reads grs, mud, grs...
        BrickMatrix = new[,]
        {
            { mud, grs, mud, grs, mud, grs, mud, grs},
            { grs, act, act, act, act, act, act, mud},
            { mud, act, act, act, act, act, act, grs},
            { grs, act, act, act, act, act, act, mud},
            { mud, act, act, act, act, act, act, grs},
            { grs, mud, grs, mud, grs, mud, grs, mud},
        };
        // A 2-by-2 block of Ve fills the centre, and Fs sits on the top border at (0,5), (0,7) and
        // (1,5).
        ElementMatrix = new[,]
        {
            {Rn, Rn, Gs, Gs, Rn, Fs, Rn, Fs},
            {Rn, Rn, Rn, Rn, Rn, Fs, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
        };
    }
    /// <summary>
    /// Board with sth across most of the top two rows and actS at both ends of row 3.
    /// </summary>
    public void Level766()
    {
        Width = 8;
        Height = 8;
        
        SpawnSet = new[] { Or, Re, Bl, Gr};
        
        VictoryConditions.Add(new FruitOrdersCondition(new []{
            40,
            1051,
            1056,
            1053
        }));
        Restrictions.Add(new MovesRestriction(17));
        
        DefineStars(100,150,200);
        BrickMatrix = new[,]
        {
            { sth, act, sth, sth, sth, sth, act, sth},
            { sth, sth, act, sth, sth, act, sth, sth},
            { sth, sth, act, act, act, act, sth, sth},
            { actS, act, sth, act, act, sth, act, actS},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { act, act, act, act, act, act, act, act},
            { sth, act, act, act, act, act, act, sth},
        };
        // Each sno sits on one of the two act cells in row 1, columns 2 and 5, each hemmed in by
        // sth. The actS cells start as 0, as do (6,0), (6,7), (7,1) and (7,6).
        ElementMatrix = new[,]
        {
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, sno, Rn, Rn, sno, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
            {0, Rn, Rn, Rn, Rn, Rn, Rn, 0},
            {Rn, 0, Rn, Rn, Rn, Rn, 0, Rn},
        };
    }
}
