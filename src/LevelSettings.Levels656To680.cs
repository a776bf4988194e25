public partial class LevelSettings
{
    /// <summary>
    /// Level670 builds a 6 by 6 board whose bricks are all act. Like the other level methods in
    /// this class, it only assigns settings and computes nothing. The methods are not in
    /// level-number order, which C# ignores, so find a level by its method name.
    /// </summary>
    public void Level670()
    {
        Width = 6;
        Height = 6;


        // This spawn set has three entries; Level656 and Level661 are the only other levels in
        // this file with just three.
        SpawnSet = new int[] { Ye, Or, Re };
        // The four order codes go to FruitOrdersCondition unchanged, and this method never reads
        // them. Most levels here pass four codes; Level669 passes three.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80030, 200140, 1106, 1103 }));
        Restrictions.Add(new MovesRestriction(24));

        // Every level in this file calls DefineStars with the same ascending values 100, 150 and
        // 200. Editing one call changes only that level.
        DefineStars(100, 150, 200);

        // A C# rectangular initializer makes the first brace row index 0 and the first entry in it
        // column 0. Each grid here has Height rows of Width entries, 6 by 6 in this case. If Width
        // or Height changes, reshape both grids to match.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
        };

        // This grid has the same shape as BrickMatrix, and in this file the two line up cell by
        // cell. Here a border of Rn surrounds a 4 by 4 block of Se, with He on the diagonal at
        // [2,2] and [3,3].
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Se,Se,Se,Se,Rn },
            { Rn,Se,He,Se,Se,Rn },
            { Rn,Se,Se,He,Se,Rn },
            { Rn,Se,Se,Se,Se,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level656 is 8 wide and 7 high, so both grids have 7 rows of 8 entries. The other boards in
    /// this file that are not square are Level662, Level674, Level676 and Level680.
    /// </summary>
    public void Level656()
    {
        Width = 8;
        Height = 7;


        SpawnSet = new int[] { Ye, Re, Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 1605, 1204, 1403 }));
        Restrictions.Add(new MovesRestriction(18));

        DefineStars(100, 150, 200);

        // The bricks mix sth, hay, mud and grs. hay sits at [1,1], [1,2], [1,5] and [1,6], and mud
        // at [3,2] and [3,5].
        BrickMatrix = new int[,]
        {
            { sth,act,act,sth,sth,act,act,sth },
            { act,hay,hay,sth,sth,hay,hay,act },
            { act,act,sth,sth,sth,sth,act,act },
            { act,act,mud,sth,sth,mud,act,act },
            { act,act,act,act,grs,act,act,act },
            { act,act,act,grs,act,act,act,act },
            { sth,act,act,act,grs,act,act,sth },
        };

        // Only the bottom row holds anything but Rn: Sh at [6,2] and [6,5], both on act bricks.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Sh,Rn,Rn,Sh,Rn,Rn },
        };
    }

    /// <summary>
    /// Level664 uses five spawn entries on a full 8 by 8 board.
    /// </summary>
    public void Level664()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 301, 304, 305 }));
        Restrictions.Add(new MovesRestriction(26));

        DefineStars(100, 150, 200);




        // This brick grid reads the same left to right and right to left in every row. Examples
        // are the sth corners of row 0 and the pair of sth cells in rows 4 and 7.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,sth,act,act,sth,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,sth,sth,act,act,act },
        };

        // Every row of this grid is also a mirror image of itself, for example row 0 is
        // Rn,Rn,Ve,Fs,Fs,Ve,Rn,Rn. A change on one side needs the matching change on the other to
        // keep the left-right symmetry that the brick grid also has.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Ve,Fs,Fs,Ve,Rn,Rn },
            { Rn,Rn,Rn,Ve,Ve,Rn,Rn,Rn },
            { Fs,Ve,Rn,Rn,Rn,Rn,Ve,Fs },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Fs,Ve,Ve,Fs,Rn,Rn },
            { Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn },
        };
    }

    /// <summary>
    /// Level658 is the only level in this file whose goal is a RacoonCondition instead of a
    /// FruitOrdersCondition. It gets an array of three spawn constants and the number 285.
    /// </summary>
    public void Level658()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Re, Ma, Bl, Se };
        // This caps Se, which is also in this level's SpawnSet. Each cap added in this file
        // (Level658, Level660, Level668, Level678) names an element that is in the same level's
        // spawn set.
        MaxCountElementsOnField.Add(Se, 7);
        VictoryConditions.Add(new RacoonCondition(new int[] { Re, Ye, Bl }, 285));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(100, 150, 200);




        // The brick grid looks the same after a half turn: row 0 read backwards equals row 7, row
        // 2 read backwards equals row 5, and rows 1, 3, 4 and 6 are each their own mirror.
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,act,sth,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,act,act,sth,act,act,act,sth },
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,sth,sth,act,act,act },
            { sth,act,act,act,sth,act,act,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,sth,act,act,act,sth,sth },
        };

        // Every element cell is Rn, so none of the capped Se are on the board at the start.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level659 is a 6 by 6 board with all bricks act and five spawn entries.
    /// </summary>
    public void Level659()
    {
        Width = 6;
        Height = 6;


        SpawnSet = new int[] { Ye, Or, Re, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220260, 602, 601, 603 }));
        Restrictions.Add(new MovesRestriction(28));

        DefineStars(100, 150, 200);



        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
        };

        // From the bottom row up, Se fills 6, 6, 6, 4, 2 and 2 cells, 26 in all, leaving an open
        // Rn wedge at the top centre.
        ElementMatrix = new int[,]
        {
            { Se,Rn,Rn,Rn,Rn,Se },
            { Se,Rn,Rn,Rn,Rn,Se },
            { Se,Se,Rn,Rn,Se,Se },
            { Se,Se,Se,Se,Se,Se },
            { Se,Se,Se,Se,Se,Se },
            { Se,Se,Se,Se,Se,Se },
        };
    }

    /// <summary>
    /// Level668 pairs a Ro cap with a diagonal band of actF bricks.
    /// </summary>
    public void Level668()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Or, Bl, Ro };
        // The cap for Ro is 5, and the element grid already places exactly five Ro: [1,0], [1,5],
        // [1,6], [2,0] and [2,6].
        MaxCountElementsOnField.Add(Ro, 5);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80010, 1302, 706, 705 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);





        // sth runs down the main diagonal at [r,r]. actF sits just left of it at [r,r-1] for rows
        // 2 to 7. Further sth cells fill the top-right and bottom-left corners.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,sth,sth },
            { act,sth,act,act,act,act,act,sth },
            { act,actF,sth,act,act,act,act,act },
            { act,act,actF,sth,act,act,act,act },
            { act,act,act,actF,sth,act,act,act },
            { act,act,act,act,actF,sth,act,act },
            { sth,act,act,act,act,actF,sth,act },
            { sth,sth,act,act,act,act,actF,sth },
        };

        // The six Bl cells, [2,1] through [7,6], lie exactly on the six actF bricks. Moving one
        // diagonal means moving the other to keep them matched. He sits at [5,1] and [6,2], and Ve
        // at [2,5] and [5,2].
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Ro,Rn,Rn,Rn,Rn,Ro,Ro,Rn },
            { Ro,Bl,Rn,Rn,Rn,Ve,Ro,Rn },
            { Rn,Rn,Bl,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Bl,Rn,Rn,Rn,Rn },
            { Rn,He,Ve,Rn,Bl,Rn,Rn,Rn },
            { Rn,Rn,He,Rn,Rn,Bl,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Bl,Rn },
        };
    }

    /// <summary>
    /// Level665 has four spawn entries and a 20-move argument.
    /// </summary>
    public void Level665()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Or, Re, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220040, 402, 180020, 200020 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);

        // Two hay bricks at [2,1] and [2,6] flank a ring of six sth cells around the centre. The
        // corners [0,0] and [0,7] are sth.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,hay,sth,act,act,sth,hay,act },
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,sth,sth,act,act,act },
            { act,act,sth,act,act,sth,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
        };

        // Ff at [2,3] and [2,4], Se in columns 2 and 5 of rows 3 and 4, and Sh at [6,2] and [6,5]
        // all sit on act bricks and mirror across the centre line.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ff,Ff,Rn,Rn,Rn },
            { Rn,Rn,Se,Rn,Rn,Se,Rn,Rn },
            { Rn,Rn,Se,Rn,Rn,Se,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Sh,Rn,Rn,Sh,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level667 has five spawn entries and an hourglass of sth bricks.
    /// </summary>
    public void Level667()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Or, Re, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 80010, 10010, 504 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);


        // sth bricks block most of columns 0, 1, 6 and 7. Row 3 is the only row that is act all
        // the way across.
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,act,act,sth,sth },
            { act,sth,act,act,act,act,sth,act },
            { act,sth,act,act,act,act,sth,act },
            { act,act,act,act,act,act,act,act },
            { act,sth,act,act,act,act,sth,act },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,sth,act,act,sth,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
        };

        // Each element other than Rn sits on an act brick. Eg1 runs down column 0 and Sn2 down
        // column 7 in rows 1, 2 and 4. Fl is at both ends of row 3, and FrB, FrG, FrR, FrB sit
        // across columns 2 to 5 of row 7.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Eg1,Rn,Rn,Rn,Rn,Rn,Rn,Sn2 },
            { Eg1,Rn,Rn,Rn,Rn,Rn,Rn,Sn2 },
            { Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl },
            { Eg1,Rn,Rn,Rn,Rn,Rn,Rn,Sn2 },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,FrB,FrG,FrR,FrB,Rn,Rn },
        };
    }

    /// <summary>
    /// Level663 narrows from a full bottom row to two open cells at the top.
    /// </summary>
    public void Level663()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Re, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180020, 220220, 904, 902 }));
        Restrictions.Add(new MovesRestriction(24));

        DefineStars(100, 150, 200);

        // Row 0 has act only at columns 3 and 4, and the open area widens downward to a full hay
        // row at the bottom.
        BrickMatrix = new int[,]
        {
            { sth,sth,sth,act,act,sth,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { hay,hay,hay,hay,hay,hay,hay,hay },
        };

        // Se fills 2, 4, 8 and 8 cells in rows 4 to 7, 22 in all, and the eight in row 7 lie on
        // hay. Sh sits at [1,2] and [1,5].
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Sh,Rn,Rn,Sh,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Se,Se,Rn,Rn,Rn },
            { Rn,Rn,Se,Se,Se,Se,Rn,Rn },
            { Se,Se,Se,Se,Se,Se,Se,Se },
            { Se,Se,Se,Se,Se,Se,Se,Se },
        };
    }

    /// <summary>
    /// Level660 spawns offset entries alongside plain Se.
    /// </summary>
    public void Level660()
    {
        Width = 8;
        Height = 8;


        // The first four spawn entries are the plain constants plus 1000000, and Se is added
        // plain. Level671 uses the same offset form.
        SpawnSet = new int[] { Ye+1000000, Re+1000000, Ma+1000000, Bl+1000000, Se };
        // The cap for Se is 3, and the element grid below already places exactly three Se.
        MaxCountElementsOnField.Add(Se, 3);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220110, 755, 754, 753 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(100, 150, 200);




        // grs covers a central block and the top-right and bottom-left corners. sth runs along the
        // two diagonals between them.
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,sth,grs,grs,grs },
            { sth,act,act,act,act,sth,act,grs },
            { act,act,act,grs,grs,act,sth,grs },
            { act,act,grs,grs,grs,grs,act,sth },
            { sth,act,grs,grs,grs,grs,act,act },
            { grs,sth,act,grs,grs,sth,act,act },
            { grs,act,sth,act,act,act,act,sth },
            { grs,grs,grs,sth,act,act,sth,sth },
        };

        // The three Se sit at [0,5] and [3,5], both on grs, and at [5,2], on act.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Se,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Se,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Se,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level666 has a ring of grs around a 2 by 2 sth centre.
    /// </summary>
    public void Level666()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Or, Re, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30100, 601, 604, 606 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);

        // Eight grs cells, at [2,3], [2,4], [3,2], [3,5], [4,2], [4,5], [5,3] and [5,4], ring the
        // sth block in rows 3 and 4, columns 3 and 4.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,act,act,grs,grs,act,act,act },
            { act,act,grs,sth,sth,grs,act,act },
            { act,act,grs,sth,sth,grs,act,act },
            { act,act,act,grs,grs,act,act,act },
            { act,act,act,act,act,act,act,act },
            { sth,act,act,act,act,act,act,sth },
        };

        // Fl occupies exactly those eight grs cells. The two Fs at [2,5] and [5,2] are on act and
        // mirror each other through the centre.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Fl,Fl,Fs,Rn,Rn },
            { Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn },
            { Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn },
            { Rn,Rn,Fs,Fl,Fl,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level661 scatters sth clusters across an otherwise act board.
    /// </summary>
    public void Level661()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 805, 801, 803 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);

        // Besides the sth corners at top-left and bottom-right, two cross-shaped sth groups sit
        // around [2,5] and [4,2].
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,act,act,act,act },
            { sth,act,act,act,act,sth,act,act },
            { act,act,act,act,sth,sth,sth,act },
            { act,act,sth,act,act,sth,act,act },
            { act,sth,sth,sth,act,act,act,act },
            { act,act,sth,act,act,act,act,act },
            { act,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,sth,sth },
        };

        // The three He cells form a short diagonal at [5,7], [6,6] and [7,5], all on act bricks.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,He },
            { Rn,Rn,Rn,Rn,Rn,Rn,He,Rn },
            { Rn,Rn,Rn,Rn,Rn,He,Rn,Rn },
        };
    }

    /// <summary>
    /// Level662 is 6 wide and 8 high, so both grids have 8 rows of 6 entries.
    /// </summary>
    public void Level662()
    {
        Width = 6;
        Height = 8;


        SpawnSet = new int[] { Ye, Or, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 180010, 220240, 1005, 1002 }));
        Restrictions.Add(new MovesRestriction(30));

        DefineStars(100, 150, 200);

        // The top row is hay except its last cell, which is sth. Below it, sth alternates in pairs
        // between column 0 and column 5.
        BrickMatrix = new int[,]
        {
            { hay,hay,hay,hay,hay,sth },
            { sth,act,act,act,act,act },
            { sth,act,act,act,act,act },
            { act,act,act,act,act,sth },
            { act,act,act,act,act,sth },
            { sth,act,act,act,act,act },
            { sth,act,act,act,act,act },
            { act,act,act,act,act,sth },
        };

        // Se fills most of rows 3 to 7, with one Sh at [5,2] inside the Se block.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Se,Se,Se,Se,Se,Rn },
            { Se,Se,Se,Se,Se,Rn },
            { Rn,Se,Sh,Se,Se,Se },
            { Rn,Se,Se,Se,Se,Se },
            { Se,Se,Se,Se,Se,Rn },
        };
    }

    /// <summary>
    /// Level669 uses a weighted spawn set and a staircase layout.
    /// </summary>
    public void Level669()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Or, Re, Gr, BGr };
        // ChancesOfAppearing has exactly as many entries as SpawnSet, four here. Keep the two
        // arrays the same length when editing either. These values total 100 (33 + 33 + 33 + 1).
        ChancesOfAppearing = new int[] { 33, 33, 33, 1 };
        // Only three order codes here, the sole FruitOrdersCondition in this file without four.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 702, 1151, 1153 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);








        // sth pairs step down the diagonal from the top-left, with grsS just left of them and a
        // second band of grs and actF further left.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,act },
            { sth,sth,act,act,act,act,act,act },
            { grsS,sth,sth,act,act,act,act,act },
            { act,grsS,sth,sth,act,act,act,act },
            { grs,act,grsS,sth,sth,act,act,act },
            { actF,grs,act,grsS,sth,sth,act,act },
            { grs,actF,grs,act,grsS,sth,sth,act },
            { act,grs,actF,grs,act,grsS,sth,sth },
        };

        // Each BGr lies on a grs brick, at [4,0], [5,1], [6,0], [6,2], [7,1] and [7,3]. Each Bl
        // lies on an actF brick, at [5,0], [6,1] and [7,2]. Moving bricks means moving these
        // elements too.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Ve,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,FrG,Rn,Rn,Rn },
            { BGr,Rn,Rn,Rn,Rn,Ve,Rn,Rn },
            { Bl,BGr,Rn,Rn,Rn,Rn,Ve,Rn },
            { BGr,Bl,BGr,Rn,Rn,Rn,Rn,Rn },
            { Ve,BGr,Bl,BGr,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level672 has four spawn entries and isolated sth blocks.
    /// </summary>
    public void Level672()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 200040, 502, 504, 501 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(100, 150, 200);








        // Nine sth cells are scattered through columns 2 to 5 of rows 1 to 6. The outer two
        // columns on each side stay act.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,act,act,act },
            { act,act,sth,act,sth,sth,act,act },
            { act,act,act,act,act,sth,act,act },
            { act,act,sth,act,act,act,act,act },
            { act,act,act,act,act,sth,act,act },
            { act,act,sth,act,act,act,act,act },
            { act,act,sth,sth,act,sth,act,act },
            { act,act,act,act,act,act,act,act },
        };

        // The four Ff cells, [2,3], [3,6], [4,1] and [5,4], are one per row in different columns,
        // all on act bricks.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ff,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Ff,Rn },
            { Rn,Ff,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Ff,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level671 is the only level here that sets DirtyChance.
    /// </summary>
    public void Level671()
    {
        Width = 8;
        Height = 8;


        // Six spawn entries: four plain, then Gr and Or plus 1000000.
        SpawnSet = new int[] { Ye, Or, Gr, Bl, Gr+1000000, Or+1000000 };
        // This array matches SpawnSet's six entries, and its values total 96 (23 × 4 + 2 × 2).
        // Keep both arrays the same length.
        ChancesOfAppearing = new int[] { 23, 23, 23, 23, 2, 2 };
        DirtyChance = 30;
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 200020, 652, 655, 651 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);

        // Columns 3 and 4 are sth from row 4 down, splitting the lower half into two mirrored
        // sides. actF fills rows 4 and 5, and grs the bottom two rows apart from [6,1] and [6,6].
        BrickMatrix = new int[,]
        {
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { actF,actF,actF,sth,sth,actF,actF,actF },
            { actF,actF,actF,sth,sth,actF,actF,actF },
            { grs,act,grs,sth,sth,grs,act,grs },
            { grs,grs,grs,sth,sth,grs,grs,grs }
        };

        // The two Ff sit at [6,1] and [6,6], each on the single act brick between grs cells in row
        // 6.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Ff,Rn,Rn,Rn,Rn,Ff,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn }
        };
    }

    /// <summary>
    /// Level674 is 8 wide and 6 high, so both grids have 6 rows of 8 entries.
    /// </summary>
    public void Level674()
    {
        Width = 8;
        Height = 6;


        SpawnSet = new int[] { Ye, Or, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30030, 302, 505, 506 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);


        // mud runs down a diagonal from [0,5] to [4,1], with sth just beside each mud cell, and
        // row 5 ends in six grs.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,mud,sth,sth },
            { act,act,act,sth,mud,act,act,sth },
            { act,act,act,mud,sth,act,act,act },
            { act,sth,mud,act,act,act,act,act },
            { act,mud,sth,act,act,act,act,act },
            { sth,act,grs,grs,grs,grs,grs,grs },
        };

        // The five mud cells carry Gs at [0,5] and [4,1] and Fs at [1,4], [2,3] and [3,2]. The Ve
        // cells sit beside them on act.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Ve,Gs,Rn,Rn },
            { Rn,Rn,Rn,Rn,Fs,Ve,Rn,Rn },
            { Rn,Rn,Ve,Fs,Rn,Rn,Rn,Rn },
            { Rn,Rn,Fs,Ve,Rn,Rn,Rn,Rn },
            { Ve,Gs,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Ve,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level673 adds a block of wb bricks in its lower right.
    /// </summary>
    public void Level673()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Re, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130030, 1851, 1855, 1853 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);





        // wbT fills most of rows 4 to 7, with wbDA at [5,2] to [5,4] and wbD at [7,5] to [7,7].
        // actS marks [1,0] and [1,1].
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,act,act,act,sth },
            { actS,actS,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,sth },
            { wbT,wbT,wbT,wbT,wbT,wbT,wbT,sth },
            { wbT,wbT,wbDA,wbDA,wbDA,wbT,wbT,wbT },
            { sth,sth,sth,wbT,wbT,wbT,wbT,wbT },
            { sth,sth,sth,wbT,wbT,wbD,wbD,wbD },
        };

        // The three Sp lie exactly on the three wbDA cells. In this file, each wbDA brick carries
        // an Sp and each Sp sits on wbDA.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Sp,Sp,Sp,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    /// <summary>
    /// Level676 is 6 wide and 8 high.
    /// </summary>
    public void Level676()
    {
        Width = 6;
        Height = 8;


        SpawnSet = new int[] { Re, Ma, Gr, Bl };
        // The order list mixes the element constant Sp in among the numeric codes. Level680 does
        // the same with Sp and Sh.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 220060, Sp, 754, 180040 }));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(100, 150, 200);

        // Hay fills row 0 and the middle of row 1. Rows 6 and 7 are wb bricks, with wbDA at [7,5].
        BrickMatrix = new int[,]
        {
            { hay,hay,hay,hay,hay,hay },
            { act,act,hay,hay,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { wbT,wbT,wbT,wbT,wbT,wbT },
            { wbT,wbD,wbT,wbD,wbT,wbDA },
        };

        // Se fills row 4 and Sh the middle of row 5. The single Sp at [7,5] sits on the wbDA
        // brick.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Se,Se,Se,Se,Se,Se },
            { Rn,Sh,Sh,Sh,Sh,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Sp },
        };
    }

    /// <summary>
    /// Level678 is a plain 8 by 8 act board with an Fs cap.
    /// </summary>
    public void Level678()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Ye, Re, Ma, Gr, Fs };
        // The cap for Fs is 2, and the element grid below places no Fs, so any Fs can only come
        // from spawning.
        MaxCountElementsOnField.Add(Fs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30050, 302, 304, 301 }));
        Restrictions.Add(new MovesRestriction(22));

        DefineStars(100, 150, 200);







        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
        };

        // Ve takes 14 cells: two in each row except rows 3 and 4, which have one each at [3,4] and
        // [4,3].
        ElementMatrix = new int[,]
        {
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn },
            { Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn },
            { Rn,Rn,Rn,Rn,Ve,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,Rn,Rn,Rn },
            { Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn },
            { Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
        };
    }

    /// <summary>
    /// Level675 has a narrow central shaft and rows of B blocks.
    /// </summary>
    public void Level675()
    {
        Width = 8;
        Height = 8;


        SpawnSet = new int[] { Re, Ma, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 200040, 604, 603 }));
        Restrictions.Add(new MovesRestriction(Ma));

        DefineStars(100, 150, 200);

        // Columns 2 to 5 are act in every row. Rows 1 to 3 widen the open area, and row 3 is act
        // all the way across.
        BrickMatrix = new int[,]
        {
            { sth,sth,act,act,act,act,sth,sth },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
        };

        // The 4 by 3 block of BBl, BGr, BMa and BRe in rows 4 to 6 sits between a row of Ff above
        // and a row of Fl below, all within the central act columns.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Ff,Ff,Ff,Ff,Rn,Rn },
            { Rn,Rn,BBl,BGr,BMa,BRe,Rn,Rn },
            { Rn,Rn,BBl,BGr,BMa,BRe,Rn,Rn },
            { Rn,Rn,BMa,BRe,BBl,BGr,Rn,Rn },
            { Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn },
        };
    }

    /// <summary>
    /// Level680 is 8 wide and 7 high.
    /// </summary>
    public void Level680()
    {
        Width = 8;
        Height = 7;


        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
        // The goal list holds Sp and Sh beside two numeric codes. The element grid starts with one
        // Sh at [4,1] and one Sp at [5,6].
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, Sp, Sh, 603 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(100, 150, 200);






        // Column 7 is hay in rows 0 to 3 and wbTH in rows 4 to 6. wbDA is at [5,6] inside the wbT
        // block, with wbD at [5,1] and actS at [1,3] and [2,4].
        BrickMatrix = new int[,]
        {
            { act,act,act,sth,sth,act,act,hay },
            { act,act,act,actS,sth,act,act,hay },
            { act,act,act,act,actS,act,act,hay },
            { act,sth,act,act,act,act,sth,hay },
            { act,act,act,act,act,wbT,wbT,wbTH },
            { act,wbD,act,sth,act,wbT,wbDA,wbTH },
            { act,act,act,sth,sth,wbT,wbT,wbTH },
        };

        // Four Fl sit in the upper middle. The Sp at [5,6] lies on the wbDA brick, as in the other
        // levels here that use wbDA.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn },
            { Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn },
            { Rn,Sh,Rn,Fl,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Sp,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }
}
