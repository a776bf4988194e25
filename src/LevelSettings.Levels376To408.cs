/*
 * Each LevelNNN method sets up one level by writing into the shared LevelSettings fields: board
 * size, the values that can spawn (with optional weights and per-value caps), victory conditions,
 * restrictions, star thresholds and two starting grids. The methods take no arguments and return
 * nothing, so all their effect is in the fields they assign or append to. Both grids are declared
 * as new int[Height, Width], so each brace group is one row of Width cells and must agree with the
 * Width and Height set above it. BrickMatrix and ElementMatrix have the same shape, so a [row,
 * column] cell in one lines up with the same cell in the other, and every level here puts Rn on
 * each cell its BrickMatrix marks sth or pas. UnityEngine is imported for the Vector3 used by
 * Level405's intro.
 */
using UnityEngine;

#region Класс с параметрами уровней

/// <summary>
/// Класс с параметрами уровней
/// </summary>
public partial class LevelSettings
{

#region Настройки уровней

/// <summary>
/// A raccoon level on an 8x8 board with four spawn entries and no ChancesOfAppearing. ElementMatrix
/// is Rn in all 64 cells, so only BrickMatrix varies from cell to cell.
/// </summary>
public void Level376() 
{
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Re, Bl, Gr };
	
	
	
	// The array and the number go to RacoonCondition as given. Level388 calls the same constructor
	// with a four-entry array, so the array length is not fixed at three.
	VictoryConditions.Add(new RacoonCondition(new int[] { 3, 5, 2 }, 855));
	
	
	// Restrictions and VictoryConditions are filled with Add, which appends to whatever they
	// already hold, and no level method here clears them first.
	Restrictions.Add(new MovesRestriction(33));
	
	
	// Every level in this file passes 150 and 200 as the last two arguments, and only the first
	// argument differs (100 or pas).
	DefineStars(100, 150, 200);
	
	// Row 0 is the first brace group and has sth at both ends. The grs cells form a block around
	// the centre columns in rows 2 to 5: two wide in rows 2 and 5, four wide in rows 3 and 4.
	BrickMatrix = new int[8, 8] {  { sth, act, act, act, act, act, act, sth }, { act, act, act, sth, sth, act, act, act }, 
								   { act, act, act, grs, grs, act, act, act }, { act, sth, grs, grs, grs, grs, sth, act }, 
								   { act, sth, grs, grs, grs, grs, sth, act }, { act, act, act, grs, grs, act, act, act }, 
								   { act, sth, sth, act, act, sth, sth, act }, { act, act, act, act, act, act, act, act } };
	
	ElementMatrix = new int[8, 8] { {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
								   {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
								   {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
								   {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn } };
}

public void Level380()
{
	
	Width = 8;
	Height = 6;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Bl, Gr, Ro };
	
	// ChancesOfAppearing runs parallel to SpawnSet: six weights for six entries, matched by
	// position, so Ro at index 5 gets 6. Reordering SpawnSet without reordering this array changes
	// which weight applies to which value.
	ChancesOfAppearing = new int[] { 24, Gr, Gr, 24, 24, 6 };
	
	// The ElementMatrix below places no Ro, unlike levels whose starting layout already holds as
	// many Ro as their entry here.
	MaxCountElementsOnField.Add(Ro, 2);
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] {30120, 206, 203}));
	
	
	Restrictions.Add(new MovesRestriction(23));
	
	DefineStars(100, 150, 200);
	
	// Height 6 gives six rows. Rows 2 and 3 have sth in the outer two columns, and row 4 has actS
	// at both ends.
	BrickMatrix = new int[6, 8] {  { act, act, act, act, act, act, act, act }, { act, act, act, act, act, act, act, act }, 
							   { sth, sth, act, act, act, act, sth, sth }, { sth, sth, act, act, act, act, sth, sth }, 
							   { actS, act, act, act, act, act, act, actS }, { act, act, act, act, act, act, act, act } };
	
	// Fl sits at the ends of rows 0, 1, 4 and 5 and in columns 3 and 4 of rows 2 and 3. The sth
	// cells in rows 2 and 3 all hold Rn.
	ElementMatrix = new int[6, 8] { {  Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl }, {  Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl }, 
								   {  Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn }, {  Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn }, 
								   {  Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl }, {  Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl } };
}


