public partial class LevelSettings
{
	/// <summary>
	/// Sets up an 8 by 8 board by assigning size, spawn pool, win condition, move limit and star
	/// thresholds, then the two layout grids. Its whole effect is on the properties and collections
	/// of this instance.
	/// </summary>
	public void Level829 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Ma, Fs };
		// The cap of 4 for Fs equals the number of Fs cells placed in ElementMatrix below, at
		// (0,2), (2,0), (4,2) and (6,0). The starting board therefore already holds exactly the
		// capped count.
		MaxCountElementsOnField.Add (Fs, 4);
		// The four integers are handed straight to FruitOrdersCondition, which decides what they
		// mean.
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 30030, 852, 855, 853 }));
		Restrictions.Add (new MovesRestriction (22));
		// Every level in this file calls DefineStars with the same arguments: pas, then 150, then
		// 200.
		DefineStars (pas, 150, 200);
		
		// Grids are declared as [rows, columns], which is [Height, Width]. The sizes are literals
		// and are not read from Width or Height, so resizing a level means editing all three
		// places. The compiler rejects an initializer whose row or column count differs from the
		// declared size, but it does not catch a disagreement with Width or Height. Here column 3
		// is sth in every row, a wall with three columns on its left and four on its right.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act, act }
		};
		
		// Ve fills column 7 and the last four cells of row 7, forming an L along the right and
		// bottom edges. Every other cell except the four Fs cells is Rn.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Fs, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Fs, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Fs, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Fs, Rn, Rn, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Rn, Rn, Ve, Ve, Ve, Ve }
		};
	}
	
	public void Level835 ()
	{
		// Width 6 and Height 8 make both grids below [8, 6], rows first.
		Width = 6;
		Height = 8;
		SpawnSet = new[] { Ye, Re, Bl, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 20, 20, 855, 853 }));
		
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);
		
		// sth covers the outer columns of the top two rows and the corners of the bottom two rows.
		// hay sits in row 6 at columns 2 and 3.
		BrickMatrix = new int[8, 6]
		{
			{ sth, act, act, act, act, sth },
			{ sth, act, act, act, act, sth },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ sth, act, hay, hay, act, sth },
			{ sth, sth, act, act, sth, sth }
		};
		
		// Literal 0 fills columns 2 and 3 of rows 0, 1 and 7. The Fl cells in rows 3 and 4 form
		// two staggered pairs.
		ElementMatrix = new int[8, 6]
		{
			{ Rn, Rn, 0, 0, Rn, Rn },
			{ Rn, Rn, 0, 0, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Fl, Rn, Fl, Rn },
			{ Rn, Fl, Rn, Fl, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, 0, 0, Rn, Rn }
		};
	}
	
	public void Level832 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Re, Bl, Gr };
		// One weight per SpawnSet member, in the same order. They add up to 30+30+10+30 = 100, and
		// the 10 lines up with the third member, Bl.
		ChancesOfAppearing = new[] { 30, 30, 10, 30 };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 220160, 2251, 2255, 2253 }));
		
		Restrictions.Add (new MovesRestriction (Or));
		DefineStars (pas, 150, 200);
		
		// actF cells trace a ring: columns 2-5 of rows 1 and 6, plus columns 1 and 6 of rows 2-5.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, actF, actF, actF, actF, act, act },
			{ act, actF, act, act, act, act, actF, act },
			{ act, actF, act, act, act, act, actF, act },
			{ act, actF, act, act, act, act, actF, act },
			{ act, actF, act, act, act, act, actF, act },
			{ act, act, actF, actF, actF, actF, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Fixed Re, Gr and Ye cells sit exactly on that actF ring, and Se fills the 4 by 4 block
		// inside it. Moving the ring in one grid without the other breaks this alignment.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Re, Re, Gr, Gr, Rn, Rn },
			{ Rn, Ye, Se, Se, Se, Se, Ye, Rn },
			{ Rn, Ye, Se, Se, Se, Se, Ye, Rn },
			{ Rn, Gr, Se, Se, Se, Se, Gr, Rn },
			{ Rn, Gr, Se, Se, Se, Se, Gr, Rn },
			{ Rn, Rn, Ye, Ye, Re, Re, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
	
	public void Level834 ()
	{
		Width = 6;
		// Width 6 and Height 7 give both grids the shape [7, 6].
		Height = 7;
		SpawnSet = new[] { Ye, Or, Bl, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 20, 40, 1352, 1356 }));
		Restrictions.Add (new MovesRestriction (17));
		DefineStars (pas, 150, 200);
		
		// hay occupies a 2 by 2 block at the bottom-left, covering rows 5-6 and columns 0-1.
		BrickMatrix = new int[7, 6]
		{
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ hay, hay, act, act, act, act },
			{ hay, hay, act, act, act, act }
		};
		
		// 0 entries sit in the top corners (column 0 and columns 4-5 of rows 0-1) and in column 5
		// of rows 5-6. Three Ve cells are placed: one in row 2 and two in row 3.
		ElementMatrix = new int[7, 6]
		{
			{ 0, Rn, Rn, Rn, 0, 0 },
			{ 0, Rn, Rn, Rn, 0, 0 },
			{ Rn, Rn, Rn, Rn, Rn, Ve },
			{ Rn, Rn, Rn, Ve, Ve, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, 0 },
			{ Rn, Rn, Rn, Rn, Rn, 0 }
		};
	}
	
	public void Level839 ()
	{
		Width = 8;
		Height = 8;
		// SpawnSet has only three members. None of them is Bl, Ro or Se, which fill most of the
		// starting grid.
		SpawnSet = new[] { Or, Ma, Gr };
		
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 220240, 150121, 2754, 2752 }));
		Restrictions.Add (new MovesRestriction (Or));
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Bl traces an X from corner to corner. Ro fills the top wedge and Se fills the left and
		// right wedges, while the bottom wedge alternates Ma and Bl. Since every brick above is
		// act, the element grid alone draws this pattern.
		ElementMatrix = new int[8, 8]
		{
			{ Bl, Ro, Ro, Ro, Ro, Ro, Ro, Bl },
			{ Se, Bl, Ro, Ro, Ro, Ro, Bl, Se },
			{ Se, Se, Bl, Ro, Ro, Bl, Se, Se },
			{ Se, Se, Se, Bl, Bl, Se, Se, Se },
			{ Se, Se, Se, Bl, Bl, Se, Se, Se },
			{ Se, Se, Bl, Ma, Ma, Bl, Se, Se },
			{ Se, Bl, Ma, Bl, Bl, Ma, Bl, Se },
			{ Bl, Ma, Bl, Ma, Ma, Bl, Ma, Bl }
		};
	}
	
	public void Level836 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Re, Gr, Bl };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 20, 1352, 1355, 1353 }));
		Restrictions.Add (new MovesRestriction (21));
		DefineStars (pas, 150, 200);
		
		// The only hay cells are at row 5, columns 2 and 6.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, hay, act, act, act, hay, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Fl covers most of rows 3-7. In rows 6 and 7 the Ma cells sit directly below the hay
		// columns 2 and 6, and row 6 has 0 at columns 3 and 7.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
			{ Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl },
			{ Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl },
			{ Fl, Ma, Fl, Fl, Fl, Ma, Fl, Fl },
			{ Fl, Fl, Ma, 0, Fl, Fl, Ma, 0 },
			{ Fl, Fl, Ma, Fl, Fl, Fl, Ma, Fl }
		};
	}
	
	public void Level840 ()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Ma, Bl };
		// Five weights for five spawn types: 25+25+23+25+2 = 100, with the 2 at Bl's position.
		ChancesOfAppearing = new[] { 25, 25, 23, 25, 2 };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 80030, 805, 804, 806 }));
		Restrictions.Add (new MovesRestriction (32));
		DefineStars (pas, 150, 200);
		
		// The bottom four rows are actF except for three act holes: columns 2-3 of row 5, and
		// columns 1 and 4 of row 6.
		BrickMatrix = new int[8, 6]
		{
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ actF, actF, actF, actF, actF, actF },
			{ actF, actF, act, act, actF, actF },
			{ actF, act, actF, actF, act, actF },
			{ actF, actF, actF, actF, actF, actF }
		};
		
		// The four He cells land exactly on those act holes at (5,2), (5,3), (6,1) and (6,4). The
		// surrounding actF cells hold Rn.
		ElementMatrix = new int[8, 6]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, He, He, Rn, Rn },
			{ Rn, He, Rn, Rn, He, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
	
	public void Level837 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Bl, Gr };
		// Four equal weights of 25 add up to 100.
		ChancesOfAppearing = new[] { 25, 25, 25, 25 };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 30080, 651, 656, 655 }));
		Restrictions.Add (new MovesRestriction (32));
		DefineStars (pas, 150, 200);
		
		// mud covers the middle four columns of rows 0-1, with sth at both ends. Row 5 has mud at
		// columns 0-1 and sth at columns 2-5.
		BrickMatrix = new int[8, 8]
		{
			{ sth, sth, mud, mud, mud, mud, sth, sth },
			{ sth, sth, mud, mud, mud, mud, sth, sth },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ mud, mud, sth, sth, sth, sth, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Five Gs cells are placed, at (2,3), (2,5), (4,0), (7,6) and (7,7). Fl blocks the right
		// two columns of rows 2-4 and the left two columns of row 2.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Fl, Fl, Rn, Gs, Rn, Gs, Fl, Fl },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Fl, Fl },
			{ Gs, Rn, Rn, Rn, Rn, Rn, Fl, Fl },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Gs, Gs }
		};
	}
	
	public void Level841 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Or, Re, Gr, BBl };
		// The weights add up to 30+30+30+10 = 100, and the 10 goes to BBl, which the starting grid
		// already places in 18 cells.
		ChancesOfAppearing = new[] { 30, 30, 30, 10 };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 1651, 2502, 1656, 1653 }));
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);
		
		// Two sth pairs sit at columns 3-4 of rows 2 and 5.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, sth, sth, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, sth, sth, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Columns 0 and 7 are Ve in every row. The BBl pairs alternate between the centre columns
		// and columns 1 and 6.
		ElementMatrix = new int[8, 8]
		{
			{ Ve, Rn, Rn, BBl, BBl, Rn, Rn, Ve },
			{ Ve, Rn, Rn, BBl, BBl, Rn, Rn, Ve },
			{ Ve, BBl, Rn, Rn, Rn, Rn, BBl, Ve },
			{ Ve, Rn, Rn, BBl, BBl, Rn, Rn, Ve },
			{ Ve, Rn, Rn, BBl, BBl, Rn, Rn, Ve },
			{ Ve, BBl, Rn, Rn, Rn, Rn, BBl, Ve },
			{ Ve, Rn, Rn, BBl, BBl, Rn, Rn, Ve },
			{ Ve, BBl, Rn, BBl, BBl, Rn, BBl, Ve }
		};
	}
	
	public void Level838 ()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new[] { Ye, Bl, Re, Ma, Gr, Ro, Sn1 };
		// The Ro cap of 8 equals the Ro cells placed below: columns 0 and 7 of rows 0-3, which is
		// 4 rows times 2.
		MaxCountElementsOnField.Add (Ro, 8);
		MaxCountElementsOnField.Add (Sn1, 4);
		
		// Writing new int[] here gives the same int array that new[] gives elsewhere, because
		// every element is an int literal.
		VictoryConditions.Add (new FruitOrdersCondition (new int[] { 10020, 30200, 1004, 1005 }));
		
		Restrictions.Add (new MovesRestriction (24));
		DefineStars (pas, 150, 200);
		
		// Height 7 and Width 8 make this [7, 8]. Only row 6 has sth, at columns 2 and 5.
		BrickMatrix = new int[7, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, sth, act, act, sth, act, act }
		};
		
		// Rows 4-6 mix Fl with Sn1, and Ro lines the outer columns of the top four rows.
		ElementMatrix = new int[7, 8]
		{
			{ Ro, Fl, Rn, Rn, Rn, Rn, Fl, Ro },
			{ Ro, Fl, Rn, Rn, Rn, Rn, Fl, Ro },
			{ Ro, Fl, Rn, Rn, Rn, Rn, Fl, Ro },
			{ Ro, Fl, Rn, Rn, Rn, Rn, Fl, Ro },
			{ Fl, Fl, Sn1, Fl, Fl, Sn1, Fl, Fl },
			{ Sn1, Sn1, Fl, Sn1, Sn1, Fl, Sn1, Sn1 },
			{ Fl, Fl, Rn, Sn1, Sn1, Rn, Fl, Fl }
		};
	}
	
	public void Level845 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Re, Bl, Gr };
		
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 180020, 220160, 1355, 1351 }));
		Restrictions.Add (new MovesRestriction (23));
		DefineStars (pas, 150, 200);
		
		// grs and mud split the board into four 4 by 4 quadrants, with grs top-left and
		// bottom-right and mud in the other two. A 2 by 2 hay block at rows 3-4, columns 3-4 cuts
		// into the centre.
		BrickMatrix = new int[8, 8]
		{
			{ grs, grs, grs, grs, mud, mud, mud, mud },
			{ grs, grs, grs, grs, mud, mud, mud, mud },
			{ grs, grs, grs, grs, mud, mud, mud, mud },
			{ grs, grs, grs, hay, hay, mud, mud, mud },
			{ mud, mud, mud, hay, hay, grs, grs, grs },
			{ mud, mud, mud, mud, grs, grs, grs, grs },
			{ mud, mud, mud, mud, grs, grs, grs, grs },
			{ mud, mud, mud, mud, grs, grs, grs, grs }
		};
		
		// Fl covers the same 2 by 2 centre as the hay. Se fills 3 by 3 corner blocks at the
		// top-left and bottom-right, with Sh on the outer corners (0,0) and (7,7).
		ElementMatrix = new int[8, 8]
		{
			{ Sh, Se, Se, Bl, Gr, Ro, Ro, Gr },
			{ Se, Se, Se, Bl, Ro, Gr, Gr, Ro },
			{ Se, Se, Se, Re, Gr, Ro, Gr, Ro },
			{ Bl, Bl, Re, Fl, Fl, Gr, Ro, Gr },
			{ Re, Ro, Re, Fl, Fl, Bl, Re, Bl },
			{ Re, Re, Ro, Re, Bl, Se, Se, Se },
			{ Ro, Re, Re, Ro, Re, Se, Se, Se },
			{ Re, Ro, Re, Re, Bl, Se, Se, Sh }
		};
	}
	
	public void Level842 ()
	{
		Width = 6;
		Height = 7;
		SpawnSet = new[] { Ye, Or, Eg };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 30180, 80120, 2206, 2205 }));
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);
		
		// Every brick on this 7 by 6 board is act.
		BrickMatrix = new int[7, 6]
		{
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act },
			{ act, act, act, act, act, act }
		};
		
		// Fl lines columns 0 and 5 and all of row 6, forming a U around a 6 by 4 block of Rn.
		ElementMatrix = new int[7, 6]
		{
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Rn, Rn, Rn, Rn, Fl },
			{ Fl, Fl, Fl, Fl, Fl, Fl }
		};
	}
	
	public void Level846 ()
	{
		Width = 7;
		Height = 8;
		SpawnSet = new[] { Or, Re, Ma, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 751, 756, 854, 853 }));
		Restrictions.Add (new MovesRestriction (18));
		DefineStars (pas, 150, 200);
		
		// Width 7 makes this [8, 7]. sth runs diagonally from (1,0) to (7,6), and the top-right
		// and bottom-left corners alternate sno and grs.
		BrickMatrix = new int[8, 7]
		{
			{ act, sno, grs, sno, grs, sno, grs },
			{ sth, act, act, sno, grs, sno, grs },
			{ act, sth, act, act, act, sno, grs },
			{ act, act, sth, act, act, act, act },
			{ act, act, act, sth, act, act, act },
			{ sno, grs, act, act, sth, act, act },
			{ sno, grs, sno, grs, act, sth, act },
			{ sno, grs, sno, grs, sno, grs, sth }
		};
		
		// All 56 cells are Rn, so only the brick grid varies the layout.
		ElementMatrix = new int[8, 7]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
	
	public void Level843 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Ma, Gr, Re, Ro, BRe };
		// The seven weights add up to 20*4 + 5 + 10 + 5 = 100. Ro is also capped at 4 below,
		// although the starting grid places no Ro.
		ChancesOfAppearing = new[] { 20, 20, 20, 20, 5, 10, 5 };
		MaxCountElementsOnField.Add (Ro, 4);
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 851, 856, 854, 855 }));
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);
		
		// sth forms wedges that narrow toward the centre: 4 cells in row 0 and 2 in row 1, then 2,
		// 4 and 6 cells in rows 5-7.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, sth, sth, sth, sth, act, act },
			{ act, act, act, sth, sth, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ sth, act, act, act, act, act, act, sth },
			{ sth, sth, act, act, act, act, sth, sth },
			{ sth, sth, sth, act, act, sth, sth, sth }
		};
		
		ElementMatrix = new int[8, 8]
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
	
	public void Level847 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Bl, Ye, Or, Ma, Gr, Gs };
		ChancesOfAppearing = new[] { 30, Ye, Ye, Ye, Ye, 10 };
		// The Gs cap of 6 equals the six Gs cells placed below, at (1,0), (1,7), (2,2), (2,5),
		// (4,0) and (4,7).
		MaxCountElementsOnField.Add (Gs, 6);
		// This is the only level in this file that uses RacoonCondition instead of
		// FruitOrdersCondition. It is given an array holding Bl and the number 600.
		VictoryConditions.Add (new RacoonCondition (new[] { Bl }, 600));
		Restrictions.Add (new MovesRestriction (Re));
		
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Ve fills columns 3-4 of every row, and FrB occupies the two bottom corners.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
			{ Gs, Rn, Rn, Ve, Ve, Rn, Rn, Gs },
			{ Rn, Rn, Gs, Ve, Ve, Gs, Rn, Rn },
			{ Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
			{ Gs, Rn, Rn, Ve, Ve, Rn, Rn, Gs },
			{ Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
			{ FrB, Rn, Rn, Ve, Ve, Rn, Rn, FrB }
		};
	}
	
	public void Level844 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 20, 902, 1006, 1005 }));
		Restrictions.Add (new MovesRestriction (19));
		DefineStars (pas, 150, 200);
		
		// Row 1 is all sth and row 3 is all actS. Row 2 adds sth at columns 2-5, and row 7 has sth
		// at the two cells of each corner.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ sth, sth, sth, sth, sth, sth, sth, sth },
			{ act, act, sth, sth, sth, sth, act, act },
			{ actS, actS, actS, actS, actS, actS, actS, actS },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ sth, sth, act, act, act, act, sth, sth }
		};
		
		// Every Ve cell sits on an act brick: columns 0-1 and 6-7 of row 2, and columns 2-5 of row
		// 7. Literal 0 fills (0,0), (0,1) and (0,7).
		ElementMatrix = new int[8, 8]
		{
			{ 0, 0, Rn, Rn, Rn, Rn, Rn, 0 },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Ve, Ve, Rn, Rn, Rn, Rn, Ve, Ve },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Ve, Ve, Ve, Ve, Rn, Rn }
		};
	}
	
	public void Level850 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Bl, Gr };
		// The weights add up to 25+23+25+2+25 = 100, with the 2 at Bl's position.
		ChancesOfAppearing = new[] { 25, 23, 25, 2, 25 };
		
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 30120, 1991, 1105, 1103 }));
		
		Restrictions.Add (new MovesRestriction (Ye));
		DefineStars (pas, 150, 200);
		
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Fl cells outline a diamond that touches each side of the board. FrG sits at (6,0) and
		// (6,6).
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
			{ FrG, Rn, Fl, Rn, Rn, Fl, FrG, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
	
	public void Level848 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Re, Ma, Gr };
		
		// The weights add up to 25+30+25+20 = 100.
		ChancesOfAppearing = new[] { 25, 30, 25, 20 };
		
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 30, 180030, 200040, 3003 }));
		
		Restrictions.Add (new MovesRestriction (18));
		DefineStars (pas, 150, 200);
		
		// hay runs along columns 2-5 of row 2, then steps down diagonally through (3,5), (4,4),
		// (5,3) and (6,3).
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, act, act, act, act, act, act, act },
			{ act, act, hay, hay, hay, hay, act, act },
			{ act, act, act, act, act, hay, act, act },
			{ act, act, act, act, hay, act, act, act },
			{ act, act, act, hay, act, act, act, act },
			{ act, act, act, hay, act, act, act, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Ff fills the four hay cells of rows 3-6, while the row-2 hay cells hold 0. Sh takes
		// three bottom-right cells and 0 takes the mirrored three bottom-left cells.
		ElementMatrix = new int[8, 8]
		{
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, 0, 0, 0, 0, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Ff, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Ff, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Ff, Rn, Rn, Rn, Rn },
			{ 0, Rn, Rn, Ff, Rn, Rn, Rn, Sh },
			{ 0, 0, Rn, Rn, Rn, Rn, Sh, Sh }
		};
	}
	
	public void Level849 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Bl, Ma, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 220040, 180020, 1306, 1305 }));
		Restrictions.Add (new MovesRestriction (32));
		DefineStars (pas, 150, 200);
		
		// grs forms a square ring over rows 2-5, columns 2-5. hay marks the four cells diagonally
		// inside the board corners.
		BrickMatrix = new int[8, 8]
		{
			{ act, act, act, act, act, act, act, act },
			{ act, hay, act, act, act, act, hay, act },
			{ act, act, grs, grs, grs, grs, act, act },
			{ act, act, grs, act, act, grs, act, act },
			{ act, act, grs, act, act, grs, act, act },
			{ act, act, grs, grs, grs, grs, act, act },
			{ act, hay, act, act, act, act, hay, act },
			{ act, act, act, act, act, act, act, act }
		};
		
		// Fl overlays the grs ring cell for cell. Inside the ring, Sh fills row 3 and 0 fills row
		// 4 of the 2 by 2 centre, and the four board corners are also 0.
		ElementMatrix = new int[8, 8]
		{
			{ 0, Rn, Rn, Rn, Rn, Rn, Rn, 0 },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
			{ Rn, Rn, Fl, Sh, Sh, Fl, Rn, Rn },
			{ Rn, Rn, Fl, 0, 0, Fl, Rn, Rn },
			{ Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ 0, Rn, Rn, Rn, Rn, Rn, Rn, 0 }
		};
	}
	
	public void Level851 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 751, 756, 754, 753 }));
		Restrictions.Add (new MovesRestriction (18));
		DefineStars (pas, 150, 200);
		
		// Literal 0 fills columns 3-7 of row 3 and columns 0-3 of row 4, inside the grs band that
		// spans rows 2-5. sth clips the board corners.
		BrickMatrix = new int[8, 8]
		{
			{ sth, sth, act, act, act, act, act, sth },
			{ sth, act, act, act, act, act, act, act },
			{ act, act, grs, grs, grs, grs, grs, grs },
			{ grs, grs, grs, 0, 0, 0, 0, 0 },
			{ 0, 0, 0, 0, grs, grs, grs, grs },
			{ grs, grs, grs, grs, grs, act, act, act },
			{ act, act, act, act, act, act, act, sth },
			{ sth, act, act, act, act, act, sth, sth }
		};
		
		// Every cell is Rn, so the brick grid alone shapes this level.
		ElementMatrix = new int[8, 8]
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
	
	public void Level852 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Ma, Gr };
		VictoryConditions.Add (new FruitOrdersCondition (new[] { 60, 1001, 1004, 1005 }));
		Restrictions.Add (new MovesRestriction (20));
		DefineStars (pas, 150, 200);
		
		// Columns 0 and 7 hold 0 in every row except row 2, where column 7 is act.
		BrickMatrix = new int[8, 8]
		{
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, act },
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, 0 },
			{ 0, act, act, act, act, act, act, 0 }
		};
		
		// Ten 0 cells are scattered across the grid, and rows 2 and 4 have none.
		ElementMatrix = new int[8, 8]
		{
			{ 0, Rn, Rn, Rn, Rn, Rn, Rn, 0 },
			{ Rn, Rn, Rn, 0, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ 0, Rn, Rn, Rn, 0, Rn, Rn, 0 },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
			{ Rn, Rn, Rn, 0, Rn, Rn, Rn, Rn },
			{ 0, Rn, Rn, Rn, Rn, Rn, Rn, 0 },
			{ Rn, Rn, Rn, Rn, 0, Rn, Rn, Rn }
		};
	}
}
