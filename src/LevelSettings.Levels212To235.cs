/*
 * Each LevelNNN method loads one level into this instance: it assigns Width, Height, SpawnSet,
 * BrickMatrix and ElementMatrix outright, calls DefineStars, and calls Add on VictoryConditions
 * and Restrictions. Some methods also add to MaxCountElementsOnField or assign ChancesOfAppearing,
 * DirtyChance or RabbitEnabled. The methods never call one another and share only the members of
 * the instance they run on. Nothing here clears the collections that receive Add calls or resets
 * members a method skips, so those keep whatever the instance already held. Both grids have Height
 * rows of Width entries, so a brick cell and an element cell at the same row and column line up.
 */
using System.Xml.Serialization;


public partial class LevelSettings
{
    /// <summary>
    /// Positions in these comments are (row, column), counting from 0 in initializer order. All
    /// eight columns are present only from row 2 down, with sth trimming the top corners.
    /// </summary>
    public void Level212()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        // ChancesOfAppearing pairs by position with SpawnSet: Ye 17, Or 23, Re 14, Ma 23, Gr 23,
        // which sum to 100. Every chances array in these methods sums to 100.
        ChancesOfAppearing = new[] { 17, 23, 14, 23, 23 };
        // In every method here, the key passed to MaxCountElementsOnField.Add is also in that
        // method's SpawnSet.
        MaxCountElementsOnField.Add(Ye, 12);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 455, 601, 606, 604 }));
        Restrictions.Add(new MovesRestriction(10));
        // Every method in this class passes the same arguments, pas, 150 and 200, so this call
        // does not differ between levels.
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
{
{ sth, sth, act, act, act, act, sth, sth },
{ sth, act, act, act, act, act, act, sth },
{ actF, act, actF, act, act, actF, act, actF },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ actF, act, actF, act, act, actF, act, actF },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act }
};
        // Ye is preset in columns 0, 2, 5 and 7 of rows 3, 4, 6 and 7. In BrickMatrix, rows 2 and
        // 5 hold actF in those same columns, so each pair of Ye rows sits directly below a row of
        // actF cells.
        ElementMatrix = new[,]
{
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Ye, Rn, Ye, Rn, Rn, Ye, Rn, Ye },
{ Ye, Rn, Ye, Rn, Rn, Ye, Rn, Ye },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Ye, Rn, Ye, Rn, Rn, Ye, Rn, Ye },
{ Ye, Rn, Ye, Rn, Rn, Ye, Rn, Ye }
};
    }
    /// <summary>
    /// This is the only 4-wide board here, and every brick is act. No ChancesOfAppearing is
    /// assigned, so the value already on the instance carries over.
    /// </summary>
    public void Level213()
    {
        Width = 4;
        Height = 8;
        SpawnSet = new[] { Ye, Re, Bl, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 30080, 355 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
{
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act },
{ act, act, act, act }
};
        // Rows 0–4 are Rn. Rows 5 and 6 preset Fl across the full width, and row 7 presets He.
        ElementMatrix = new[,]
{
{ Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn },
{ Fl, Fl, Fl, Fl },
{ Fl, Fl, Fl, Fl },
{ He, He, He, He }
};
    }
    /// <summary>
    /// The RacoonCondition lists Or, Ma and Re, which are three of the four SpawnSet entries; Gr is
    /// left out.
    /// </summary>
    public void Level214()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Or, Re, Ma, Gr };
        // DirtyChance is assigned in only three methods here, with 6, 100 and 10. The rest leave
        // the existing value.
        DirtyChance = 6;
        VictoryConditions.Add(new RacoonCondition(new[] { Or, Ma, Re }, 225));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        // The non-sth width grows downward: columns 3–4 in rows 0–2, then 4 cells in row 3, 6 in
        // row 4, and all 8 from row 5.
        BrickMatrix = new[,]
{
{ sth, sth, sth, act, act, sth, sth, sth },
{ sth, sth, sth, act, act, sth, sth, sth },
{ sth, sth, sth, act, act, sth, sth, sth },
{ sth, sth, act, act, act, act, sth, sth },
{ sth, act, act, act, act, act, act, sth },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act }
        };
        ElementMatrix = new[,]
{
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
    /// <summary>
    /// act appears only in rows 0–3 and at the outer cells of row 4. Below that, grs is enclosed by
    /// sth.
    /// </summary>
    public void Level215()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };
        // 100 is the largest DirtyChance set in these methods.
        DirtyChance = 100;
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 806, 801, 803, 805 }));
        Restrictions.Add(new MovesRestriction(24));
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
        {
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ act, act, actF, actF, actF, actF, act, act },
{ act, act, actF, act, act, actF, act, act },
{ act, sth, sth, grs, grs, sth, sth, act },
{ sth, sth, grs, grs, grs, grs, sth, sth },
{ sth, grs, grs, grs, grs, grs, grs, sth },
{ sth, grs, grs, grs, grs, grs, grs, sth }
        };
        // Fl is preset at (3,3) and (3,4). These act cells are boxed in by the actF ring formed by
        // row 2, columns 2–5, together with (3,2) and (3,5).
        ElementMatrix = new[,]
        {
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    /// <summary>
    /// There is a 2 by 2 sth block at rows 3–4, columns 3–4, and three sth cells at each corner.
    /// This makes the board symmetric both left-right and top-bottom.
    /// </summary>
    public void Level216()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 80010, 406, 403 }));
        Restrictions.Add(new MovesRestriction(40));
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
{
{ sth, sth, act, act, act, act, sth, sth },
{ sth, act, act, act, act, act, act, sth },
{ act, act, act, act, act, act, act, act },
{ act, act, act, sth, sth, act, act, act },
{ act, act, act, sth, sth, act, act, act },
{ act, act, act, act, act, act, act, act },
{ sth, act, act, act, act, act, act, sth },
{ sth, sth, act, act, act, act, sth, sth }
        };
        // He is preset at (2,5) and (5,2), which map onto each other by a half-turn about the
        // board's centre.
        ElementMatrix = new[,]
{
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, He, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, He, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level217()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl, Gs };
        // Gs gets chance 4 of 100 (20+20+20+18+18+4). Its cap of 2 is already reached by the two
        // Gs preset in row 0 at columns 2 and 5.
        ChancesOfAppearing = new[] { 20, 20, 20, 18, 18, 4 };
        MaxCountElementsOnField.Add(Gs, 2);
        DirtyChance = 10;
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 506, 503, 505 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        // Inside the sth edge columns, mud covers rows 4–7 except for act at (4,3), (4,4), (6,2)
        // and (6,5).
        BrickMatrix = new[,]
{
{ sth, act, act, act, act, act, act, sth },
{ sth, act, act, act, act, act, act, sth },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ sth, mud, mud, act, act, mud, mud, sth },
{ sth, mud, mud, mud, mud, mud, mud, sth },
{ sth, mud, act, mud, mud, act, mud, sth },
{ sth, mud, mud, mud, mud, mud, mud, sth }
        };
        // Bl is preset at (6,2) and (6,5), the two act cells enclosed by mud.
        ElementMatrix = new[,]
{
{ Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Bl, Rn, Rn, Bl, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level218()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };
        // The chances pair by position: Ye 20, Or 30, Re 20, Gr 30.
        ChancesOfAppearing = new[] { 20, 30, 20, 30 };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 501, 506, 502 }));
        Restrictions.Add(new MovesRestriction(40));
        DefineStars(pas, 150, 200);
        // actF frames the middle: columns 1 and 6 in rows 2–5, plus row 6, columns 2–5. The frame
        // surrounds a 2 by 2 sth block at rows 3–4, columns 3–4.
        BrickMatrix = new[,]
{
{ sth, sth, act, act, act, act, sth, sth },
{ sth, sth, act, act, act, act, sth, sth },
{ act, actF, act, act, act, act, actF, act },
{ act, actF, act, sth, sth, act, actF, act },
{ act, actF, act, sth, sth, act, actF, act },
{ sth, actF, act, act, act, act, actF, sth },
{ sth, act, actF, actF, actF, actF, act, sth },
{ sth, sth, act, act, act, act, sth, sth }
        };
        // Ve is preset at (2,0), (2,7), (6,1) and (6,6). Each is an act cell touching the actF
        // frame, never an actF cell itself.
        ElementMatrix = new[,]
{
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    /// <summary>
    /// Unlike most boards here, this one is not mirror-symmetric. Columns 0–3 are act, columns 4–5
    /// are mostly actF, and rows 0 and 7 alternate act and sth on the left.
    /// </summary>
    public void Level219()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Re, Ma, Gr, Bl };
        // The Gr cap of 8 equals the number of Gr preset in ElementMatrix, counted as 2, 1, 1, 1,
        // 1, 2 across rows 1–6.
        MaxCountElementsOnField.Add(Gr, 8);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 301, 404, 403, 405 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
{
{ act, sth, act, sth, actF, sth, sth, sth },
{ act, act,  act,  act,  actF, actSF, actS, actS },
{ act,  act,  act,  act,  actF, actF, act,  actF },
{ act,  act,  act,  act,  actF, actF, actF, act },
{ act,  act,  act,  act,  actF, actF, actF, act },
{ act,  act,  act,  act,  actF, actF, act,  actF },
{ act,  act,  act,  act,  actF, actF, act,  act },
{ sth, act, sth, act, sth, actF, sth, sth }
        };
        // Gr fills exactly those cells of columns 6–7 in rows 1–6 that are not actF in
        // BrickMatrix. That gives both cells in rows 1 and 6, and one cell per row in rows 2–5.
        ElementMatrix = new[,]
       {
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Gr, Gr },
{ Rn, Rn, Rn, Rn, Rn, Rn, Gr, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Gr },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Gr },
{ Rn, Rn, Rn, Rn, Rn, Rn, Gr, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Gr, Gr },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level220()
    {
        Width = 8;
        Height = 8;
        // 1000011 is a bare literal here and again as the MaxCountElementsOnField key, so changing
        // it means changing both places. Its chance is the trailing 4 (18+20+18+20+20+4 = 100).
        SpawnSet = new[] { Ye, Or, Re, Gr, Bl, 1000011 };
        ChancesOfAppearing = new[] { 18, 20, 18, 20, 20, 4 };
        MaxCountElementsOnField.Add(1000011, 3);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 606, 351, 602 }));
        Restrictions.Add(new MovesRestriction(30));
        // RabbitEnabled is set to true here and in Level230 only; every other method leaves it
        // unchanged.
        RabbitEnabled = true;
        DefineStars(pas, 150, 200);
        // Columns 2–5 are sth in rows 0–2, leaving two act columns on each side. From row 4, the
        // board widens, with sth gaps at (5,0), (5,2), (5,5) and (5,7).
        BrickMatrix = new[,]
        {
{ act, act, sth, sth, sth, sth, act, act },
{ act, act, sth, sth, sth, sth, act, act },
{ act, act, sth, sth, sth, sth, act, act },
{ act, act, act, sth, sth, act, act, act },
{ sth, act, act, act, act, act, act, sth },
{ sth, act, sth, act, act, sth, act, sth },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act }
        };
        ElementMatrix = new[,]
 {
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
    public void Level234()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Bl, Ma, Gr, Gs };
        // Gs is capped at 2 and preset at both row 0 corners, so the board starts at that cap.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 451, 456, 452 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        // The 2 by 2 pocket at rows 2–3, columns 3–4 (mudS above mud) is enclosed on every side by
        // sth.
        BrickMatrix = new[,]
        {
{ act, act, sth, sth, sth, sth, act, act },
{ act, act, sth, sth, sth, sth, act, act },
{ act, act, sth, mudS, mudS, sth, act, act },
{ act, act, sth, mud, mud, sth, act, act },
{ act, act, act, sth, sth, act, act, act },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ sth, act, act, act, act, act, act, sth }
        };
        ElementMatrix = new[,]
        {
{ Gs, Rn, Rn, Rn, Rn, Rn, Rn, Gs },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level221()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Or, Ma, Gr, 1000012 };
        // 1000012 has chance 4 (32+32+32+4 = 100). Unlike 1000011 in Level220, it has no
        // MaxCountElementsOnField entry.
        ChancesOfAppearing = new[] { 32, 32, 32, 4 };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30020, 1502, 1001 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        // Column 1 is sth in rows 0–6 and row 6 is all sth. These walls cut two groups off from
        // the main area: column 0, rows 2–5, and row 7, columns 2–5.
        BrickMatrix = new[,]
{
{ sth, sth, grs, act, act, act, act, grs },
{ sth, sth, grs, act, act, act, act, grs },
{ actS, sth, grs, grs, act, act, grs, grs },
{ act, sth, grs, grs, act, act, grs, grs },
{ act, sth, grs, act, act, act, act, grs },
{ act, sth, grs, act, act, act, act, grs },
{ sth, sth, sth, sth, sth, sth, sth, sth },
{ sth, sth, actS, actS, actS, actS, sth, sth }
        };
        // Fl is preset once in each walled-off group, at (5,0) and (7,5). Ve fills the 4 by 2
        // block at rows 1–4, columns 4–5.
        ElementMatrix = new[,]
{
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Ve, Ve, Rn, Rn },
{ Rn, Rn, Rn, Rn, Ve, Ve, Rn, Rn },
{ Rn, Rn, Rn, Rn, Ve, Ve, Rn, Rn },
{ Rn, Rn, Rn, Rn, Ve, Ve, Rn, Rn },
{ Fl, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Fl, Rn, Rn }
        };
    }
    public void Level230()
    {
        Width = 8;
        Height = 8;
        // With three entries, this is the smallest SpawnSet in these methods.
        SpawnSet = new[] { Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 1206, 1502 }));
        Restrictions.Add(new MovesRestriction(20));
        RabbitEnabled = true;
        DefineStars(pas, 150, 200);
        // grs rings the board. sth in rows 1 and 6, columns 2–5, lies between the act core and the
        // grs top and bottom. actS sits at (2,3) and (2,4), and grsS runs along row 7, columns
        // 2–5.
        BrickMatrix = new[,]
        {
{ grs, grs, grs, grs, grs, grs, grs, grs },
{ grs, grs, sth, sth, sth, sth, grs, grs },
{ grs, act,  act,  actS, actS, act,  act,  grs },
{ grs, act,  act,  act,  act,  act,  act,  grs },
{ grs, act,  act,  act,  act,  act,  act,  grs },
{ grs, act,  act,  act,  act,  act,  act,  grs },
{ grs, grs, sth, sth, sth, sth, grs, grs },
{ grs, grs, grsS, grsS, grsS, grsS, grs, grs }
        };
        // Ve comes in pairs at columns 1–2 and 5–6 of rows 2 and 5, all on act cells.
        ElementMatrix = new[,]
        {
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Ve, Ve, Rn, Rn, Ve, Ve, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Ve, Ve, Rn, Rn, Ve, Ve, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
};
    }
    /// <summary>
    /// act runs in a diagonal band from top-left to bottom-right. mud fills the top-right and grs
    /// the bottom-left, each set off by sth.
    /// </summary>
    public void Level229()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Bl, Gr, Gs };
        // The Gs cap of 2 matches the two Gs preset at (1,1) and (2,2), both act cells in the
        // band.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 505, 503, 501, 502 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        BrickMatrix = new[,]
        {
{ act, act,  act,  sth, sth, mud, mud, mud },
{ act, act,  act,  sth, mud, mud, mud, mud },
{ sth, act,  act,  act, act, mud, mud, mud },
{ sth, sth,  act,  act, act, act, mud, sth },
{ sth, grs,  act,  act, act, act, sth, sth },
{ grs, grs,  grs,  act, act, act, act, sth },
{ grs, grs,  grs,  grs, sth, act, act, act },
{ grs, grs,  grs,  sth, sth, act, act, act }
        };
        ElementMatrix = new[,]
        {
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Gs, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Gs, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level226()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 505, 602 }));
        Restrictions.Add(new MovesRestriction(30));
        DefineStars(pas, 150, 200);
        // The board narrows to a V: act runs down the outer columns, a band of actF lies one step
        // inside it, and sth fills the top middle.
        BrickMatrix = new[,]
        {
{ act,  sth,  sth,  sth,  sth,  sth,  sth,  act },
{ act,  actF, sth,  sth,  sth,  sth,  actF, act },
{ act,  actF, act,  sth,  sth,  act,  actF, act },
{ act,  actF, actF, act,  act,  actF, actF, act },
{ act,  act,  actF, actF, actF, actF, act,  act },
{ sth,  act,  act,  actF, actF, act,  act,  sth },
{ sth,  sth,  act,  act,  act,  act,  sth,  sth },
{ sth,  sth,  sth,  act,  act,  sth,  sth,  sth }
        };
        // Ve at (2,2), (2,5), (3,3) and (3,4) sits on act cells just above or beside the actF
        // band.
        ElementMatrix = new[,]
        {
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn },
{ Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
        };
    }
    public void Level235()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Re, Or, Bl };
        // SpawnSet lists Re before Or, unlike every other method here that has both. The chances
        // follow this order: Ye 30, Re 30, Or 20, Bl 20.
        ChancesOfAppearing = new[] { 30, 30, 20, 20 };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 603, 605}));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // Columns 3–4 alternate act and sth from row 0 to row 5. Rows 1 and 3 are mostly grs, with
        // grsS at columns 0, 1, 6 and 7 in row 1. Row 5 has actS at those same columns above two
        // full act rows.
        BrickMatrix = new[,]
        {
{ sth, sth, sth, act, act, sth, sth, sth },
{ grsS, grsS, grs, sth, sth, grs, grsS, grsS },
{ sth, grs, sth, act, act, sth, grs, sth },
{ grs, grs, grs, sth, sth, grs, grs, grs },
{ sth, sth, sth, act, act, sth, sth, sth },
{ actS, actS, act, sth, sth, act, actS, actS },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act }
        };
        ElementMatrix = new[,]
        {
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
    public void Level223()
    {
        Width = 6;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 10010, 443, 335, 222 }));
        Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(pas, 150, 200);
        // Column 4 is sth in every row, so on this 6-wide board column 5 is cut off from columns
        // 0–3 for the full height.
        BrickMatrix = new[,]
        {
{ act,  act,  act,  act,  sth,  act  },
{ act,  act,  act,  act,  sth,  actF },
{ act,  act,  act,  act,  sth,  actF },
{ act,  act,  act,  act,  sth,  act  },
{ act,  act,  act,  act,  sth,  actF },
{ act,  act,  act,  act,  sth,  actF },
{ actF, actF, actF, actF, sth,  act  },
{ act,  act,  act,  act,  sth,  act  }
        };
        // The presets in column 5 follow its bricks: Bl on each actF cell (rows 1, 2, 4 and 5),
        // Sn2 on the act cells in rows 0, 6 and 7, and Rn on the act cell in row 3. Row 7 puts Ve
        // under the actF cells of row 6, columns 0–3.
        ElementMatrix = new[,]
        {
{ Rn,   Rn,   Rn,   Rn,  Rn,   Sn2 },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Bl  },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Bl  },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Rn  },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Bl  },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Bl  },
{ Rn,   Rn,   Rn,   Rn,  Rn,   Sn2 },
{ Ve,   Ve,   Ve,   Ve,  Rn,   Sn2 }
        };
    }
    public void Level232()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Bl, Gs };
        // Gs is capped at 2 and preset at both row 0 corners, the same start as Level234.
        MaxCountElementsOnField.Add(Gs, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 403, 405, 402 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // Two single mud cells sit at (1,3) and (4,6), and grs fills the 3 by 3 block at rows 5–7,
        // columns 0–2.
        BrickMatrix = new[,]
        {
{ act, act,  act,  act,  act,  act,  act,  act },
{ act, sth,  sth,  mud,  sth,  act,  act,  act },
{ act, sth,  sth,  act,  sth,  act,  act,  act },
{ act, act,  act,  act,  act,  sth,  sth,  act },
{ act, sth,  sth,  act,  act,  act,  mud,  act },
{ grs, grs,  grs,  sth,  act,  sth,  sth,  act },
{ grs, grs,  grs,  sth,  act,  sth,  sth,  act },
{ grs, grs,  grs,  act,  act,  act,  act,  act }
        };
        ElementMatrix = new[,]
        {

{ Gs,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Gs   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   }
        };
    }
    public void Level227()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Or, Re, Ma, Gr, Sn };
        ChancesOfAppearing = new[] { 10, 25, 25, 20, 20 };
        // This is the only method here with two caps: Or at 8 and Gr at 10. Or also has the lowest
        // chance, 10 of 100 (10+25+25+20+20).
        MaxCountElementsOnField.Add(Or, 8);
        MaxCountElementsOnField.Add(Gr, 10);
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 10030, 454, 453 }));
        Restrictions.Add(new MovesRestriction(28));
        DefineStars(pas, 150, 200);
        // actF fills columns 2–5 from row 3 to the bottom; every other cell is act, with no sth.
        BrickMatrix = new[,]
        {
{ act,  act,  act,  act,  act,  act,  act,  act },
{ act,  act,  act,  act,  act,  act,  act,  act },
{ act,  act,  act,  act,  act,  act,  act,  act },
{ act,  act,  actF, actF, actF, actF, act,  act },
{ act,  act,  actF, actF, actF, actF, act,  act },
{ act,  act,  actF, actF, actF, actF, act,  act },
{ act,  act,  actF, actF, actF, actF, act,  act },
{ act,  act,  actF, actF, actF, actF, act,  act }
        };
        // Sn2 is preset at columns 3–4 in rows 4, 5 and 7, all inside the actF block, with row 6
        // left Rn between them.
        ElementMatrix = new[,]
        {
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Sn2,  Sn2,  Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Sn2,  Sn2,  Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Sn2,  Sn2,  Rn,   Rn,   Rn   }
        };
    }
    public void Level225()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new[] { Ye, Re, Ma, Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 605, 603, 604 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        // On this 7-wide board the middle column is 3, which holds grsS at (2,3) and actS at
        // (4,3). Above row 5, sth separates short grs and act islands; below, actF sits over a
        // full act bottom row.
        BrickMatrix = new[,]
        {
{ sth,  sth,  grs,  grs,  grs,  sth,  sth  },
{ sth,  act,  sth,  sth,  sth,  act,  sth  },
{ sth,  sth,  grs,  grsS, grs,  sth,  sth  },
{ sth,  act,  sth,  sth,  sth,  act,  sth  },
{ sth,  sth,  act,  actS, act,  sth,  sth  },
{ sth,  act,  actF, actF, actF, act,  sth  },
{ actF, actF, act,  act,  act,  actF, actF },
{ act,  act,  act,  act,  act,  act,  act  }
        };
        ElementMatrix = new[,]
        {
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   }
        };
    }
    public void Level224()
    {
        Width = 8;
        // With Height 6, both grids have six rows of eight entries. The trailing comma after the
        // last BrickMatrix row is allowed by C# array initializers.
        Height = 6;
        SpawnSet = new[] { Or, Re, Ma, Bl };
        VictoryConditions.Add(new RacoonCondition(new[] { 6, 4, 5, 3 }, 240));
        Restrictions.Add(new MovesRestriction(Ma));
        DefineStars(pas, 150, 200);
        // Row 0 is all act. Below it, mud lines columns 1 and 6 and the outer cells of row 5, grs
        // fills the middle, and sth closes columns 0 and 7.
        BrickMatrix = new[,]
        {
{ act,  act,  act,  act,  act,  act,  act,  act  },
{ sth,  mud,  act,  grs,  grs,  act,  mud,  sth  },
{ sth,  mud,  grs,  grs,  grs,  grs,  mud,  sth  },
{ sth,  mud,  act,  grs,  grs,  act,  mud,  sth  },
{ sth,  mud,  grs,  grs,  grs,  grs,  mud,  sth  },
{ sth,  mud,  mud,  grs,  grs,  mud,  mud,  sth  },
        };
        ElementMatrix = new[,]
        {

{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   }
};
    }
    public void Level231()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new[] { 30080, 702 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        // This has the same outline as Level216, with three sth cells per corner, but no centre
        // block, so every interior cell is act.
        BrickMatrix = new[,]
        {
{ sth, sth, act, act, act, act, sth, sth },
{ sth, act, act, act, act, act, act, sth },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ act, act, act, act, act, act, act, act },
{ sth, act, act, act, act, act, act, sth },
{ sth, sth, act, act, act, act, sth, sth }
        };
        // Fl is preset at the eight act cells beside the trimmed corners, such as (0,2) and (1,1)
        // and their mirrors. Ve forms a checkerboard in rows 3–4, using even columns in row 3 and
        // odd columns in row 4, so each column gets exactly one Ve.
        ElementMatrix = new[,]
        {
{ Rn,   Rn,   Fl,   Rn,   Rn,   Fl,   Rn,   Rn   },
{ Rn,   Fl,   Rn,   Rn,   Rn,   Rn,   Fl,   Rn   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Ve,   Rn,   Ve,   Rn,   Ve,   Rn,   Ve,   Rn   },
{ Rn,   Ve,   Rn,   Ve,   Rn,   Ve,   Rn,   Ve   },
{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn   },
{ Rn,   Fl,   Rn,   Rn,   Rn,   Rn,   Fl,   Rn   },
{ Rn,   Rn,   Fl,   Rn,   Rn,   Fl,   Rn,   Rn   }
        };
    }
}