public void Level377()
{
	
	Width = 8;
	Height = 7;
	
	
	SpawnSet = new int[] { Ye, Re, Ma, Ro, Sn, Sn1, Sn2 };
	
	
	// Seven weights for seven entries: 24 + 24 + 24 + 7 + 7 + 7 + 7 = 100, so Ro, Sn, Sn1 and Sn2
	// each carry 7 of that total.
	ChancesOfAppearing = new int[] { 24, 24, 24, 7, 7, 7, 7 };
	
	
	// The layout places three Ro (row 1, columns 2 and 5; row 3, column 3), which equals the 3
	// given here.
	MaxCountElementsOnField.Add(Ro, 3);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] {30100, 10030, 754, 755}));
	
	Restrictions.Add(new MovesRestriction(25));
	
	DefineStars(100, 150, 200);
	
	// Grass frames the board: rows 0, 1, 5 and 6 and columns 0, 1, 6 and 7 are grs or sth. That
	// leaves act only in columns 2 to 5 of rows 2 to 4.
	BrickMatrix = new int[7, 8] {  { sth, grs, sth, grs, grs, sth, grs, sth }, { grs, grs, grs, grs, grs, grs, grs, grs }, 
							   { sth, grs, act, act, act, act, grs, sth }, { grs, grs, act, act, act, act, grs, grs }, 
							   { sth, grs, act, act, act, act, grs, sth }, { grs, grs, grs, grs, grs, grs, grs, grs }, 
							   { sth, grs, sth, grs, grs, sth, grs, sth } };
	
	
	ElementMatrix = new int[7, 8] { {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Fl, Rn, Ro, Rn, Rn, Ro, Rn, Fl }, 
								   {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Fl, Rn, Rn, Ro, Rn, Rn, Rn, Fl }, 
								   {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl }, 
								   {  Rn, Fl, Rn, Fl, Fl, Rn, Fl, Rn } };
}


public void Level391()
{
	
	Width = 6;
	Height = 8;
	
	
	// SpawnSet mixes named values with the literals 1000013 and 1000011. The array holds plain
	// ints, so these take the same path as the named entries.
	SpawnSet = new int[] { Ye, Bl, 1000013, 1000011, Gs };
	
	
	MaxCountElementsOnField.Add(Gs, 2);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 501, 503 }));
	
	Restrictions.Add(new MovesRestriction(18));
	
	DefineStars(100, 150, 200);
	
	// A 6-wide, 8-tall board, declared [8, 6]. From row 1 to row 6 the sth alternates between
	// column 0 and column 5, and rows 0 and 7 have sth at both ends.
	BrickMatrix = new int[8, 6] { {  sth, act, act, act, act, sth }, {  sth, act, act, act, act, act }, 
							   {  act, act, act, act, act, sth }, {  sth, act, act, act, act, act }, 
							   {  act, act, act, act, act, sth }, {  sth, act, act, act, act, act }, 
							   {  act, act, act, act, act, sth }, {  sth, act, act, act, act, sth } };
	
	// Each Gs sits on the act end of a row whose other end is sth, so six Gs zigzag down the sides
	// from row 1 to row 6.
	ElementMatrix = new int[8, 6] { {  Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Gs }, 
								   {  Gs, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Gs }, 
								   {  Gs, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Gs }, 
								   {  Gs, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn } };
}

