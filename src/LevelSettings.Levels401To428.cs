public partial class LevelSettings
{
    /// <summary>
    /// Level401 sets the board size first, then spawning, the goal and move limit, the star call,
    /// and last the two layout matrices. In every method here, each matrix has Height rows of Width
    /// entries.
    /// </summary>
    public void Level401()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };
        // There are four weights, one for each of the four SpawnSet entries, and they sum to 100
        // (20 + 30 + 20 + 30).
        ChancesOfAppearing = new int[] { 20, 30, 20, 30 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 402, 601,606}));
        Restrictions.Add(new MovesRestriction(20));

        // Every level method in this file makes this same DefineStars call with pas, 150 and 200.
        DefineStars(pas, 150, 200);

        // BrickMatrix and ElementMatrix have the same shape, so each (row, column) in one has a
        // partner in the other. Here sth sits in columns 0 and 7 of rows 0, 6 and 7, in a 2 by 2
        // block at rows 3–4, columns 3–4, and in columns 2 and 5 of row 7.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,act,act,act,act,act },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,sth,act,act,sth,act,sth }
        };

        // Both matrices in this level are left-to-right mirror images of themselves, so an edit on
        // one side needs the matching edit on the other to keep that symmetry.
        ElementMatrix = new int[,]
        {
            { Rn,FrG,Fl,Rn,Rn,Fl,FrG,Rn },
            { FrR,Fl,Rn,Rn,Rn,Rn,Fl,FrR },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn },
            { Rn,FrR,Rn,Rn,Rn,Rn,FrR,Rn }
        };
    }

    /// <summary>
    /// Level407 is the only 8-wide, 7-high board here, so each matrix below has seven rows of
    /// eight.
    /// </summary>
    public void Level407()
    {
        Width = 8;
        Height = 7;
        // Unlike Level401, this method assigns no ChancesOfAppearing.
        SpawnSet = new int[] { Ye, Or, Ma, Gr, Ro };

        // The cap of 2 for Ro matches the two Ro cells placed in ElementMatrix at (5, 2) and (5,
        // 5). Ro is also in SpawnSet.
        MaxCountElementsOnField.Add(Ro, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 322 }));
        Restrictions.Add(new MovesRestriction(23));

        DefineStars(pas, 150, 200);

        // actF cells cluster at the top left: columns 1–2 of row 0, columns 1–3 of row 1 and
        // column 2 of row 2.
        BrickMatrix = new int[,]
        {
            { pas,actF,actF,pas,pas,act,act,pas },
            { pas,actF,actF,actF,act,act,act,pas },
            { act,act,actF,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,act,sth,sth,act,act,sth }
        };

        // Rows 0 and 1, which hold all the pas and actF cells of row 0–1 in BrickMatrix, are all
        // Rn here.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Fl,Fl,Rn,Rn,Rn,Rn,Fl,Fl },
            { Fl,Fl,Fl,Rn,Rn,Fl,Fl,Fl },
            { Rn,Ve,Fl,Fl,Fl,Fl,Ve,Rn },
            { Rn,Ve,Ro,Fl,Fl,Ro,Ve,Rn },
            { Rn,Ve,Ve,Rn,Rn,Ve,Ve,Rn }
        };
    }

    public void Level410()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, BRe, Ma, Gr, BGr };
        // Seven weights for seven SpawnSet entries, summing to 100: 20 + 20 + 10 + 10 + 20 + 10 +
        // 10.
        ChancesOfAppearing = new int[] { 20, 20, 10, 10, 20, 10, 10 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 462, 645, 646 }));
        Restrictions.Add(new MovesRestriction(17));

        DefineStars(pas, 150, 200);

        // grs forms a block three rows by four columns at rows 3–5, columns 2–5. This matrix is
        // left-to-right symmetric.
        BrickMatrix = new int[,]
        {
            { act,act,act,sth,sth,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { sth,act,grs,grs,grs,grs,act,sth },
            { sth,act,grs,grs,grs,grs,act,sth },
            { act,act,grs,grs,grs,grs,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,sth,sth,act,act,act }
        };

        // FrG and FrR swap sides between row 2 and row 5, so unlike BrickMatrix this matrix is not
        // a mirror image. The grs block stays Rn.
        ElementMatrix = new int[,]
        {
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve },
            { FrG,Rn,Rn,Rn,Rn,Rn,Rn,FrR },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrR,Rn,Rn,Rn,Rn,Rn,Rn,FrG },
            { Ve,Ve,Rn,Rn,Rn,Rn,Ve,Ve },
            { Ve,Ve,Rn,Rn,Rn,Rn,Ve,Ve }
        };
    }

    public void Level409()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Bl, Gr, Ro };

        // The cap of 2 for Ro matches the two Ro cells at (6, 3) and (6, 4).
        MaxCountElementsOnField.Add(Ro, 2);

        // The first order entry is the named constant Sp rather than a literal, the same constant
        // placed on the board at (4, 6).
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 602, 605 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Rows 3–7 are mostly wbT. The wbD cells at (4, 1), (7, 0) and (7, 7) and the wbDA cell at
        // (4, 6) have fixed partners in ElementMatrix.
        BrickMatrix = new int[,]
        {
            { act,pas,sth,pas,pas,sth,pas,act },
            { act,act,sth,pas,pas,sth,act,act },
            { act,act,act,act,act,act,act,act },
            { wbT,wbT,wbT,act,act,wbT,wbT,wbT },
            { wbT,wbD,wbT,wbT,wbT,wbT,wbDA,wbT },
            { wbT,wbT,wbT,wbT,wbT,wbT,wbT,wbT },
            { wbT,wbT,sth,act,act,sth,wbT,wbT },
            { wbD,wbT,sth,sth,sth,sth,wbT,wbD }
        };

        // Each wbD cell of BrickMatrix holds 0 here, and the wbDA cell holds Sp: (4, 1) → 0, (4,
        // 6) → Sp, (7, 0) → 0, (7, 7) → 0. Editing one matrix at those positions means editing the
        // other to keep this pairing.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,0,Rn,Rn,Rn,Rn,Sp,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ro,Ro,Rn,Rn,Rn },
            { 0,Rn,Rn,Rn,Rn,Rn,Rn,0 }
        };
    }

    public void Level411()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, BRe, Ma, BGr, BBl };
        // The weights 25 + 25 + 8 + 26 + 8 + 8 sum to 100, one per SpawnSet entry. BRe, BGr and
        // BBl each get 8.
        ChancesOfAppearing = new int[] { 25, 25, 8, 26, 8, 8 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 1006, 1004, 1005 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // Rows 0–4 are entirely act. sth appears only in rows 5–7, in columns 2 and 5, plus
        // columns 0 and 7 of row 5.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { act,act,act,act,act,act,act,act },
            { sth,act,sth,act,act,sth,act,sth },
            { act,act,sth,act,act,sth,act,act },
            { act,act,sth,act,act,sth,act,act }
        };

        // Row 4 is a full row of Fl. The BGr, BBl and BRe cells in rows 5–7 use the same constants
        // as SpawnSet, and FrR and FrB sit at (5, 1) and (5, 6).
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl },
            { Rn,FrR,Rn,BBl,BRe,Rn,FrB,Rn },
            { BGr,BBl,Rn,BGr,BGr,Rn,BBl,BGr },
            { BGr,BGr,Rn,BBl,BRe,Rn,BGr,BGr }
        };
    }

    public void Level402()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl, Re, Ma };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130020,1002,1003 }));
        Restrictions.Add(new MovesRestriction(21));

        DefineStars(pas, 150, 200);

        // wbT fills rows 4–7 completely and the outer edges of rows 2–3. wbDA takes both bottom
        // corners, (7, 0) and (7, 7).
        BrickMatrix = new int[,]
        {
            { act,act,sth,sth,sth,sth,act,act },
            { act,act,act,sth,sth,act,act,act },
            { wbT,act,act,sth,sth,act,act,wbT },
            { wbT,wbT,act,act,act,act,wbT,wbT },
            { wbT,wbT,wbT,wbT,wbT,wbT,wbT,wbT },
            { wbT,wbT,wbT,wbT,wbT,wbT,wbT,wbT },
            { wbT,wbT,wbT,wbT,wbT,wbT,wbT,wbT },
            { wbDA,wbT,wbT,wbT,wbT,wbT,wbT,wbDA }
        };

        // Both wbDA corners of row 7 hold Sp. Rows 4–7 alternate Bl and Re along each row, with
        // rows 4, 5 and 7 in one phase and row 6 in the opposite one, and Sp replacing the two
        // ends of row 7.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrB,Rn,Rn,Rn,Rn,Rn,Rn,FrR },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Bl,Re,Bl,Re,Bl,Re,Bl,Re },
            { Bl,Re,Bl,Re,Bl,Re,Bl,Re },
            { Re,Bl,Re,Bl,Re,Bl,Re,Bl },
            { Sp,Re,Bl,Re,Bl,Re,Bl,Sp }
        };
    }

    public void Level414()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Bl, Gr, Ro };

        // The cap of 2 for Ro matches the two Ro cells at (0, 1) and (0, 6).
        MaxCountElementsOnField.Add(Ro, 2);

        // This is the only order array in this file with a single entry.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1805 }));
        Restrictions.Add(new MovesRestriction(17));

        DefineStars(pas, 150, 200);

        // In rows 0–4 the act cells trace two diagonals, from (1, 0) to (4, 3) and from (1, 7) to
        // (4, 4), plus (0, 1), (0, 6), (1, 3) and (1, 4). Rows 5–7 switch to grs and grsS around
        // an act pair in columns 3–4.
        BrickMatrix = new int[,]
        {
            { sth,act,sth,sth,sth,sth,act,sth },
            { act,sth,sth,act,act,sth,sth,act },
            { sth,act,sth,sth,sth,sth,act,sth },
            { sth,sth,act,sth,sth,act,sth,sth },
            { sth,sth,sth,act,act,sth,sth,sth },
            { grsS,grsS,grs,act,act,grs,grsS,grsS },
            { grs,grs,grs,act,act,grs,grs,grs },
            { grs,grs,grs,act,act,grs,grs,grs },
        };

        // Every act cell of rows 0–4 gets a non-Rn value here: Re down the left diagonal, Bl down
        // the right, Ro at (0, 1) and (0, 6), and FrR and FrB at (1, 3) and (1, 4). Every sth cell
        // there gets Rn, so moving an act cell means moving its value too.
        ElementMatrix = new int[,]
        {
            { Rn,Ro,Rn,Rn,Rn,Rn,Ro,Rn },
            { Re,Rn,Rn,FrR,FrB,Rn,Rn,Bl },
            { Rn,Re,Rn,Rn,Rn,Rn,Bl,Rn },
            { Rn,Rn,Re,Rn,Rn,Bl,Rn,Rn },
            { Rn,Rn,Rn,Re,Bl,Rn,Rn,Rn },
            { Re,Ye,Re,Ye,Ye,Bl,Ye,Bl },
            { Ye,Re,Bl,Re,Bl,Ye,Bl,Ye },
            { Re,Ye,Re,Ye,Ye,Bl,Ye,Bl },
        };
    }

    public void Level415()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };

        // This is the only level in the file that adds a RacoonCondition instead of a
        // FruitOrdersCondition.
        VictoryConditions.Add(new RacoonCondition(new int[] { 5, 6 }, 240));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // mud fills the top-left and bottom-right corners and sth the other two, around a central
        // grs area.
        BrickMatrix = new int[,]
        {
            { mud,mud,mud,pas,pas,sth,sth,sth },
            { mud,act,act,act,act,sth,sth,sth },
            { mud,act,act,grs,grs,grs,sth,sth },
            { sth,act,grs,grs,grs,grs,act,sth },
            { sth,act,grs,grs,grs,grs,act,sth },
            { sth,sth,grs,grs,grs,grs,mud,mud },
            { sth,sth,sth,act,act,mud,mud,mud },
            { sth,sth,sth,sth,sth,mud,mud,mud },
        };

        // Only three cells differ from Rn: FrR at (3, 3), FrG at (3, 4) and FrB at (4, 4). All
        // three lie on grs cells of BrickMatrix.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,FrR,FrG,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,FrB,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }


    public void Level404()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30180, 402, 401, 403 }));
        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // snoS covers columns 0–1 and 6–7 of row 0, with sno below the outer ones in row 1. grs
        // runs down both side columns and across the bottom row, except at (5, 7), which is act.
        BrickMatrix = new int[,]
        {
            { snoS,snoS,act,act,act,act,snoS,snoS },
            { sno,act,act,act,act,act,act,sno },
            { grs,act,act,act,act,act,act,grs },
            { grs,act,act,act,act,act,act,grs },
            { grs,act,act,act,act,act,act,grs },
            { grs,act,act,act,act,act,act,act },
            { grs,grs,act,act,act,act,grs,grs },
            { grs,grs,grs,grs,grs,grs,grs,grs },
        };

        // FrR, FrB and FrG fill the corners and Fl lines the side columns and the bottom row.
        ElementMatrix = new int[,]
        {
            { FrR,FrB,Fl,Rn,Rn,Fl,FrR,FrG },
            { FrG,Fl,Rn,Rn,Rn,Rn,Fl,FrB },
            { Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl },
            { Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl },
            { Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl },
            { Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl },
            { FrB,Fl,Rn,Rn,Rn,Rn,Fl,FrR },
            { FrR,FrG,Fl,Fl,Fl,Fl,FrB,FrG }
        };
    }

    public void Level412()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Gr, Bl, Ro };

        // The cap of 3 for Ro matches the three Ro cells at (0, 2), (2, 0) and (3, 3).
        MaxCountElementsOnField.Add(Ro, 3);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130030, 402, 404, 405 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // wbDA sits at (1, 6), (6, 1) and (6, 6) inside a wbT region covering the right side and
        // lower middle. No wbD cell appears in this level.
        BrickMatrix = new int[,]
        {
            { act,act,act,sth,pas,pas,pas,sth },
            { act,act,act,act,wbT,wbT,wbDA,sth },
            { act,act,act,act,wbT,wbT,wbT,sth },
            { sth,act,act,act,wbT,wbT,wbT,sth },
            { sth,wbT,wbT,wbT,wbT,wbT,wbT,sth },
            { sth,wbT,wbT,wbT,wbT,wbT,wbT,wbT },
            { sth,wbDA,wbT,wbT,wbT,wbT,wbDA,wbT },
            { sth,sth,sth,sth,sth,wbT,wbT,wbT }
        };

        // Sp sits on exactly the three wbDA cells, as in Level409 and Level402. With no wbD cells,
        // no entry is 0.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Ro,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Sp,Rn },
            { Ro,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ro,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Sp,Rn,Rn,Rn,Rn,Sp,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
        };
    }

    public void Level406()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Gr, Ro };

        MaxCountElementsOnField.Add(Ro, 3);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130030, 1002 }));
        Restrictions.Add(new MovesRestriction(25));

        DefineStars(pas, 150, 200);

        // Column 4 is sth in every row. It separates a four-column act area on the left from the
        // right side, where wbD and wbDA cells fill the lower right from row 3 down.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,sth,act,act,act },
            { act,act,act,act,sth,act,act,act },
            { act,act,act,act,sth,act,act,act },
            { act,act,act,act,sth,wbDA,act,act },
            { act,act,act,act,sth,wbD,act,wbDA },
            { act,act,act,act,sth,wbD,wbDA,wbD },
            { act,act,act,act,sth,wbD,wbD,wbD },
            { act,act,act,act,sth,wbD,wbD,wbD },
        };

        // As in Level409, every wbDA cell carries Sp, at (3, 5), (4, 7) and (5, 6), and every wbD
        // cell carries 0. Column 3, beside the sth column, is Ve in all eight rows.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Ve,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,Sp,Rn,Rn },
            { Rn,Rn,Rn,Ve,Rn,0,Rn,Sp },
            { Rn,Rn,Rn,Ve,Rn,0,Sp,0 },
            { Ro,Ro,Ro,Ve,Rn,0,0,0 },
            { Ro,Ro,Ro,Ve,Rn,0,0,0 }
        };
    }

    public void Level413()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Re, Bl, Gr , Sn, Sn1, Sn2 };

        // 28 + 28 + 28 + 7 + 5 + 4 = 100. Sn, Sn1 and Sn2 together get 16 of it, against 84 for
        // Re, Bl and Gr.
        ChancesOfAppearing = new int[] { 28, 28, 28, 7, 5, 4 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10050, 1102, 1101, 1103 }));
        Restrictions.Add(new MovesRestriction(23));

        DefineStars(pas, 150, 200);

        // sth sits in columns 0 and 7 of rows 0, 2, 3, 5 and 6. Rows 1, 4 and 7 are act from end
        // to end.
        BrickMatrix = new int[,]
        {
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { sth,act,act,act,act,act,act,sth },
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
        };

        // The Fr values sit at both ends of rows 1, 4 and 7, exactly the rows whose end cells are
        // act in BrickMatrix.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrB,Rn,Rn,Rn,Rn,Rn,Rn,FrB },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrG,Rn,Rn,Rn,Rn,Rn,Rn,FrG },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrR,Rn,Rn,Rn,Rn,Rn,Rn,FrR },
        };
    }


    /// <summary>
    /// Level421 is six wide and eight high, so each row of both matrices has six entries.
    /// </summary>
    public void Level421()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1301, 2003 }));
        Restrictions.Add(new MovesRestriction(19));

        DefineStars(pas, 150, 200);

        // actF fills a triangle at the top left, growing from one cell in row 0 to four in row 3.
        // grsF fills columns 1–4 of row 4 and columns 1–5 of rows 5–6.
        BrickMatrix = new int[,]
        {
            { actF,act,act,act,act,sth },
            { actF,actF,act,act,act,sth },
            { actF,actF,actF,act,act,sth },
            { actF,actF,actF,actF,act,sth },
            { sth,grsF,grsF,grsF,grsF,grs },
            { sth,grsF,grsF,grsF,grsF,grsF },
            { sth,grsF,grsF,grsF,grsF,grsF },
            { sth,grs,grs,grs,grs,grs }
        };

        // FrG fills columns 1–5 of the last row, all of which are grs in BrickMatrix. Column 0
        // there is sth and stays Rn.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,FrG,FrG,FrG,FrG,FrG }
        };
    }

    public void Level418()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10010, 30130, 1105, 1103 }));
        Restrictions.Add(new MovesRestriction(Or));

        DefineStars(pas, 150, 200);

        // Columns alternate act and grs, with act in even columns and grs in odd ones, the same in
        // all eight rows.
        BrickMatrix = new int[,]
        {
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs },
            { act,grs,act,grs,act,grs,act,grs }
        };

        // Sn1 appears only in the odd (grs) columns of rows 0, 1 and 7, and it is not in this
        // level's SpawnSet. Fl runs down columns 3 and 5 in rows 2–6 and fills columns 2, 4 and 6
        // of row 7.
        ElementMatrix = new int[,]
        {
            { Rn,Sn1,Rn,Sn1,Rn,Sn1,Rn,Sn1 },
            { Rn,Sn1,Rn,Sn1,Rn,Sn1,Rn,Sn1 },
            { Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn },
            { Rn,Sn1,Fl,Sn1,Fl,Sn1,Fl,Sn1 }
        };
    }

    /// <summary>
    /// Level424 is the smallest board here by cell count, 6 by 6.
    /// </summary>
    public void Level424()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new int[] { Ye, Or, BRe, BGr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1006, 1005 }));
        Restrictions.Add(new MovesRestriction(Ma));

        DefineStars(pas, 150, 200);

        // sth trims two corners: (0, 4), (0, 5) and (1, 5) at the top right, and (4, 0), (5, 0)
        // and (5, 1) at the bottom left.
        BrickMatrix = new int[,]
        {
            { act,act,act,act,sth,sth },
            { act,act,act,act,act,sth },
            { act,act,act,act,act,act },
            { act,act,act,act,act,act },
            { sth,act,act,act,act,act },
            { sth,sth,act,act,act,act }
        };

        // Only two cells differ from Rn: FrR at (4, 5) and FrG at (5, 4), both on act cells.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,FrR },
            { Rn,Rn,Rn,Rn,FrG,Rn },
        };
    }

    public void Level426()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or, Re, Ma, Gr, Bl };
        // Six weights summing to 100. Bl, the last SpawnSet entry, gets 5, while the other five
        // entries get 19 each.
        ChancesOfAppearing = new int[] { 19, 19, 19, 19, 19, 5 };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1002, 504 }));
        Restrictions.Add(new MovesRestriction(20));

        DefineStars(pas, 150, 200);

        // The board is mostly actF with small grs clusters. There are three plain act cells, at
        // (2, 0), (3, 7) and (6, 1).
        BrickMatrix = new int[,]
        {
            { actF,actF,actF,grs,actF,actF,actF,actF },
            { actF,actF,grs,grs,grs,actF,actF,actF },
            { act,actF,actF,grs,actF,grs,actF,actF },
            { actF,actF,actF,actF,grs,grs,grs,act },
            { actF,actF,grs,actF,actF,grs,actF,actF },
            { actF,grs,grs,grs,actF,actF,grs,actF },
            { actF,act,grs,actF,actF,grs,grs,grs },
            { actF,actF,actF,actF,actF,actF,grs,actF }
        };

        // Ve sits exactly on those three plain act cells. Bl is placed mostly in 2 by 2 groups
        // along the edges, even though it has the lowest spawn weight.
        ElementMatrix = new int[,]
        {
            { Bl,Bl,Rn,Rn,Rn,Rn,Bl,Bl },
            { Bl,Bl,Rn,Rn,Rn,Rn,Bl,Bl },
            { Ve,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Bl,Bl,Rn,Rn,Rn,Rn,Rn,Ve },
            { Bl,Bl,Rn,Rn,Rn,Rn,Bl,Bl },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Bl },
            { Bl,Ve,Rn,Bl,Bl,Rn,Rn,Rn },
            { Bl,Bl,Rn,Bl,Bl,Rn,Rn,Bl },
        };
    }

    /// <summary>
    /// Level416 is 8 wide and 5 high, so each matrix has five rows.
    /// </summary>
    public void Level416()
    {
        Width = 8;
        Height = 5;
        SpawnSet = new int[] { Ye, Re, Bl, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1002, 501, 503, 505 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // pas sits at both ends of row 0. The bottom row is sth except for the act pair in columns
        // 3–4.
        BrickMatrix = new int[,]
        {
            { pas,act,act,act,act,act,act,pas },
            { act,sth,act,act,act,act,sth,act },
            { act,sth,act,act,act,act,sth,act },
            { sth,act,act,act,act,act,act,sth },
            { sth,sth,sth,act,act,sth,sth,sth }
        };

        // Ro sits on that act pair in the last row, though Ro is not in this level's SpawnSet and
        // no cap is set for it. FrB takes both ends of rows 1–2, and Ve takes columns 1 and 6 of
        // rows 0 and 3.
        ElementMatrix = new int[,]
        {
            { Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn },
            { FrB,Rn,Rn,Rn,Rn,Rn,Rn,FrB },
            { FrB,Rn,Rn,Rn,Rn,Rn,Rn,FrB },
            { Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn },
            { Rn,Rn,Rn,Ro,Ro,Rn,Rn,Rn },
        };
    }

    public void Level428()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Re, Ma, Bl };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30220, 1502, 1505, 1503 }));
        Restrictions.Add(new MovesRestriction(19));

        DefineStars(pas, 150, 200);

        // sth forms a stepped top edge that narrows to two act cells in columns 3–4 of row 0. grs
        // fills rows 4–7, columns 2–5, plus the outer columns of rows 5–7.
        BrickMatrix = new int[,]
        {
            { sth,sth,sth,act,act,sth,sth,sth },
            { sth,sth,act,act,act,act,sth,sth },
            { sth,act,act,act,act,act,act,sth },
            { act,act,act,act,act,act,act,act },
            { act,act,grs,grs,grs,grs,act,act },
            { grs,act,grs,grs,grs,grs,act,grs },
            { grs,act,grs,grs,grs,grs,act,grs },
            { grs,act,grs,grs,grs,grs,act,grs },
        };

        // Fl sits on exactly the grs cells of BrickMatrix, cell for cell.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn },
            { Fl,Rn,Fl,Fl,Fl,Fl,Rn,Fl },
            { Fl,Rn,Fl,Fl,Fl,Fl,Rn,Fl },
            { Fl,Rn,Fl,Fl,Fl,Fl,Rn,Fl },
        };
    }

    public void Level420()
    {
        Width = 6;
        Height = 7;
        // Gs is in SpawnSet and is capped below. No ChancesOfAppearing is set.
        SpawnSet = new int[] { Ye, Or, Ma, Gr, Gs };

        // The cap of 2 for Gs matches the two Gs cells placed at (0, 2) and (0, 3).
        MaxCountElementsOnField.Add(Gs, 2);

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 302, 506, 505 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // mud lines columns 1 and 4 of rows 2–5, and grs lines columns 0 and 5 of those rows,
        // leaving an act channel in columns 2–3.
        BrickMatrix = new int[,]
        {
            { sth,pas,act,act,pas,sth },
            { act,act,act,act,act,act },
            { grs,mud,act,act,mud,grs },
            { grs,mud,act,act,mud,grs },
            { grs,mud,act,act,mud,grs },
            { grs,mud,act,act,mud,grs },
            { act,sth,sth,sth,sth,act }

        };

        // Ve sits on the four act cells at the sides, (1, 0), (1, 5), (6, 0) and (6, 5), with Fl
        // at (1, 2) and (1, 3) just below the Gs pair.
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Gs,Gs,Rn,Rn },
            { Ve,Rn,Fl,Fl,Rn,Ve },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn },
            { Ve,Rn,Rn,Rn,Rn,Ve }
        };
    }

    public void Level425()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Bl, Re, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 1002, 1005, 1003 }));
        Restrictions.Add(new MovesRestriction(Ye));

        DefineStars(pas, 150, 200);

        // actF in columns 2 and 5 brackets a zigzag of grs through columns 3 and 4, with sth at
        // the zigzag's ends, (0, 3) and (7, 4). Columns 0–1 and 6–7 are plain act.
        BrickMatrix = new int[,]
        {
            { act,act,actF,sth,actF,actF,act,act },
            { act,act,actF,actF,grs,actF,act,act },
            { act,act,actF,grs,actF,actF,act,act },
            { act,act,actF,actF,grs,actF,act,act },
            { act,act,actF,grs,actF,actF,act,act },
            { act,act,actF,actF,grs,actF,act,act },
            { act,act,actF,grs,actF,actF,act,act },
            { act,act,actF,actF,sth,actF,act,act }
        };

        // Fl follows the grs zigzag cell for cell, from (1, 4) down to (6, 3).
        ElementMatrix = new int[,]
        {
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn },
            { Rn,Rn,Rn,Fl,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn }
        };
    }

    public void Level422()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new int[] { Ye, Or , Bl, Ma, Gr };

        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30010, 652, 751 }));
        Restrictions.Add(new MovesRestriction(18));

        DefineStars(pas, 150, 200);

        // grs fills a 4 by 4 block at rows 4–7, columns 0–3. actS sits at (3, 0), (3, 1), (6, 7)
        // and (7, 6), beside sth areas at the top left and bottom right.
        BrickMatrix = new int[,]
        {
            { pas,act,sth,act,act,act,act,act },
            { act,sth,sth,act,act,act,act,act },
            { sth,sth,sth,act,act,act,act,act },
            { actS,actS,act,act,act,act,act,act },
            { grs,grs,grs,grs,act,act,act,act },
            { grs,grs,grs,grs,act,sth,sth,sth },
            { grs,grs,grs,grs,act,sth,sth,actS },
            { grs,grs,grs,grs,act,sth,actS,sth }
        };

        // A ring of eight Ro cells surrounds one Fl at (5, 2), all inside the grs block, though Ro
        // is not in SpawnSet and has no cap here. FrG sits on the actS cells (6, 7) and (7, 6).
        ElementMatrix = new int[,]
        {
            { Rn,FrB,Rn,Rn,Rn,Rn,Rn,Rn },
            { FrB,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn },
            { Rn,Ro,Ro,Ro,Rn,Rn,Rn,Rn },
            { Rn,Ro,Fl,Ro,Rn,Rn,Rn,Rn },
            { Rn,Ro,Ro,Ro,Rn,Rn,Rn,FrG },
            { Rn,Rn,Rn,Rn,Rn,Rn,FrG,Rn }
        };
    }
}
