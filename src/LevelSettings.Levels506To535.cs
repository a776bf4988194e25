/*
 * Sets up LevelSettings for single levels. Each LevelNNN method sets the board size and the
 * spawnable codes, sometimes with weights or per-code caps, then adds victory conditions and a
 * moves restriction. It then calls DefineStars and assigns a BrickMatrix and an ElementMatrix. No
 * method calls another, and none reads state that another writes, so each stands alone. Both
 * matrices are int[,] literals of Height rows with Width entries each, and a [row, column] index
 * lines up across the two. The methods only add to VictoryConditions, Restrictions and
 * MaxCountElementsOnField and never clear them.
 */
using System.Xml.Serialization;
using UnityEngine;

public partial class LevelSettings
{
	//-----------------------
	public void Level518()
	{
        // Width and Height must agree with the literals below, where rows count Height and entries
        // per row count Width; here both matrices are 8 rows of 8.
        Width = 8;
		Height = 8;
		// No ChancesOfAppearing is set here, unlike Level506, Level531 and Level525, which pair
		// SpawnSet with one weight per code.
		SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		// The order array goes straight to the condition; arrays of both three and four entries
		// occur in this file.
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200040, 130020, 1253, 1255}));
			
		Restrictions.Add(new MovesRestriction(23));
		// Every level in this file calls DefineStars with the same arguments, pas, 150 and 200, so
		// changing them means editing each call.
		DefineStars(pas, 150, 200);
		// The two wbDA cells sit at row 3, columns 1 and 6, and ElementMatrix puts Sp at exactly
		// those indexes; every level here keeps that pairing, with each wbDA cell holding Sp and
		// each Sp on a wbDA cell.
		BrickMatrix = new int[,] {
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{sth, wbT, wbT, act, act, wbT, wbT, sth},
			{act, wbDA, wbT, act, act, wbT, wbDA, act},
			{sth, wbT, wbT, act, act, wbT, wbT, sth},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, wbD, act, act, wbD, act, sth},
			{sth, sth, act, sth, sth, act, sth, sth}
		};
		// Row 3 has Ff on the outer edge beside each Sp, and the last-row Ff entries at columns 2
		// and 5 sit on the only act cells of BrickMatrix's last row.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Sp, Rn, Rn, Rn, Rn, Sp, Ff},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Rn, Ff, Rn, Rn}
		};
	}
	
	public void Level507()
	{
        // Height 6 gives both matrices below six rows, each of eight entries for Width 8.
        Width = 8;
        Height = 6;
        SpawnSet = new int[]{Ye, Or, Re, Gr};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{30240, 200040, 1001, 1005}));
		
		Restrictions.Add(new MovesRestriction(21));
		DefineStars(pas, 150, 200);

		// Only the four corners are sth; every other cell is act.
		BrickMatrix = new int[,] {
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth}
		};
		
		// Fl surrounds a block of Rn in columns 2 to 5 of rows 0 to 3; the Ff entries at row 2
		// columns 0 and 7 and row 5 columns 3 and 4 lie among the Fl cells, and the Rn corners
		// match the sth corners of BrickMatrix.
		ElementMatrix = new int[,] {
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
			{Ff, Fl, Rn, Rn, Rn, Rn, Fl, Ff},
			{Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl},
			{Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl},
			{Rn, Fl, Fl, Ff, Ff, Fl, Fl, Rn}
		};
	}
	
	public void Level516()
	{
        Width = 8;
        Height = 8;
		SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200040, 130040, 753, 751}));
		
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);

		// A four-wide band, columns 2 to 5, is open the full height, and it widens to all eight
		// columns only on rows 4 and 5, whose outer cells are wbDA.
		BrickMatrix = new int[,] {
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{wbDA, act, act, act, act, act, act, wbDA},
			{wbDA, act, act, act, act, act, act, wbDA},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};
		// Sp sits on each of the four wbDA cells, at columns 0 and 7 of rows 4 and 5, each with an
		// Ff on the next cell inward.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Sp, Ff, Rn, Rn, Rn, Rn, Ff, Sp},
			{Sp, Ff, Rn, Rn, Rn, Rn, Ff, Sp},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level515()
	{
        Width = 8;
        Height = 8;
        SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{Sp, 30060, 401, 405}));
		
		Restrictions.Add(new MovesRestriction(21));
		DefineStars(pas, 150, 200);

		// Columns 3 and 4 are sth except where wall bricks cross them: wbD across both at row 2,
		// and wbDA then wbD at row 5. wbT runs down column 2 for rows 4 to 6.
		BrickMatrix = new int[,] {
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, act, wbD, wbD, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, wbT, sth, sth, act, act, act},
			{act, act, wbT, wbDA, wbD, act, act, act},
			{act, act, wbT, sth, sth, act, act, act},
			{act, act, act, sth, sth, act, act, act}
		};
		// The single Sp at row 5, column 3 lines up with that wbDA; the last row puts Fl on its
		// six act cells and Rn on its two sth cells.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Sp, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Fl, Fl, Rn, Rn, Fl, Fl, Fl}
		};
	}
	
	public void Level514()
	{
        Width = 8;
        Height = 8; // 8
		SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{80020, 200040, 503, 505}));
		
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(pas, 150, 200);

        // Rows 2 and 5 are the only full-width rows; in every other row columns 0 and 7 are sth.
        BrickMatrix = new int[,] {
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth}
		};
		// He sits on the edge cells that only rows 2 and 5 open, each with an Ff on its inner
		// side.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{He, Ff, Rn, Rn, Rn, Rn, Ff, He},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{He, Ff, Rn, Rn, Rn, Rn, Ff, He},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}

	public void Level509()
	{
        Width = 8;
        // Seven rows, so both matrices below have seven rows of eight entries.
        Height = 7;
        SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
		
		// Or and Ye each get a cap of 3; neither code is placed directly in ElementMatrix below.
		MaxCountElementsOnField.Add(Or, 3); //Задание ограничения на количество элементов
		MaxCountElementsOnField.Add(Ye, 3);
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{503, 501, 30060, 902}));
		
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);

		// Row 0 is sth except its two end cells, row 1 has actS in columns 2 to 5, and from row 3
		// down only the central four columns are open.
		BrickMatrix = new int[,] {
			{act, sth, sth, sth, sth, sth, sth, act},
			{act, sth, actS, actS, actS, actS, sth, act},
			{act, act, act, act, act, act, act, act},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth},
			{sth, sth, act, act, act, act, sth, sth}
		};
		// Ve fills column 2 and Fl fills column 5 over rows 3 to 6, joined along row 6 by Fl at
		// columns 3 and 4, all on act cells.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Fl, Rn, Rn},
			{Rn, Rn, Ve, Fl, Fl, Fl, Rn, Rn}
		};
	}
	
	public void Level517()
	{
        Width = 8;
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Or, Re, Gr};
		
		// Only three order entries here.
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200040, 1001, 1005}));
		
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);

		// actF runs down columns 2 and 5 in every row and covers the side cells of the top and
		// bottom two rows; columns 3 and 4 are plain act throughout.
		BrickMatrix = new int[,] {
			{actF, actF, actF, act, act, actF, actF, actF},
			{actF, actF, actF, act, act, actF, actF, actF},
			{sth, act, actF, act, act, actF, act, sth},
			{sth, sth, actF, act, act, actF, sth, sth},
			{sth, sth, actF, act, act, actF, sth, sth},
			{sth, act, actF, act, act, actF, act, sth},
			{actF, actF, actF, act, act, actF, actF, actF},
			{actF, actF, actF, act, act, actF, actF, actF}
		};
		// The four Ff sit at columns 1 and 6 of rows 2 and 5, the act cells that jut out from the
		// sth edges.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ff, Rn, Rn, Rn, Rn, Ff, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ff, Rn, Rn, Rn, Rn, Ff, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level520()
	{
        Width = 8;
        // Seven rows, each matrix row holding eight entries for Width 8.
        Height = 7;
        SpawnSet = new int[]{Ye, Or, Re, Gr};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200060, 30080, 1653, 1655})); 
		
		// 33 is the largest numeric move count in this file.
		Restrictions.Add(new MovesRestriction(33));
		DefineStars(pas, 150, 200);

		// The layout is not mirrored: row 0 closes column 0 but opens column 7, and row 6 does the
		// reverse.
		BrickMatrix = new int[,] {
			{sth, act, act, act, act, act, act, act},
			{sth, sth, act, act, act, act, sth, sth},
			{act, act, act, act, act, act, act, act},
			{sth, sth, act, act, act, act, sth, sth},
			{act, act, act, act, act, act, act, act},
			{sth, sth, act, act, act, act, sth, sth},
			{act, act, act, act, act, act, act, sth}
		};
		// Fl stands at columns 1 and 6 on every even row, and Ff on the act edge cells of those
		// rows: both ends of rows 2 and 4, only column 7 on row 0 and only column 0 on row 6.
		ElementMatrix = new int[,] {
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Ff},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Fl, Rn, Rn, Rn, Rn, Fl, Ff},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Fl, Rn, Rn, Rn, Rn, Fl, Ff},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Fl, Rn, Rn, Rn, Rn, Fl, Rn}
		};
	}
	
	public void Level519()
	{
        Width = 8;
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Re, Gr, Bl};
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{30050, Sp, 1253, 1251}));
		
		Restrictions.Add(new MovesRestriction(23));
		DefineStars(pas, 150, 200);

		// Walls ring the edge: wbD on columns 0 and 7 of rows 2 and 5, wbT across columns 4 to 6
		// of row 6, and wbD and wbDA in the last row's two openings.
		BrickMatrix = new int[,] {
			{sth, sth, act, sth, sth, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{wbD, act, act, act, act, act, act, wbD},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{wbD, act, act, act, act, act, act, wbD},
			{sth, act, act, act, wbT, wbT, wbT, sth},
			{sth, sth, wbD, sth, sth, wbDA, sth, sth}
		}; 
		// The only Sp, at row 7 column 5, matches the lone wbDA, while every wbD cell holds Rn.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Rn, Fl, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Sp, Rn, Rn}
		};
	}
	
	public void Level506()
	{
        // Six columns by eight rows, so each matrix below is 8 rows of 6 entries.
        Width = 6;  // 6
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Re, Sn};
        // Weights line up with SpawnSet by position, 40 for Ye, 40 for Re and 20 for Sn, and they
        // add up to 100, as in the other weighted levels here.
        ChancesOfAppearing = new int[]{40, 40, 20};
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200020, 30020, 10030, 402}));
		
		Restrictions.Add(new MovesRestriction(21));
		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,] {
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act},
			{act, act, act, act, act, sth},
			{act, act, act, act, act, sth},
			{sth, act, act, act, act, act},
			{sth, act, act, act, act, act},
			{act, act, act, act, act, act},
			{sth, act, act, act, act, sth}
		};
		
		// Sn starts on many cells, with Sn2 at row 1 column 4 and Sn1 at row 2 column 4; every Ff,
		// Fl and Ve sits on an act cell.
		ElementMatrix = new int[,] {
			{Rn, Sn, Rn, Rn, Sn, Rn},
			{Fl, Rn, Sn, Rn, Sn2, Ve},
			{Ve, Sn, Rn, Sn, Sn1, Rn},
			{Ff, Rn, Sn, Sn, Rn, Rn},
			{Rn, Sn, Rn, Rn, Sn, Ff},
			{Rn, Rn, Rn, Sn, Rn, Ve},
			{Ve, Rn, Sn, Rn, Rn, Fl},
			{Rn, Rn, Sn, Sn, Rn, Rn}
		};
	}
	
	public void Level511()
	{
        Width = 6;  // 6
        Height = 6; // 6
        // The order codes for this level are the only all-three-digit set in the file.
        SpawnSet = new int[]{Ye, Re, Or, Ma, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{365, 363, 364, 362}));
		
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);

		// grs forms a 2 by 2 block at rows 4 and 5, columns 2 and 3, ringed by grsF on both sides
		// and above in rows 2 and 3.
		BrickMatrix = new int[,] {
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, grsF, grsF, act, act},
			{act, act, grsF, grsF, act, act},
			{grsF, grsF, grs, grs, grsF, grsF},
			{grsF, grsF, grs, grs, grsF, grsF}
		};
		
		// ElementMatrix holds only Rn; unlike the other levels here, it places no other code on
		// any cell.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level513()
	{
        Width = 8;  // 8
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Or, Ma, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200060, 452, 255, 30100}));
		
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);

		// mud sits on six cells of the top three rows and grs fills the lower corners; columns 3
		// and 4 stay act from row 0 to row 6.
		BrickMatrix = new int[,] {
			{sth, mud, sth, act, act, sth, mud, sth},
			{sth, act, mud, act, act, mud, act, sth},
			{act, mud, act, act, act, act, mud, act},
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth},
			{grs, grs, grs, act, act, grs, grs, grs},
			{sth, grs, grs, act, act, grs, grs, sth},
			{sth, sth, grs, sth, sth, grs, sth, sth}
		};
		// A two-wide Fl strip runs down columns 3 and 4 from row 2 to row 6; the Ff at both ends
		// of row 5 and at row 7 columns 2 and 5 sit on grs cells.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Ff, Rn, Rn, Fl, Fl, Rn, Rn, Ff},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Ff, Rn, Rn, Fl, Fl, Rn, Rn, Ff},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Rn, Ff, Rn, Rn}
		};
	}
	
	public void Level510()
	{
        Width = 8;  // 8
        Height = 8; // 8
        // Gs is spawnable and capped at 4 on the next line, and ElementMatrix already places four
        // Gs, at row 2 columns 0 and 7 and row 7 columns 3 and 4, so the starting board is at that
        // cap.
        SpawnSet = new int[]{Ye, Re, Gr, Bl, Gs};
		MaxCountElementsOnField.Add(Gs, 4); //Задание ограничения на количество элементов
       
	    // This is the only level here that uses RacoonCondition in place of FruitOrdersCondition;
	    // it takes four colour codes and the number 300.
	    VictoryConditions.Add(new RacoonCondition(new int[]{Gr, Re, Bl, Ye}, 300));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);

		// The starting Gs cells land on actS at row 2 and on grs at row 7; mud takes eight cells
		// spread over rows 2, 3, 5 and 6.
		BrickMatrix = new int[,] {
			{sth, sth, sth, act, act, sth, sth, sth},
			{sth, sth, act, sth, sth, act, sth, sth},
			{actS, act, mud, act, act, mud, act, actS},
			{sth, mud, act, act, act, act, mud, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, mud, mud, act, act, act},
			{sth, sth, mud, grs, grs, mud, sth, sth},
			{sth, sth, sth, grs, grs, sth, sth, sth}
		};
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Gs, Rn, Rn, Rn, Rn, Rn, Rn, Gs},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Gs, Gs, Rn, Rn, Rn}
		};
	}
	
	public void Level524()
	{
        // Seven columns by eight rows.
        Width = 7;  // 7
        Height = 8; // 8  
        SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200040, 180020, 991, 995}));
		
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);

		// pas is used here as a brick code in the two top corners, the same constant passed as
		// DefineStars' first argument.
		BrickMatrix = new int[,] {
			{pas, sth, act, sth, act, sth, pas},
			{act, act, act, act, act, act, act},
			{sth, act, hay, act, hay, act, sth},
			{act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act},
			{sth, act, hay, act, hay, act, sth},
			{act, act, act, act, act, act, act},
			{sth, sth, act, sth, act, sth, sth}
		};
		// Each Ff lies on one of the four hay cells, and the two Sh in the last row sit on that
		// row's only act cells, columns 2 and 4.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Ff, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Ff, Rn, Ff, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Sh, Rn, Sh, Rn, Rn}
		};
	}
	
	public void Level535()
	{
        Width = 8;  // 8
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Re, Ma, Gr};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{30040, 130120, 505, 503}));
		
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(pas, 150, 200);

		// The sides are walled with wbT and wbDA and are not exact mirrors: row 0 ends act then
		// wbDA, while row 7 starts wbDA and ends act.
		BrickMatrix = new int[,] {
			{act, wbT, act, act, act, act, wbT, wbDA},
			{wbDA, wbT, wbT, act, act, wbT, wbT, wbDA},
			{sth, wbDA, wbT, act, act, wbT, wbDA, sth},
			{sth, act, wbT, act, act, wbT, wbDA, sth},
			{sth, wbDA, wbT, act, act, wbT, act, sth},
			{sth, wbDA, wbT, act, act, wbT, wbDA, sth},
			{wbDA, wbT, wbT, act, act, wbT, wbT, wbDA},
			{wbDA, wbT, act, act, act, act, wbT, act}
		};
		// Every wbDA cell has Sp at the same index, and the act cells left inside the walls, row 0
		// column 0, row 3 column 1, row 4 column 6 and row 7 column 7, hold Fl.
		ElementMatrix = new int[,] {
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
			{Sp, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
			{Rn, Sp, Rn, Rn, Rn, Rn, Sp, Rn},
			{Rn, Fl, Rn, Rn, Rn, Rn, Sp, Rn},
			{Rn, Sp, Rn, Rn, Rn, Rn, Fl, Rn},
			{Rn, Sp, Rn, Rn, Rn, Rn, Sp, Rn},
			{Sp, Rn, Rn, Rn, Rn, Rn, Rn, Sp},
			{Sp, Rn, Rn, Rn, Rn, Rn, Rn, Fl}
		};
	}
	
	public void Level528()
	{
        Width = 6;  // 6
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200020, 205, 201, 203}));
		
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);

		// The top two rows are mud except columns 1 and 4, and row 2 opens only those same
		// columns, so they are the only act cells above row 3.
		BrickMatrix = new int[,] {
			{mud, act, mud, mud, act, mud},
			{mud, act, mud, mud, act, mud},
			{sth, act, sth, sth, act, sth},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act},
			{act, act, act, act, act, act}
		};
		// The two Ff at row 1 sit in those act columns.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Ff, Rn, Rn, Ff, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level522()
	{
        Width = 8;
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Re, Gr};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{30060, 852, 655}));
		
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);

		// Row 1 is all pas and row 2 all actS across the full width; from row 5 down, sth widens
		// row by row, leaving act only at the sides.
		BrickMatrix = new int[,] {
			{act, act, act, act, act, act, act, act},
			{pas, pas, pas, pas, pas, pas, pas, pas},
			{actS, actS, actS, actS, actS, actS, actS, actS},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{act, act, act, sth, sth, act, act, act},
			{act, act, sth, sth, sth, sth, act, act},
			{act, sth, sth, sth, sth, sth, sth, act}
		};
		// Ve runs along the edge of that sth wedge, two per row from row 4 to row 7, and Fl fills
		// columns 3 and 4 of rows 0, 2 and 3.
		ElementMatrix = new int[,] {
		    {Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn},
			{Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn},
			{Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn},
			{Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve}
		};
	}
	
	public void Level531()
	{
        Width = 8;  // 8
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Or, Re, Gr, Bl};
        // Weights by position are 23 each for Ye, Or, Re and Gr and 8 for Bl, a total of 100.
        ChancesOfAppearing = new int[]{23, 23, 23, 23, 8};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{30180, 601, 603}));
		
		Restrictions.Add(new MovesRestriction(Or));
		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,] {
			{sth, sth, act, grs, grs, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{grs, act, act, act, act, act, act, grs},
			{grs, act, act, grs, grs, act, act, grs},
			{grs, act, act, grs, grs, act, act, grs},
			{grs, act, act, act, act, act, act, grs},
			{sth, act, act, act, act, act, act, sth},
			{sth, sth, grs, grs, grs, grs, sth, sth}
		};
		// Re and Gr are placed in pairs, so no row or column has three Re or three Gr in a line;
		// Fl occupies exactly the grs cells of BrickMatrix.
		ElementMatrix = new int[,] {
			{Rn, Rn, Re, Fl, Fl, Re, Re, Rn},
			{Rn, Gr, Gr, Re, Re, Gr, Gr, Rn},
			{Fl, Gr, Gr, Re, Re, Gr, Gr, Fl},
			{Fl, Re, Re, Fl, Fl, Re, Re, Fl},
			{Fl, Re, Re, Fl, Fl, Re, Re, Fl},
			{Fl, Gr, Gr, Re, Re, Gr, Gr, Fl},
			{Rn, Gr, Gr, Re, Re, Gr, Gr, Rn},
			{Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn}
		};
	}
	
	
	public void Level532()
	{
        Width = 8;  // 8
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Re, Gr, Bl};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{200040, 180020, 1003})); 
		
		// 17 is the smallest move count in this file.
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);

		// hay fills four 2 by 2 blocks, two in rows 1 and 2 and two in the bottom corners.
		BrickMatrix = new int[,] {
			{act, act, act, act, act, act, act, act},
			{act, hay, hay, act, act, hay, hay, act},
			{act, hay, hay, act, act, hay, hay, act},
			{act, sth, sth, act, act, sth, sth, act},
			{act, act, sth, act, act, sth, act, act},
			{act, act, act, act, act, act, act, act},
			{hay, hay, act, act, act, act, hay, hay},
			{hay, hay, act, act, act, act, hay, hay}
		};
		// Sh sits in the middle of row 4 between two Ff pairs, all in the act columns 3 and 4.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Sh, Sh, Rn, Rn, Rn},
			{Rn, Rn, Rn, Ff, Ff, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn}
		};
	}
	
	public void Level529()
	{
        Width = 8;  // 8
        Height = 8; // 8
        SpawnSet = new int[]{Ye, Or, Ma, Gr};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{Sp, 1801, 1804, 30260})); 
		
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);

		// The wall bricks are scattered rather than mirrored: wbD at row 3 column 7, row 4 column
		// 1 and row 7 column 2, and one wbDA at row 6 column 5.
		BrickMatrix = new int[,] {
			{sth, sth, act, act, act, act, sth, sth},
			{sth, act, act, act, act, act, act, sth},
			{act, act, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, wbD},
			{act, wbD, act, act, act, act, act, act},
			{act, act, act, act, act, act, act, act},
			{sth, act, act, act, act, wbDA, act, sth},
			{sth, sth, wbD, act, act, act, sth, sth}
		}; 
		// The Sp at row 6 column 5 matches that wbDA, Fl fills most of rows 3 to 7, and each wbD
		// cell holds Rn.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn},
			{Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl},
			{Fl, Fl, Rn, Rn, Rn, Rn, Fl, Rn},
			{Fl, Rn, Fl, Rn, Rn, Fl, Fl, Fl},
			{Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl},
			{Rn, Fl, Fl, Fl, Fl, Sp, Fl, Rn},
			{Rn, Rn, Rn, Fl, Fl, Fl, Rn, Rn}
		};
	}
	
	public void Level525()
	{
        Width = 6;  // 6
        Height = 8; // 8
        // The fifth spawn code is the literal 1000012 rather than a named constant.
        SpawnSet = new int[]{Ye, Re, Gr, Bl, 1000012};
        // Weights by position are 25, 25, 24, 24 and 2, total 100, so the literal code gets far
        // less weight than the four colours.
        ChancesOfAppearing = new int[]{25, 25, 24, 24, 2};
		
		VictoryConditions.Add(new FruitOrdersCondition
		(new int[]{180040, 1255, 1253}));
		
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(pas, 150, 200);

		// Rows alternate: even rows close both edge columns with sth, and odd rows are fully act.
		BrickMatrix = new int[,] {
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act},
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act},
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act},
			{sth, act, act, act, act, sth},
			{act, act, act, act, act, act}
		};
		// Sh and Hs sit on the edge cells of the odd, fully open rows and swap sides from one such
		// row to the next.
		ElementMatrix = new int[,] {
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn, Rn, Hs},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Hs, Rn, Rn, Rn, Rn, Sh},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Sh, Rn, Rn, Rn, Rn, Hs},
			{Rn, Rn, Rn, Rn, Rn, Rn},
			{Hs, Rn, Rn, Rn, Rn, Sh}
		};
	}
}