public void Level393()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Gr, Ro };
	
	ChancesOfAppearing = new int[] { 35, 18, 18, 18, Gr };
	
	MaxCountElementsOnField.Add(Ro, 4);
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30090, 80010, 1005 }));
	
	
	Restrictions.Add(new MovesRestriction(25));
	
	DefineStars(pas, 150, 200);
	
	// The pas cells sit in the top corners (row 0 columns 0, 6 and 7; row 1 columns 0 and 7; row 2
	// column 7), and each holds Rn in ElementMatrix.
	BrickMatrix = new int[8, 8] {  { pas, sth, act, act, act, sth, pas, pas }, { pas, sth, act, act, act, sth, act, pas }, 
							   { act, act, act, act, act, act, sth, pas }, { act, act, act, act, act, act, act, act }, 
							   { act, act, act, act, act, act, act, act }, { sth, sth, act, act, act, act, act, act }, 
							   { sth, actS, sth, act, act, act, sth, sth }, { sth, sth, sth, act, act, act, sth, sth }};
	
	// The two He cells sit at row 1 column 6, an act cell, and row 6 column 1, the actS cell.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn,  Rn,  Rn,  Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, He, Rn }, 
									 {  Ro, Fl, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Ro }, 
									 {  Ro, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Fl, Ro }, 
									 { Rn, He, Rn, Fl, Fl, Fl, Rn, Rn }, { Rn, Rn, Rn, Ro, Rn,  Ro, Rn, Rn } };
}

public void Level387() 
{
	Width = 8;
	Height = 8;
	SpawnSet = new int[] { Ye, Bl, Re, Gr, Ro };
	
	// The layout places two Ro (row 0 column 4, row 6 column 2), matching the 2 given here.
	MaxCountElementsOnField.Add(Ro, 2);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80040, 705, 703 }));
	
	Restrictions.Add(new MovesRestriction(Ye));
	
	DefineStars(pas, 150, 200);
	
	// Columns 0 and 7 are act in every row. The sth walls run down columns 1 and 6, with extra sth
	// at columns 2 or 5 in some rows.
	BrickMatrix = new int[8, 8] {  { act, act, act, act, act, act, act, act }, { act, sth, act, act, act, sth, sth, act }, 
							   { act, sth, act, act, act, act, sth, act }, { act, sth, sth, act, act, act, sth, act }, 
							   { act, sth, sth, act, act, act, sth, act }, { act, sth, act, act, act, act, sth, act }, 
							   { act, sth, act, act, act, sth, sth, act }, { act, act, act, act, act, act, act, act } };
	
	// Columns 0 and 7 hold Eg except in rows 2 and 5, which hold Eg1. Neither value is in this
	// level's SpawnSet.
	ElementMatrix = new int[8, 8] {  { Eg, Rn, Rn, Rn, Ro, Rn, Rn, Eg }, { Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg }, 
									 { Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1 }, { Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg }, 
									 { Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg }, { Eg1, Rn, Rn, Rn, Rn, Rn, Rn, Eg1 }, 
									 { Eg, Rn, Ro, Rn, Rn, Rn, Rn, Eg }, { Eg, Rn, Rn, Rn, Rn, Rn, Rn, Eg } };
}


public void Level394()
{	
	Width = 8;
	Height = 5;
	
	
	// Every SpawnSet entry has the B prefix. ElementMatrix fills columns 2 to 5 of rows 0 to 3
	// from these same four values.
	SpawnSet = new int[] { BYe, BRe, BMa, BGr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30120, 502 }));
	
	Restrictions.Add(new MovesRestriction(20));
	
	DefineStars(pas, 150, 200);
	
	// Height 5 gives five rows. sth sits at both ends of rows 0, 2 and 4, and those six cells hold
	// Rn.
	BrickMatrix = new int[5, 8] {  { sth, act, act, act, act, act, act, sth }, { act, act, act, act, act, act, act, act }, 
							   { sth, act, act, act, act, act, act, sth }, { act, act, act, act, act, act, act, act }, 
							   { sth, act, act, act, act, act, act, sth } };
	
	ElementMatrix = new int[5, 8] {  { Rn, Fl, BMa, BYe, BGr, BYe, Fl, Rn }, { Ve, Fl, BGr, BGr, BMa, BRe, Fl, Ve }, 
									 { Rn, Fl, BMa, BMa, BGr, BYe, Fl, Rn }, { Ve, Fl, BYe, BRe, BYe, BRe, Fl, Ve }, 
									 {  Rn, Ve, Fl, Fl, Fl, Fl, Ve, Rn } };
}


