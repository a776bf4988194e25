/*
 * Builds one board per LevelNNN method of the partial LevelSettings class by writing directly into
 * its fields. Each method sets Width and Height and the spawn set, sometimes with parallel weights
 * and per-element caps. It then appends victory conditions and a moves restriction, calls
 * DefineStars, and assigns BrickMatrix and ElementMatrix as rectangular arrays of Height rows by
 * Width columns. Nothing here clears VictoryConditions, Restrictions, MaxCountElementsOnField or
 * Intros before adding, so each method only appends to what those collections already hold. The
 * methods are not in numeric order, so find a level by its method name.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelSettings
{

    #region LevelsMapFunctions
    /// <summary>
    /// An 8 by 8 board of two stacked triangles of act-family cells, with sth filling the corners.
    /// Each actF cell in BrickMatrix lines up with an Eg or Eg1 in ElementMatrix, and every other
    /// cell holds Rn or He. Editing one matrix without the other breaks that pairing.
    /// </summary>
    public void Level222()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80040, 503, 504, 501 }));
        Restrictions.Add(new MovesRestriction(25));
        // Every level in this file passes the same three arguments, pas, 150 and 200, so changing
        // pas shifts all of them at once.
        DefineStars(pas, 150, 200);
        // The first index is the row, and row 0 is the top line as written. Each row needs exactly
        // Width entries, because a C# rectangular initializer with rows of unequal length does not
        // compile.
        this.BrickMatrix = new int[,]
		{
			{sth,sth,actF,act,act,actF,sth,sth},
			{sth,actF,act,act,act,act,actF,sth},
			{actF,act,act,act,act,act,act,actF},
			{act,act,act,act,act,act,act,act},
			{sth,sth,actF,act,act,actF,sth,sth},
			{sth,actF,actF,act,act,actF,actF,sth},
			{actF,actF,act,act,act,act,actF,actF},
			{actF,act,act,act,act,act,act,actF}
		};
        // Eg fills the actF cells of the upper triangle and Eg1 fills those of the lower one. The
        // two He cells sit at row 6, columns 3 and 4.
        this.ElementMatrix = new int[,]
 		{
			{Rn,Rn,Eg,Rn,Rn,Eg,Rn,Rn},
			{Rn,Eg,Rn,Rn,Rn,Rn,Eg,Rn},
			{Eg,Rn,Rn,Rn,Rn,Rn,Rn,Eg},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Eg1,Rn,Rn,Eg1,Rn,Rn},
			{Rn,Eg1,Eg1,Rn,Rn,Eg1,Eg1,Rn},
			{Eg1,Eg1,Rn,He,He,Rn,Eg1,Eg1},
			{Eg1,Rn,Rn,Rn,Rn,Rn,Rn,Eg1}
		};
    }

    /// <summary>
    /// All 64 brick cells are act, so the shape comes only from ElementMatrix. Fl fills both outer
    /// columns from row 1 down, the bottom three rows, and row 4 columns 3 and 4, leaving a pocket
    /// of Rn in the upper middle.
    /// </summary>
    public void Level228()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Bl, LevelSettings.Gr };
        // The order array goes to FruitOrdersCondition unchanged; no entry is interpreted in this
        // method.
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30200, 1006, 1001 }));
        Restrictions.Add(new MovesRestriction(21));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Fl,Fl,Rn,Rn,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl},
			{Fl,Fl,Fl,Fl,Fl,Fl,Fl,Fl}
		};
    }

    /// <summary>
    /// sth blocks columns 0 and 7 in every row except 3 and 4. Those four open edge cells hold Ve,
    /// and a 2 by 4 Ve block fills rows 6 and 7, columns 2 to 5, beneath a Fl row.
    /// </summary>
    public void Level233()
    {
        Width = 8;
        Height = 8;
        // Five spawn entries with no ChancesOfAppearing, unlike the levels that pair weights with
        // the spawn set.
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 502, 704, 701 }));
        Restrictions.Add(new MovesRestriction(38));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
            {Ve,Fl,Rn,Rn,Rn,Rn,Fl,Ve},
            {Ve,Fl,Rn,Rn,Rn,Rn,Fl,Ve},
            {Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
            {Rn,Rn,Ve,Ve,Ve,Ve,Rn,Rn},
            {Rn,Rn,Ve,Ve,Ve,Ve,Rn,Rn},
		};
    }

    /// <summary>
    /// The only level here that fills ElementMatrix with named elements instead of Rn, and the only
    /// one that adds Intros.
    /// </summary>
    public void Level236()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr, LevelSettings.Bl, LevelSettings.BRe, LevelSettings.BYe };
        // Weights line up index by index with SpawnSet, and both arrays have eight entries. The
        // first six are the integer values of LevelSettings.Bl and LevelSettings.Or rather than
        // literals, so their sizes follow those constants; the last two are 6 each.
        ChancesOfAppearing = new[] { LevelSettings.Bl, LevelSettings.Or, LevelSettings.Bl, LevelSettings.Or, LevelSettings.Or, LevelSettings.Or, 6, 6 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 256, 254, 253 }));
        Restrictions.Add(new MovesRestriction(22));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act}
		};
        // The bottom row holds only B-prefixed entries. BGr, BOr and BMa are placed here although
        // none of them is in SpawnSet.
        this.ElementMatrix = new int[,]
		{
			{Bl, Re, Or, Re, Gr, Bl},
			{Bl, Gr, Bl, Ye, Re, Or},
			{Ye, Re, Ma, Ye, Bl, Or},
			{Ye, BRe, Gr, Bl, Re, Gr},
			{Re, Or, Ma, Ma, Or, Re},
			{BGr, BOr, BGr, BMa, BOr, BGr}
		};
        // Each IntroData gets a text looked up through LocalizationManager.Instance when Level236
        // runs, a GamePosition, a flag, a cell range from GamePosition.RangeToArray,
        // HelperPosition.Top and two zero vectors; new Vector3() is (0, 0, 0). This first entry
        // uses Intro46, position (0, 1), flag true and range arguments (0, 1, 1, 3).
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro46), new GamePosition(0, 1), true, GamePosition.RangeToArray(0, 1, 1, 3), HelperPosition.Top, new Vector3(), new Vector3()));
        // Added after the Intro46 entry, it uses Intro47, position (1, 1), flag false and range
        // arguments (0, 0, 2, 1).
        Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro47), new GamePosition(1, 1), false, GamePosition.RangeToArray(0, 0, 2, 1), HelperPosition.Top, new Vector3(), new Vector3()));
    }

    /// <summary>
    /// Width 8 and Height 6, so both matrices have six rows of eight entries. Ve sits at rows 1 and
    /// 4, columns 2 and 5, a grid of four cells.
    /// </summary>
    public void Level239()
    {
        Width = 8;
        Height = 6;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, BBl, LevelSettings.Gr };
        // Weights 23+23+23+8+23 = 100. BBl gets the 8, and the next line also caps BBl on the
        // field at 3.
        ChancesOfAppearing = new[] { 23, 23, 23, 8, 23 };
        // The cap is keyed by the same element value that appears in SpawnSet.
        MaxCountElementsOnField.Add(BBl, 3);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 803, 805 }));
        Restrictions.Add(new MovesRestriction(26));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}

		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
    }

    /// <summary>
    /// The bricks form a funnel: sth triangles cut the top centre and the bottom corners, and two
    /// actS cells sit at row 2, columns 3 and 4. Ve is placed only at row 4, columns 2 and 5.
    /// </summary>
    public void Level242()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ma, LevelSettings.Sn2, LevelSettings.Sn1, LevelSettings.Eg1, LevelSettings.Eg };
        // Weights 50+5+20+5+20 = 100, so Ma holds half the total against the four other entries.
        ChancesOfAppearing = new[] { 50, 5, 20, 5, 20 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 10050, 1004 }));
        Restrictions.Add(new MovesRestriction(27));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,sth,sth,sth,sth,sth,sth,act},
			{act,act,sth,sth,sth,sth,act,act},
			{act,act,act,actS,actS,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{sth,sth,act,act,act,act,sth,sth},
			{sth,sth,sth,act,act,sth,sth,sth}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
    }

    /// <summary>
    /// actF appears only at row 5, columns 3 and 4, and ElementMatrix puts Sn2 on exactly those
    /// cells. A second Sn2 2 by 2 block fills rows 2 and 3, and all Sn2 cells lie inside a Fl ring
    /// spanning rows 1 to 6, columns 2 to 5.
    /// </summary>
    public void Level248()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Bl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30180, 10020, 604 }));
        Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,actF,actF,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
			{Rn,Rn,Fl,Sn2,Sn2,Fl,Rn,Rn},
			{Rn,Rn,Fl,Sn2,Sn2,Fl,Rn,Rn},
			{Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
			{Rn,Rn,Fl,Sn2,Sn2,Fl,Rn,Rn},
			{Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
    }

    /// <summary>
    /// Height 7 with eight columns, so seven rows are written. grs runs down columns 0 and 7 in the
    /// last three rows, sth cuts the top corners, and single sth cells at rows 3 and 5, columns 1
    /// and 6, notch the sides.
    /// </summary>
    public void Level238()
    {
        Width = 8;
        Height = 7;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Re, LevelSettings.Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 502, 505 }));
        Restrictions.Add(new MovesRestriction(32));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{sth,sth,act,act,act,act,sth,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,sth,act,act,act,act,sth,act},
			{grs,act,act,act,act,act,act,grs},
			{grs,sth,act,act,act,act,sth,grs},
			{grs,act,act,act,act,act,act,grs}
		};
        // Row 4 alternates Ve and Fl across columns 1 to 6 as Ve, Fl, Ve, Ve, Fl, Ve. Fl also sits
        // at row 3 on both edges and at row 6, columns 1 and 6.
        this.ElementMatrix = new int[,]
		{
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Rn, Ve, Fl, Ve, Ve, Fl, Ve, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn}
		};
    }

    /// <summary>
    /// ElementMatrix holds only Rn. The layout comes from sth: a two-column gap at columns 3 and 4
    /// in the top three and bottom two rows, plus side notches in rows 3 to 5.
    /// </summary>
    public void Level246()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Gr, LevelSettings.BYe, LevelSettings.BOr, LevelSettings.BRe, LevelSettings.BGr };
        // Weights: four entries of 20 and four of 5 make 100, so the four B-prefixed entries share
        // 20 of it.
        ChancesOfAppearing = new[] { 20, 20, 20, 20, 5, 5, 5, 5 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 451, 456, 453, 455 }));
        Restrictions.Add(new MovesRestriction(18));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{act,sth,act,act,act,act,sth,act},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
    }

    /// <summary>
    /// Mixes several brick kinds: sth across the top left, mud and mudF in the top right, and grs
    /// with a grsF border in both bottom corners. Bl fills the mudF cells and the grsF cells
    /// nearest each corner.
    /// </summary>
    public void Level244()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr };
        // Weights 18+18+23+23+18 = 100, with Re and Ma at 23.
        ChancesOfAppearing = new[] { 18, 18, 23, 23, 18 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 302, 304, 303 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{sth,sth,sth,sth,sth,sth,mud,mud},
			{sth,sth,sth,sth,sth,sth,mud,mud},
			{act,actS,actS,actS,actS,actS,mudF,mudF},
			{act,act,act,act,act,act,mudF,mudF},
			{act,act,act,act,act,act,act,act},
			{grsF,grsF,grsF,act,act,grsF,grsF,grsF},
			{grs,grs,grsF,act,act,grsF,grs,grs},
			{grs,grs,grsF,act,act,grsF,grs,grs}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Fl,Rn,Rn,Fl,Bl,Bl},
			{Ve,Rn,Rn,Rn,Rn,Rn,Bl,Bl},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Bl,Bl,Rn,Rn,Rn,Rn,Bl,Bl},
			{Rn,Fl,Bl,Rn,Rn,Bl,Fl,Rn},
			{Rn,Rn,Bl,Ve,Ve,Bl,Rn,Rn}
		};
    }

    /// <summary>
    /// Row 4 is a full actS row. The actF cells at row 5, columns 0, 1, 6 and 7, each carry Bl, and
    /// Eg1 fills the same columns in row 4 and rows 6 and 7.
    /// </summary>
    public void Level240()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.BYe, LevelSettings.Or, LevelSettings.Re, LevelSettings.Gr };
        // BYe appears second in SpawnSet, and the cap of 1 is keyed on that same value.
        MaxCountElementsOnField.Add(BYe, 1);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80040, 505, 502 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,sth,act,act,sth,act,act},
			{actS,actS,actS,actS,actS,actS,actS,actS},
			{actF,actF,act,act,act,act,actF,actF},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,BYe,BYe,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Ve,Rn,Ve,Ve,Rn,Ve,Ve},
			{Eg1,Eg1,Rn,Rn,Rn,Rn,Eg1,Eg1},
			{Bl,Bl,Fl,Rn,BYe,Fl,Bl,Bl},
			{Eg1,Eg1,Rn,Rn,Rn,Rn,Eg1,Eg1},
			{Eg1,Eg1,Rn,Rn,Rn,Rn,Eg1,Eg1}
		};
    }

    /// <summary>
    /// Three B-prefixed spawn entries with weight 6 each, each capped at 1. Ve cells sit diagonally
    /// next to the four sth corners.
    /// </summary>
    public void Level247()
    {
        Width = 8;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Gr, LevelSettings.Re, LevelSettings.Ma, BYe, BMa, BRe };
        // Weights 20+20+20+22+6+6+6 = 100.
        ChancesOfAppearing = new[] { 20, 20, 20, 22, 6, 6, 6 };
        MaxCountElementsOnField.Add(BYe, 1);
        MaxCountElementsOnField.Add(BRe, 1);
        MaxCountElementsOnField.Add(BMa, 1);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 601, 754, 802 }));
        Restrictions.Add(new MovesRestriction(25));
        // Among the levels here, only this method sets RabbitEnabled.
        RabbitEnabled = true;
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,sth}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Ve,Rn,BGr,BMa,Rn,Ve,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,BRe,Rn,Rn,Rn},
			{Rn,Rn,Rn,BRe,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn}
		};
    }

    /// <summary>
    /// Width 7 and Height 8, so eight rows of seven entries are written. Two 2 by 2 Ve blocks at
    /// rows 3 and 4, columns 1–2 and 4–5, leave column 3 open between them.
    /// </summary>
    public void Level243()
    {
        Width = 7;
        Height = 8;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr, LevelSettings.BRe, LevelSettings.BYe, LevelSettings.BGr };
        // The first four weights are the integer value of LevelSettings.Or, followed by 18 and
        // three 6s for the B-prefixed entries.
        ChancesOfAppearing = new[] { LevelSettings.Or, LevelSettings.Or, LevelSettings.Or, LevelSettings.Or, 18, 6, 6, 6 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 1002, 301 }));
        Restrictions.Add(new MovesRestriction(28));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ve,Ve,Rn,Ve,Ve,Rn},
			{Rn,Ve,Ve,Rn,Ve,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
    }

    /// <summary>
    /// act forms a diagonal band from the top right to the bottom left. It is 3 cells wide in rows
    /// 0 and 7, 4 in rows 1 and 6, and 5 in between; sth fills the rest.
    /// </summary>
    public void Level249()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Bl, LevelSettings.Gs };
        // The cap of 2 for Gs matches the two Gs cells placed at row 0, columns 6 and 7.
        MaxCountElementsOnField.Add(Gs, 2);
        // The only level here whose victory condition is RacoonCondition. It takes an int array
        // and a separate value, 375, passed as given.
        VictoryConditions.Add(new RacoonCondition(new int[] { 6, 4, 3 }, 375));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
        {
			{sth,sth,sth,sth,sth,act,act,act},
			{sth,sth,sth,sth,act,act,act,act},
			{sth,sth,sth,act,act,act,act,act},
			{sth,sth,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,sth,sth},
			{act,act,act,act,act,sth,sth,sth},
			{act,act,act,act,sth,sth,sth,sth},
			{act,act,act,sth,sth,sth,sth,sth}
        };
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Gs,Gs},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
        };
    }

    /// <summary>
    /// A fully open 8 by 8 board with all act and all Rn. The weights mix the integer value of
    /// LevelSettings.Ma with the literals 26, 5, 25 and 2.
    /// </summary>
    public void Level241()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Ma, LevelSettings.Gr, LevelSettings.BMa, LevelSettings.Eg, LevelSettings.Eg1 };
        ChancesOfAppearing = new[] { LevelSettings.Ma, 26, LevelSettings.Ma, LevelSettings.Ma, 5, 25, 2 };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 506 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
        };
    }

    /// <summary>
    /// A 6 by 6 board with a 10-move limit. BBl sits on exactly the four actF cells, at row 0
    /// columns 2 and 3 and at rows 2 and 3 column 5, although BBl is not in SpawnSet.
    /// </summary>
    public void Level250()
    {
        Width = 6;
        Height = 6;
        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 505, 503 }));
        Restrictions.Add(new MovesRestriction(10));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,actF,actF,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,actF},
			{act,act,act,act,act,actF},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act}

		};
        this.ElementMatrix = new int[,]
		{
			{ Rn, Rn, BBl, BBl, Rn, Rn},
			{ Rn, Rn, Rn, Rn, Rn, Rn},
			{ Fl, Rn, Rn, Rn, Rn, BBl},
			{ Fl, Rn, Rn, Rn, Rn, BBl},
			{ Rn, Rn, Rn, Rn, Rn, Rn},
			{ Rn, Rn, Ve, Ve, Rn, Rn}
        };
    }

    /// <summary>
    /// Ve fills column 3 for the full height. The two BYe cells placed match the cap of 2, and two
    /// BBl cells in row 1 are placed without BBl being in SpawnSet.
    /// </summary>
    public void Level237()
    {
        Width = 7;
        Height = 7;

        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, BYe };
        MaxCountElementsOnField.Add(BYe, 2);
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 355, 356, 902 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        // Row 3 blocks columns 0 to 2 with sth, directly above the actS cells in the same columns
        // of row 4.
        this.BrickMatrix = new int[,]
        {
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{sth,sth,sth,act,act,act,act},
			{actS,actS,actS,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act}
        };
        this.ElementMatrix = new int[,]
		{
			{BYe,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,BBl,Rn,BBl},
			{Rn,Rn,BYe,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Rn,Rn,Rn}
        };
    }

    /// <summary>
    /// sth cuts a two-column shaft at columns 3 and 4 from row 4 down, and actS covers the rest of
    /// row 5. Each bottom corner holds a 3 by 3 alternating block of Ma and Or around a centre Fl.
    /// </summary>
    public void Level245()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Re, LevelSettings.Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30020, 1303 }));
        Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,sth,act,sth,sth,act,sth,act},
			{actS,actS,actS,sth,sth,actS,actS,actS},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,sth,sth,act,act,act}
        };
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ve,Rn,Ve,Rn,Rn,Ve,Rn,Ve},
			{Ma,Or,Ma,Rn,Rn,Ma,Or,Ma},
			{Or,Fl,Or,Rn,Rn,Or,Fl,Or},
			{Ma,Or,Ma,Rn,Rn,Ma,Or,Ma}
        };
    }

    /// <summary>
    /// Ve forms a U: columns 0 and 7 from row 0 to row 4, plus all of row 5, enclosing Rn above. A
    /// full actS row lies just below it in row 6.
    /// </summary>
    public void Level259()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, BBl };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 506, 504, 503 }));
        Restrictions.Add(new MovesRestriction(25));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{actS,actS,actS,actS,actS,actS,actS,actS},
			{act,act,act,act,act,act,act,act}
        };
        this.ElementMatrix = new int[,]
		{
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Ve,Ve,Ve,Ve,Ve,Ve,Ve,Ve},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
        };
    }

    /// <summary>
    /// grs covers rows 2 to 7 except for a sth-walled pocket. Its act cells, rows 5 to 7 at columns
    /// 3 and 4, hold the six B-prefixed elements, and the move limit is 10.
    /// </summary>
    public void Level253()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Ye, LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 303, 301, 305, 304 }));
        Restrictions.Add(new MovesRestriction(10));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{grs,grs,sth,sth,sth,sth,grs,grs},
			{grs,grs,sth,act,act,sth,grs,grs},
			{grs,grs,sth,act,act,sth,grs,grs},
			{grs,grs,sth,act,act,sth,grs,grs}
        };
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,BGr,BOr,Rn,Rn,Rn},
			{Rn,Rn,Rn,BOr,BGr,Rn,Rn,Rn},
			{Rn,Rn,Rn,BMa,BMa,Rn,Rn,Rn}
        };
    }

    /// <summary>
    /// A 3 by 3 grs block in the top right sits over a sth row and an actS row, and Ve fills column
    /// 4 top to bottom. The bottom-left 4 by 4 actF block has one act cell at row 6, column 2,
    /// which holds Ma, while its other cells hold Bl, BOr or BGr.
    /// </summary>
    public void Level260()
    {
        Width = 8;
        Height = 8;

        SpawnSet = new[] { LevelSettings.Or, LevelSettings.Re, LevelSettings.Ma, LevelSettings.Gr };
        VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30030, 316, 414 }));
        Restrictions.Add(new MovesRestriction(20));
        DefineStars(pas, 150, 200);
        this.BrickMatrix = new int[,]
		{
			{act,act,act,act,act,grs,grs,grs},
			{act,act,act,act,act,grs,grs,grs},
			{act,act,act,act,act,grs,grs,grs},
			{act,act,act,act,act,sth,sth,sth},
			{actF,actF,actF,actF,act,actS,actS,actS},
			{actF,actF,actF,actF,act,act,act,act},
			{actF,actF,act,actF,act,act,act,act},
			{actF,actF,actF,actF,act,act,act,act}
        };
        this.ElementMatrix = new int[,]
		{
			{Rn,Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Ve,Rn,Rn,Rn},
			{Bl,Bl,BOr,Bl,Ve,Rn,Rn,Rn},
			{Bl,Bl,BOr,Bl,Ve,Rn,Rn,Rn},
			{BGr,BGr,Ma,BGr,Ve,Rn,Rn,Rn},
			{Bl,Bl,BOr,Bl,Ve,Fl,Fl,Fl}
        };
    }


    #endregion
}