public void Level397()
{
	
	Width = 6;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Ma, Gr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 150301, 501, 504, 505 }));
	
	// 10 is the smallest numeric literal passed to MovesRestriction in this file.
	Restrictions.Add(new MovesRestriction(10));
	
	
	DefineStars(pas, 150, 200);
	
	// BrickMatrix is act in all 48 cells. ElementMatrix fills rows 3 to 7 with Ro (30 cells),
	// although Ro is not in this SpawnSet and has no MaxCountElementsOnField entry.
	BrickMatrix = new int[8, 6] {  { act, act, act, act, act, act }, { act, act, act, act, act, act }, 
							   { act, act, act, act, act, act }, { act, act, act, act, act, act }, 
							   { act, act, act, act, act, act }, { act, act, act, act, act, act }, 
							   { act, act, act, act, act, act }, { act, act, act, act, act, act } };
	
	ElementMatrix = new int[8, 6] {  { Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn }, { Ro, Ro, Ro, Ro, Ro, Ro }, 
									 { Ro, Ro, Ro, Ro, Ro, Ro }, { Ro, Ro, Ro, Ro, Ro, Ro }, 
									 { Ro, Ro, Ro, Ro, Ro, Ro }, { Ro, Ro, Ro, Ro, Ro, Ro } };
}


public void Level386()
{	
	Width = 6;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Re, Bl, Gr, Ro };
	
	
	// The layout places two Ro (row 0 column 2, row 4 column 1), equal to this entry.
	MaxCountElementsOnField.Add(Ro, 2);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 902, 905, 903 }));
	
	Restrictions.Add(new MovesRestriction(Ye));
	
	DefineStars(pas, 150, 200);
	
	// Row 5 is sth across all six columns, which splits the act cells into rows 0 to 4 above and
	// rows 6 and 7 below.
	BrickMatrix = new int[8, 6] {  { act, act, act, act, act, act }, { act, act, act, act, act, act }, 
							   { act, act, act, act, act, act }, { act, act, act, act, act, act }, 
							   { act, act, act, act, act, act }, { sth, sth, sth, sth, sth, sth }, 
							   { act, act, act, act, act, act }, { act, act, act, act, act, act } };
	
	// Rows 6 and 7 hold B-prefixed values that mirror around the middle, and none of them is in
	// this SpawnSet.
	ElementMatrix = new int[8, 6] {  { Rn, Rn, Ro, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Ro, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { BRe, BRe, BYe, BYe, BRe, BRe }, { BBl, BBl, BOr, BOr, BBl, BBl } };
}


public void Level399()
{	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Re, Ma, Gr, Ro, Gs };
	
	
	// Six weights for six entries: 10 + 50 + 10 + 10 + 10 + 10 = 100, with 50 on Re at index 1.
	ChancesOfAppearing = new int[] { 10, 50, 10, 10, 10, 10 };
	
	
	MaxCountElementsOnField.Add(Ro, 2);
	
	// A second key in the same collection, so Ro and Gs each get their own entry of 2. The layout
	// places two Gs (row 0 column 2, row 4 column 6) and one Ro (row 6 column 4).
	MaxCountElementsOnField.Add(Gs, 2);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 302, 2003 }));
	
	Restrictions.Add(new MovesRestriction(35));
	
	DefineStars(pas, 150, 200);
	
	// Columns 1 and 6 are sno from row 1 to row 5 and carry snoS in row 0. Row 6 joins them with
	// sno across columns 1 to 6.
	BrickMatrix = new int[8, 8] {  { act, snoS, act, act, act, act, snoS, act }, { act, sno, act, act, act, act, sno, act }, 
							   { act, sno, act, act, act, act, sno, act }, { act, sno, act, act, act, act, sno, act }, 
							   { act, sno, act, act, act, act, sno, act }, { act, sno, act, act, act, act, sno, act }, 
							   { sth, sno, sno, sno, sno, sno, sno, sth }, { sth, sth, act, act, act, act, sth, sth } };
	
	// Ve fills columns 0 and 7 of rows 0 to 5, which are the act cells outside the sno columns.
	ElementMatrix = new int[8, 8] {  { Ve, Rn, Gs, Rn, Rn, Rn, Rn, Ve }, { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve }, 
									 { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve }, { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve }, 
									 { Ve, Rn, Rn, Rn, Rn, Rn, Gs, Ve }, { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve }, 
									 { Rn, Rn, Rn, Rn, Ro, Rn, Rn, Rn }, { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn } };
}


public void Level395()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Re, Ma, Bl, Eg, Eg1, Ro };
	
	ChancesOfAppearing = new int[] { Ye, Ye, 30, Ye, Bl, 5, 8 };
	
	MaxCountElementsOnField.Add(Ro, 3);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 150061, 30100, 554, 80030  }));
	
	Restrictions.Add(new MovesRestriction(29));
	
	DefineStars(pas, 150, 200);
	
	// Columns 3 and 4 are grs in every row. The sth cells zigzag between columns 0 and 1 on the
	// left and mirror onto columns 7 and 6 on the right.
	BrickMatrix = new int[8, 8] {  { act, sth, act, grs, grs, act, sth, act }, { sth, act, act, grs, grs, act, act, sth }, 
							   { act, sth, act, grs, grs, act, sth, act }, { sth, act, act, grs, grs, act, act, sth }, 
							   { sth, act, act, grs, grs, act, act, sth }, { act, sth, act, grs, grs, act, sth, act }, 
							   { sth, act, act, grs, grs, act, act, sth }, { sth, act, act, grs, grs, act, act, sth } };
	
	// Ro sits at both ends of rows 0, 2 and 5, which are act there. Fl sits in columns 1 and 6 of
	// rows 1, 3, 4, 6 and 7.
	ElementMatrix = new int[8, 8] {  { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, {  Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, 
									 { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, {  Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, 
									 { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, 
									 { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn }, { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn } };
}


public void Level389()
{	
	Width = 8;
	Height = 7;
	
	
	SpawnSet = new int[] { Ye, Re, Ma, Gr, Ro };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 150351, 652 }));
	
	Restrictions.Add(new MovesRestriction(25));
	
	DefineStars(pas, 150, 200);
	
	// A grs block fills columns 2 to 5 of rows 2 to 4. sth fills the outer columns of rows 0, 1, 5
	// and 6, and rows 2 to 4 have act in the two outer columns on each side.
	BrickMatrix = new int[7, 8] {  { sth, sth, sth, act, act, sth, sth, sth }, { sth, sth, act, act, act, act, sth, sth }, 
							   { act, act, grs, grs, grs, grs, act, act }, { act, act, grs, grs, grs, grs, act, act }, 
							   { act, act, grs, grs, grs, grs, act, act }, { sth, sth, act, act, act, act, sth, sth }, 
							   { sth, sth, act, act, act, act, sth, sth } };
	
	// Four Ve: both ends of row 2, and columns 2 and 5 of row 6, each on an act cell.
	ElementMatrix = new int[7, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn } };
}


public void Level400()
{	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Gr, Ro };
	
	// A cap of 1 matches the single Ro the layout places at row 0, column 6.
	MaxCountElementsOnField.Add(Ro, 1);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130030, 1606 }));
	
	Restrictions.Add(new MovesRestriction(35));
	
	DefineStars(pas, 150, 200);
	
	// wbD and wbDA line both sides and the bottom row. wbDA appears only at row 2 column 0, row 6
	// column 7 and row 7 column 1.
	BrickMatrix = new int[8, 8] {  { act, act, sth, sth, sth, sth, act, act }, { act, act, act, sth, sth, act, act, act }, 
							   { wbDA, act, act, act, act, act, act, wbD }, {  wbD, act, act, act, act, act, act, wbD }, 
							   {  wbD, act, act, act, act, act, act, wbD }, { wbD, act, act, act, act, act, act, wbD }, 
							   { wbD, act, act, act, act, act, act, wbDA }, { sth, wbDA, wbD, wbD, wbD, wbD, wbD, sth } };
	
	// Each wbDA cell above holds Sp and each wbD cell holds 0. Edit the two grids together to keep
	// that pairing.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Ro, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 {  Sp, Rn, Rn, Rn, Rn, Rn, Rn, 0 }, {  0, Rn, Rn, Rn, Rn, Rn, Rn, 0 }, 
									 {  0, Rn, Rn, Rn, Rn, Rn, Rn, 0 }, { 0, Rn, Rn, Rn, Rn, Rn, Rn, 0 }, 
									 {  0, Rn, Rn, Rn, Rn, Rn, Rn, Sp }, { Rn, Sp, 0, 0, 0, 0, 0, Rn } };
}



// простенький уровень с енотом
public void Level388()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Bl, Gr };
	
	
	// The same RacoonCondition constructor as Level376, here with a four-int array and 480.
	VictoryConditions.Add(new RacoonCondition(new int[] { 1, 3, 5, 2 }, 480));
	
	
	
	Restrictions.Add(new MovesRestriction(28));
	
	
	
	DefineStars(pas, 150, 200);
	
	// Rows 0 to 2 narrow toward the top with pas in the corners, and rows 5 to 7 are grsF across
	// the full width. The last row is written on its own line but is still the eighth row of the
	// [8, 8] array.
	BrickMatrix = new int[8, 8] {  { pas, pas, pas, act, act, pas, pas, pas }, { pas, pas, act, act, act, act, pas, pas }, 
							   { pas, act, act, act, act, act, act, pas }, { act, act, act, act, act, act, act, act }, 
							   { act, act, act, act, act, act, act, act }, { grsF, grsF, grsF, grsF, grsF, grsF, grsF, grsF }, 
							   { grsF, grsF, grsF, grsF, grsF, grsF, grsF, grsF }, 
							   { grsF, grsF, grsF, grsF, grsF, grsF, grsF, grsF } };
	
	
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, {  Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn } };
}


public void Level392()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Re, Ma, Gr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 482, 605, 603 }));
	
	Restrictions.Add(new MovesRestriction(17));
	
	DefineStars(pas, 150, 200);
	
	// sth and pas cut the corners, so act is widest in rows 3 and 4, and row 3 ends in actS.
	BrickMatrix = new int[8, 8] {  { pas, sth, sth, act, act, sth, sth, sth }, { pas, sth, sth, act, act, act, sth, sth }, 
							   { pas, sth, act, act, act, act, act, sth }, { act, act, act, act, act, act, act, actS }, 
							   { act, act, act, act, act, act, act, act }, { sth, act, act, act, act, act, sth, sth }, 
							   { sth, sth, act, act, act, sth, sth, sth }, { sth, sth, sth, act, act, sth, sth, sth } };
	
	// The four Ve sit on the slanted edges (row 1 column 5, row 2 column 6, row 5 column 1, row 6
	// column 2), each on an act cell next to sth.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Ve, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Ve, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn } };
}


public void Level396()
{
	
	Width = 8;
	Height = 7;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Ro, Gr };
	
	
	MaxCountElementsOnField.Add(Ro, 2);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 302, 1405 }));
	
	Restrictions.Add(new MovesRestriction(28));
	
	DefineStars(pas, 150, 200);
	
	// snoS sits at columns 0, 3, 4 and 7 of row 0, and row 4 is actF across the board.
	BrickMatrix = new int[7, 8] {  { snoS, act, act, snoS, snoS, act, act, snoS }, {  act, act, act, act, act, act, act, act }, 
							   {  act, act, act, act, act, act, act, act }, {  act, act, act, act, act, act, act, act }, 
							   { actF, actF, actF, actF, actF, actF, actF, actF }, {  act, act, act, act, act, act, act, act }, 
							   {  act, act, act, act, act, act, act, act } };
	
	// Both Ro sit on act cells of row 0 between the snoS cells. Rows 5 and 6 repeat Ve Fl Fl Ve Ve
	// Fl Fl Ve.
	ElementMatrix = new int[7, 8] {  { Rn, Rn, Ro, Rn, Rn, Ro, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Ve, Fl, Fl, Ve, Ve, Fl, Fl, Ve }, 
									 { Ve, Fl, Fl, Ve, Ve, Fl, Fl, Ve } };
}


public void Level398()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Bl, Ma, Gr, Ro };
	
	
	// Five Ro are placed, at row 0 column 3 and row 1 columns 0, 3, 4 and 5, equal to this entry.
	MaxCountElementsOnField.Add(Ro, 5);
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 10020, 1402, 406 }));
	
	Restrictions.Add(new MovesRestriction(20));
	
	DefineStars(pas, 150, 200);
	
	// Rows 5 and 6 have sth in columns 0 to 2, apart from a single act at row 6 column 1, which
	// holds Sn2.
	BrickMatrix = new int[8, 8] {  { act, act, act, act, act, act, act, act }, { act, act, act, act, act, act, act, act }, 
							   { act, act, act, act, act, act, act, act }, { act, act, act, act, act, act, act, act }, 
							   { act, act, act, act, act, act, act, act }, { sth, sth, sth, act, act, act, act, act }, 
							   { sth, act, sth, act, act, act, act, act }, { act, act, act, act, act, act, act, act } };
	
	// Sn1 and Sn2 are not in this SpawnSet, and the bottom row holds two Or at columns 2 and 5.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Ro, Sn1, Rn, Rn, Rn }, { Ro, Rn, Rn, Ro, Ro, Ro, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Sn2, Rn, Rn, Rn, Rn, Rn, Rn }, { Sn2, Sn2, Or, Rn, Rn, Or, Sn2, Sn2 } };
}


public void Level390()
{	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Gr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30120, 502 }));
	
	Restrictions.Add(new MovesRestriction(20));
	
	DefineStars(pas, 150, 200);
	
	// Columns 3 and 4 and rows 3 and 4 are grs, forming a cross. In the four corner quadrants mud
	// and act alternate, with sth at the four corners.
	BrickMatrix = new int[8, 8] {  { sth, mud, act, grs, grs, act, mud, sth }, { mud, act, mud, grs, grs, mud, act, mud }, 
							   {  act, mud, act, grs, grs, act, mud, act }, { grs, grs, grs, grs, grs, grs, grs, grs }, 
							   { grs, grs, grs, grs, grs, grs, grs, grs }, { act, mud, act, grs, grs, act, mud, act }, 
							   { mud, act, mud, grs, grs, mud, act, mud }, { sth, mud, act, grs, grs, act, mud, sth } };
	
	// Fl and Ve sit only on act cells. For example, row 0 column 2 is act and holds Fl, and row 1
	// column 1 is act and holds Ve.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn }, { Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn }, 
									 { Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Fl, Rn, Fl, Rn, Rn, Fl, Rn, Fl }, 
									 { Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn }, { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn } };
}


public void Level405()
{
	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 402, 806, 403 }));
	
	Restrictions.Add(new MovesRestriction(25));
	
	DefineStars(pas, 150, 200);
	
	// Rows 5 to 7 have grs in the outer two columns on each side, and row 0 has sth in columns 3
	// and 4.
	BrickMatrix = new int[8, 8] {  { act, act, act, sth, sth, act, act, act }, { act, act, act, act, act, act, act, act }, 
							   {  act, act, act, act, act, act, act, act }, { act, act, act, act, act, act, act, act }, 
							   {  act, act, act, act, act, act, act, act }, { grs, grs, act, act, act, act, grs, grs }, 
							   { grs, grs, act, act, act, act, grs, grs }, { grs, grs, act, act, act, act, grs, grs } 
	};
	
	// Row 4 places Gr at columns 1, 3 and 4, with FrR directly below columns 3 and 4 in row 5. Ve
	// fills columns 2 to 5 of rows 6 and 7.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
									 { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, 
	                                 { Rn, Gr, Rn, Gr, Gr, Rn, Rn, Rn }, { Rn, Rn, Rn, FrR, FrR, Rn, Rn, Rn }, 
	                                 { Rn, Rn, Ve, Ve, Ve, Ve, Rn, Rn }, { Rn, Rn, Ve, Ve, Ve, Ve, Rn, Rn } };
	
	
	// The intro text is fetched through LocalizationManager.Instance when Level405 runs, so that
	// instance must exist by then. RangeToArray(1, 3, 4, 3) is passed as given, and both
	// default(Vector3) arguments are zero vectors.
	Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro55),
	                         GamePosition.Empty, true, GamePosition.RangeToArray(1, 3, 4, 3), HelperPosition.Top, default(Vector3), default(Vector3)));
	
}


public void Level403()
{	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Bl, Ma, Gr, Or };
	
	ChancesOfAppearing = new  int[] { Or, 26, Or, 26, Or };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 852, 851 }));
	
	
	Restrictions.Add(new MovesRestriction(Or));
	
	
	
	DefineStars(pas, 150, 200);
	
	// The upper rows mix pas, act and grs, while rows 4 to 7 are mostly sth with scattered act
	// cells.
	BrickMatrix = new int[8, 8] {  { pas, pas, pas, pas, act, act, grs, grs }, { grs, grs, act, act, act, act, grs, grs }, 
							   {  grs ,grs, act, act, act, act, grs, grs }, { grs, grs, act, act, act, act, grs, grs }, 
							   {  grs, grs, act, act, act, sth, sth, sth }, {  sth, sth, sth, sth, sth, sth, act, sth }, 
							   {  sth, act, sth, sth, sth, act, sth, sth }, {  act, sth, act, sth, sth, sth, sth, act } };
	
	// Each FrG and FrB sits on one of those scattered act cells, for example row 5 column 6 and
	// row 6 column 1. Ro appears at column 7 of rows 0 to 3 and column 0 of rows 1 to 4, although
	// Ro is not in this SpawnSet.
	ElementMatrix = new int[8, 8] {  { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, 
									 { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Ro }, 
									 { Ro, Rn, Rn, Rn, Rn, Rn, Rn, Rn }, { Rn, Rn, Rn, Rn, Rn, Rn, FrG, Rn }, 
									 { Rn, FrB, Rn, Rn, Rn, FrB, Rn, Rn }, { FrG, Rn, FrB, Rn, Rn, Rn, Rn, FrG } };
}


public void Level408()
{	
	Width = 8;
	Height = 8;
	
	
	SpawnSet = new int[] { Ye, Bl, Re, Gr };
	
	
	VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30060, 1291, 1393 }));
	
	
	
	Restrictions.Add(new MovesRestriction(21));
	
	
	
	DefineStars(pas, 150, 200);
	
	// Most cells are actF, with plain act in a rough band through the middle. The four sth cells
	// are at row 1 column 0, row 2 column 7, row 5 column 0 and row 6 column 7.
	BrickMatrix = new int[8, 8] {  { actF, actF, act, act, act, actF, actF, actF }, { sth, actF, act, act, act, act, actF, actF }, 
							   { actF, actF, act, act, act, actF, act, sth }, { actF, actF, actF, act, actF, act, actF, actF }, 
							   { actF, actF, actF, actF, act, actF, actF, actF }, { sth, actF, act, act, actF, act, actF, actF }, 
							   { actF, actF, act, actF, actF, actF, actF, sth }, { actF, act, actF, actF, actF, actF, actF, actF } };
	
	// Preset Gr and Re fill most actF cells, with Fl, FrR and FrG mixed in, and all four sth cells
	// hold Rn.
	ElementMatrix = new int[8, 8] {  { Gr, Gr, Rn, Rn, Rn, Re, Re, Gr }, { Rn, Re, Rn, Rn, Rn, Rn, Gr, Re }, 
									 { Re, Gr, Rn, Rn, Rn, Gr, Fl, Rn }, { Gr, Re, Gr, Rn, Gr, Fl, Gr, Re }, 
									 { Re, Gr, Re, Gr, Fl, Gr, Re, Gr }, { Rn, Re, FrR, Fl, Gr, FrG, Gr, Re }, 
									 { Re, Gr, Fl, Gr, Re, Gr, Re, Rn }, { Gr, Fl, Gr, Re, Gr, Re, Gr, Re } };
}
#endregion
}

#endregion
