/*
 * Fills a LevelSettings instance with one fixed board per method. Each method sets the board size
 * and spawn values, adds exactly one victory condition and one restriction, and calls DefineStars
 * with the same three arguments. It then assigns BrickMatrix and ElementMatrix as rectangular int
 * grids. The methods share only the instance's fields and never read what another method writes.
 * None of them clears VictoryConditions or Restrictions before adding, so a caller runs one of
 * them on an instance to fill it.
 */
using UnityEngine;


public partial class LevelSettings {

	public void Level612() {

		// Width and Height must agree with both matrix literals below: every level here writes
		// Height rows of Width entries each, so this 8 by 8 board has 64 cells per matrix.
		// Changing the size without reshaping both grids leaves them out of step with the declared
		// dimensions.
		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Ma,Gr};
		

		// Sp appears here as an order entry and also once in ElementMatrix below, so the board
		// starts with one Sp cell on the field.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30020,Sp,200040,861}));
		Restrictions.Add(new MovesRestriction(23));


		DefineStars(pas, 150, 200);


		// Each Sp cell in ElementMatrix sits at the same row and column as a wbDA brick; here that
		// is row 6, column 3. Every level in this file that places Sp or wbDA (or wbDAGr) keeps
		// this one-to-one pairing, so moving one means moving the other.
		BrickMatrix = new int[,]{ 
{sth,act,act,act,act,act,act,sth},
{sth,act,act,act,act,act,act,sth},
{act,wbD,act,act,act,act,act,sth},
{sth,wbT,wbT,wbT,wbT,wbT,wbD,sth},
{act,wbT,act,wbT,wbT,wbT,wbT,act},
{sth,wbT,wbT,wbT,wbT,act,wbT,sth},
{sth,wbT,wbT,wbDA,wbT,wbT,wbT,sth},
{sth,sth,sth,sth,sth,sth,act,sth}};


		// Rows and columns index exactly as in BrickMatrix: the first index is the row (0 to
		// Height-1) and the second is the column (0 to Width-1).
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ff,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ff,Rn,Fl,Rn,Rn,Rn,Rn,Ff},
{Rn,Rn,Rn,Rn,Rn,Fl,Rn,Rn},
{Rn,Rn,Rn,Sp,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Ff,Rn}};

	}

	public void Level613() {

		// Both grids in this level are mirror images left to right: each row reads the same
		// reversed, for example {Ff,Fl,Rn,Rn,Fl,Ff}.
		Width = 6;
		Height = 6;
		SpawnSet = new int[]{Ye,Or,Re,Ma};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080,200040,806,803}));
		Restrictions.Add(new MovesRestriction(17));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,act,act,act},
{act,act,grs,grs,act,act},
{sth,grs,grs,grs,grs,sth},
{sth,grs,grs,grs,grs,sth},
{act,act,grs,grs,act,act},
{act,act,sth,sth,act,act}};


		ElementMatrix = new int[,]{ 
{Ff,Fl,Rn,Rn,Fl,Ff},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Ff,Fl,Rn,Rn,Fl,Ff}};

	}

	public void Level614() {

		Width = 6;
		Height = 6;
		SpawnSet = new int[]{Ye,Or,Re,Ma};
		// Only this level and Level620 set RabbitEnabled in this file; every other method leaves
		// the field with whatever value the instance already holds.
		RabbitEnabled = true;

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{180080,406}));
		Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,sth,sth,act,act},
{act,act,act,act,act,act},
{sth,act,hay,hay,act,sth},
{sth,act,hay,hay,act,sth},
{act,act,act,act,act,act},
{act,act,sth,sth,act,act}};


		// Sh is placed in the four corner pairs, on act bricks, while the central hay bricks get
		// Rn.
		ElementMatrix = new int[,]{ 
{Sh,Rn,Rn,Rn,Rn,Sh},
{Sh,Rn,Rn,Rn,Rn,Sh},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Sh,Rn,Rn,Rn,Rn,Sh},
{Sh,Rn,Rn,Rn,Rn,Sh}};

	}

	public void Level615() {

		Width = 6;
		Height = 6;
		SpawnSet = new int[]{Ye,Re,Gr};
		

		// The order array holds four entries. Like every FruitOrdersCondition here, it is built
		// inline and passed straight to the constructor without checks.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30160,3001,3005,3003}));
		Restrictions.Add(new MovesRestriction(17));


		DefineStars(pas, 150, 200);


		// The grs cells form the outer columns and bottom row, with two extra grs cells in row 2,
		// and Fl in ElementMatrix covers the outer columns and bottom row.
		BrickMatrix = new int[,]{ 
{grs,sno,act,act,sno,grs},
{grs,sno,act,act,sno,grs},
{grs,grs,act,act,grs,grs},
{grs,sno,act,act,sno,grs},
{grs,sno,act,act,sno,grs},
{grs,grs,grs,grs,grs,grs}};


		ElementMatrix = new int[,]{ 
{Fl,Rn,Rn,Rn,Rn,Fl},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Fl,Rn,Rn,Rn,Rn,Fl},
{Fl,Fl,Fl,Fl,Fl,Fl}};

	}

	public void Level616() {

		Width = 6;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Gr,Bl,Fs};
		// ChancesOfAppearing has as many entries as SpawnSet (five), and they sum to 100:
		// 25+25+25+24+1.
		ChancesOfAppearing = new int[]{25,25,25,24,1};
		// The cap of 1 for Fs is added with a plain Add call, so each level registers it at most
		// once per key.
		MaxCountElementsOnField.Add (Fs, 1);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30040,180040,505}));
		Restrictions.Add(new MovesRestriction(22));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{sth,act,act,act,act,sth},
{act,act,act,act,act,act},
{sth,act,act,act,act,sth},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{sth,act,act,act,act,sth},
{act,act,act,act,act,act},
{sth,act,act,act,act,sth}};


		// ElementMatrix places Fs in four cells (rows 3 and 4, columns 0 and 5) alongside Hs, Sh
		// and Gs.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn},
{Hs,Rn,Rn,Rn,Rn,Hs},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Fs,Sh,Rn,Rn,Sh,Fs},
{Fs,Sh,Rn,Rn,Sh,Fs},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Gs,Rn,Rn,Rn,Rn,Gs},
{Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level618() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Or,Ma,Gs};
		// ElementMatrix below starts with two Gs cells (row 4, columns 2 and 5), the same number
		// as this cap.
		MaxCountElementsOnField.Add (Gs, 2);

		// This is the only level here that uses RacoonCondition instead of FruitOrdersCondition.
		// Its three constants are all members of SpawnSet, followed by the number 240.
		VictoryConditions.Add(new RacoonCondition(new int[]{Ma,Or,Ye}, 240));
		Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{sth,sth,sth,act,act,sth,sth,sth},
{sth,sth,sth,act,act,sth,sth,sth},
{sth,sth,mud,mud,mud,mud,sth,sth},
{sth,act,act,act,act,act,act,sth},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ve,Rn,Gs,Rn,Rn,Gs,Rn,Ve},
{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level619() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Or,Re,Ma};
		

		// The single Sp in ElementMatrix (row 2, column 1) lies on the one wbDAGr brick, keeping
		// the Sp-to-wbDA pairing.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{Sp,1254,1253}));
		Restrictions.Add(new MovesRestriction(17));


		DefineStars(pas, 150, 200);


		// Only the two middle columns are act; all other cells use Gr-suffixed brick values except
		// the two grs cells in row 0.
		BrickMatrix = new int[,]{ 
{wbTGr,grs,wbTGr,act,act,wbTGr,grs,wbTGr},
{wbTGr,wbTGr,wbTGr,act,act,wbTGr,wbTGr,wbTGr},
{wbTGr,wbDAGr,wbTGr,act,act,wbTGr,wbDGr,wbTGr},
{wbTGr,wbTGr,wbTGr,act,act,wbTGr,wbTGr,wbTGr},
{wbTGr,wbTGr,wbTGr,act,act,wbTGr,wbTGr,wbTGr},
{wbTGr,wbDGr,wbTGr,act,act,wbTGr,wbDGr,wbTGr},
{wbTGr,wbTGr,wbTGr,act,act,wbTGr,wbTGr,wbTGr},
{wbTGr,wbTGr,wbTGr,act,act,wbTGr,wbTGr,wbTGr}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Sp,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level620() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Or,Re,Ma,Bl};
		RabbitEnabled = true;

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30120,352,356,353}));
		Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		// The brick layout is symmetric left to right, with grs cells along a diagonal border and
		// sth filling the corners.
		BrickMatrix = new int[,]{ 
{sth,sth,grs,act,act,grs,sth,sth},
{sth,grs,act,act,act,act,grs,sth},
{grs,act,act,act,act,act,act,grs},
{act,act,act,act,act,act,act,act},
{grs,act,act,act,act,act,act,grs},
{sth,grs,act,act,act,act,grs,sth},
{sth,sth,grs,act,act,grs,sth,sth},
{sth,sth,sth,grs,grs,sth,sth,sth}};


		// The Fl cells follow the same diamond outline one step inside the grs border, also
		// mirrored left to right.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level621() {

		Width = 8;
		// Height is 7, so both matrices have 7 rows of 8 entries.
		Height = 7;
		SpawnSet = new int[]{Ye,Re,Gr};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30080,502,1001}));
		Restrictions.Add(new MovesRestriction(25));


		DefineStars(pas, 150, 200);


		// actF cells run down columns 1 and 6 and bend inward in the last two rows; the two sth
		// cells in the bottom row sit between them.
		BrickMatrix = new int[,]{ 
{sth,actF,act,act,act,act,actF,sth},
{act,actF,act,act,act,act,actF,act},
{act,actF,act,act,act,act,actF,act},
{sth,actF,act,act,act,act,actF,sth},
{act,actF,act,act,act,act,actF,act},
{act,actF,actF,act,act,actF,actF,act},
{act,act,actF,sth,sth,actF,act,act}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
{Rn,Rn,Rn,Fs,Fs,Rn,Rn,Rn},
{Ve,Rn,Fs,Fs,Fs,Fs,Rn,Ve},
{Ve,Rn,Rn,Fs,Fs,Rn,Rn,Ve},
{Ve,Ve,Rn,Rn,Rn,Rn,Ve,Ve}};

	}

	public void Level622() {

		Width = 8;
		Height = 8;
		// Or is not among SpawnSet's entries but is placed directly in ElementMatrix below, so it
		// appears only from the starting layout.
		SpawnSet = new int[]{Re,Ma,Bl};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30130,96,604,603}));
		Restrictions.Add(new MovesRestriction(Or));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{sth,act,sth,act,sth,sth,sth,act},
{act,sth,act,sth,sth,sth,act,act},
{sth,act,sth,sth,sth,act,act,act},
{act,sth,act,sth,act,act,act,act},
{sth,act,sth,act,act,act,act,act},
{act,sth,act,act,act,act,act,act},
{sth,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act}};


		// The Or cells alternate with Rn down the left side, and Fl fills a triangle toward the
		// bottom left.
		ElementMatrix = new int[,]{ 
{Rn,Or,Rn,Or,Rn,Rn,Rn,Rn},
{Or,Rn,Or,Rn,Rn,Rn,Rn,Rn},
{Rn,Or,Rn,Rn,Rn,Rn,Rn,Rn},
{Or,Rn,Or,Rn,Fl,Rn,Rn,Rn},
{Rn,Or,Rn,Fl,Fl,Rn,Rn,Rn},
{Or,Rn,Fl,Fl,Fl,Rn,Rn,Rn},
{Rn,Fl,Fl,Fl,Fl,Rn,Rn,Rn},
{Or,Or,Fl,Fl,Fl,Rn,Rn,Rn}};

	}

	public void Level623() {

		// This board is wider than it is tall: 6 rows of 7 entries each, 42 cells per matrix.
		Width = 7;
		Height = 6;
		SpawnSet = new int[]{Ye,Re,Bl,Gr};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{130020,602,661,603}));
		// A limit of 9 is the smallest literal move limit in this file.
		Restrictions.Add(new MovesRestriction(9));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,actF,act,grs,sth,sth},
{act,act,actF,act,grs,grs,sth},
{act,act,actF,act,grs,wbTGr,act},
{act,act,actF,act,grs,wbTGr,wbDA},
{sth,act,actF,act,grs,wbTGr,act},
{sth,sth,actF,act,grs,wbTGr,wbDA}};


		// The B-prefixed values fill the first two columns of rows 0 to 4, and the two Sp cells
		// sit on the two wbDA bricks in column 6.
		ElementMatrix = new int[,]{ 
{BRe,BGr,Rn,Rn,Rn,Rn,Rn},
{BRe,BBl,Rn,Rn,Rn,Rn,Rn},
{BGr,BBl,Rn,Rn,Rn,Rn,Rn},
{BGr,BRe,Rn,Rn,Rn,Rn,Sp},
{Rn,BRe,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Sp}};

	}

	public void Level624() {

		Width = 8;
		Height = 7;
		SpawnSet = new int[]{Ye,Re,Gr,Bl,Fs};
		MaxCountElementsOnField.Add (Fs, 1);
		// The chance values again sum to 100 (24+25+25+25+1) across the five SpawnSet entries.
		// Here they are assigned after the Fs cap, not before it as in Level616.
		ChancesOfAppearing = new int[]{24,25,25,25,1};

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30040,1902,1901,1903}));
		Restrictions.Add(new MovesRestriction(25));


		DefineStars(pas, 150, 200);


		// grsF covers the lower-left block, leaving act cells at columns 2 and 4 in rows 4 and 6,
		// which is exactly where ElementMatrix places Fs.
		BrickMatrix = new int[,]{ 
{sth,act,act,act,act,act,act,act},
{sth,act,act,act,act,act,act,act},
{sth,act,act,act,act,act,act,act},
{grsF,grsF,grsF,grsF,grsF,grsF,grsF,act},
{grsF,grsF,act,grsF,act,grsF,grsF,sth},
{grsF,grsF,grsF,grsF,grsF,grsF,grsF,sth},
{grsF,grsF,act,grsF,act,grsF,grsF,sth}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Fs,Rn,Fs,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Fs,Rn,Fs,Rn,Rn,Rn}};

	}

	public void Level625() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Ma,Gr,Bl};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{130020,605,352,353}));
		Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{sth,sth,act,act,act,act,sth,sth},
{sth,sth,wbT,wbT,wbT,wbT,sth,sth},
{sth,sth,wbDA,wbT,wbT,wbDA,sth,sth}};


		// Row 5 holds FrB and FrR pairs on act bricks; the two Sp cells in row 7 sit on the two
		// wbDA bricks.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,FrB,FrB,FrR,FrR,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Sp,Rn,Rn,Sp,Rn,Rn}};

	}

	public void Level626() {

		Width = 6;
		// Height 5 gives five rows of six entries, and every brick is act.
		Height = 5;
		SpawnSet = new int[]{Ye,Or,Re,Ma,Gr,Bl};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{220020,856,854,853}));
		Restrictions.Add(new MovesRestriction(Bl));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{act,act,act,act,act,act}};


		// Se is placed in row 4 but is not in SpawnSet; the Ye cells are placed directly, in
		// addition to Ye being a spawn value.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Ye,Rn,Rn},
{Rn,Ye,Ye,Rn,Ye,Rn},
{Rn,Se,Rn,Rn,Se,Rn}};

	}

	public void Level627() {

		Width = 8;
		Height = 7;
		SpawnSet = new int[]{Ye,Or,Gr, Eg, Ro};
        // Ro is capped at 4, and ElementMatrix below places no Ro, so every Ro on the board comes
        // from spawning.
        MaxCountElementsOnField.Add (Ro, 4);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{80080,150061 ,655}));
		Restrictions.Add(new MovesRestriction(20));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,sth,sth,act,act,act},
{act,act,act,sth,sth,act,act,act},
{act,act,act,sth,sth,act,act,act},
{act,act,act,grs,grs,act,act,act},
{act,act,act,grs,grs,act,act,act},
{act,act,act,grs,grs,act,act,act},
{act,act,act,grs,grs,act,act,act}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,He,Rn,Rn,Rn,Rn,He,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level628() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Gr,Bl,Hs};
		// ElementMatrix starts with two Hs cells at the top corners, equal to this cap.
		MaxCountElementsOnField.Add (Hs, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{30040,180040, 455,453}));
		Restrictions.Add(new MovesRestriction(17));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,sth,sth,sth,sth,sth,sth,act},
{sth,act,sth,sth,sth,sth,act,sth},
{sth,sth,act,sth,sth,act,sth,sth},
{actS,sth,sth,act,act,sth,sth,actS},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{sth,sth,act,act,act,act,sth,sth}};


		// Both Hs cells sit on the only act bricks in row 0. The Fl and Sh rows fill the four act
		// bricks of rows 6 and 7.
		ElementMatrix = new int[,]{ 
{Hs,Rn,Rn,Rn,Rn,Rn,Rn,Hs},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
{Rn,Rn,Sh,Sh,Sh,Sh,Rn,Rn}};

	}

	public void Level629() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye, Or, Re, Ma, Gr, Bl};
		

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{Sh,756}));
		Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,act,act,sth,sth,sth},
{act,act,act,act,act,sth,actS,actS},
{sth,sth,sth,sth,sth,sth,actF,act},
{actS,actS,actS,actS,actS,actS,actF,act},
{act,act,act,act,act,act,actF,act},
{act,act,act,act,act,act,actF,act},
{hay,act,act,act,act,act,actF,act},
{hay,hay,act,act,act,act,actF,sth}};


		// The top rows and column 7 hold fixed Ye and Re values on act cells instead of Rn, with
		// one Sh at row 1, column 7.
		ElementMatrix = new int[,]{ 
{Ye,Ye,Re,Ye,Ye,Rn,Rn,Rn},
{Re,Re,Ye,Re,Re,Rn,Ye,Sh},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Re},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Ye},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Re},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Ye},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Re},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level632() {

		Width = 6;
		Height = 8;
		SpawnSet = new int[]{Ye,Re, Gr, Ro};
        MaxCountElementsOnField.Add (Ro, Ye);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{150701,1453}));
		Restrictions.Add(new MovesRestriction(Re));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{act,act,act,act,act,sth},
{act,act,act,act,act,sth},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{act,act,act,act,act,act},
{sth,act,act,act,act,act},
{sth,act,act,act,act,act}};


		// Every act brick gets a fixed Gr or Re value that alternates along each row, and every
		// sth brick gets Rn. Rows 3 and 4 repeat the same sequence.
		ElementMatrix = new int[,]{ 
{Gr,Re,Gr,Re,Gr,Rn},
{Re,Gr,Re,Gr,Re,Rn},
{Gr,Re,Gr,Re,Gr,Re},
{Re,Gr,Re,Gr,Re,Gr},
{Re,Gr,Re,Gr,Re,Gr},
{Gr,Re,Gr,Re,Gr,Re},
{Rn,Gr,Re,Gr,Re,Gr},
{Rn,Re,Gr,Re,Gr,Re}};

	}

	public void Level634() {

		Width = 6;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Ma,Bl};
		

		// The one Sp cell at row 1, column 5 sits on the single wbDA brick, matching Sp's entry in
		// this order array.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{Sp,852,1055,953}));
		Restrictions.Add(new MovesRestriction(20));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{sth,act,act,act,wbT,sth},
{sth,act,act,act,wbT,wbDA},
{wbD,act,act,act,wbT,sth},
{sth,act,act,act,act,wbD},
{wbD,act,act,act,act,sth},
{sth,act,act,act,act,wbD},
{wbD,act,act,act,act,sth},
{sth,act,act,act,act,sth}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Sp},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level635() {

		Width = 6;
		Height = 6;
		SpawnSet = new int[]{Ye,Ma,Gr,Se};
		// The starting layout below already holds four Se cells, equal to this cap of 4.
		MaxCountElementsOnField.Add (Se, 4);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{220180,  885,884}));
		Restrictions.Add(new MovesRestriction(Bl));


		DefineStars(pas, 150, 200);


		BrickMatrix = new int[,]{ 
{sth,sth,sth,act,sth,sth},
{sth,actS,actS,act,act,sth},
{sth,act,act,act,act,act},
{act,act,act,act,act,sth},
{sth,act,act,act,act,sth},
{sth,sth,act,sth,sth,sth}};


		// The four Se cells are at (0,3), (2,5), (3,0) and (5,2), each on an act brick.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Se,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Se},
{Se,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Se,Rn,Rn,Rn}};

	}

	public void Level638() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Or,Ma,Gr, Bl, Se};
		// ElementMatrix places two Se cells in row 0 (columns 4 and 6), matching this cap of 2.
		MaxCountElementsOnField.Add (Se, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[]{180020,220060,554, 456}));
		Restrictions.Add(new MovesRestriction(22));


		DefineStars(pas, 150, 200);


		// The sth cells narrow rows 2 to 5 toward the middle, and hay fills the four middle cells
		// of the bottom row.
		BrickMatrix = new int[,]{ 
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{sth,act,act,act,act,act,act,sth},
{sth,sth,act,act,act,act,sth,sth},
{sth,sth,act,act,act,act,sth,sth},
{sth,act,act,act,act,act,act,sth},
{act,act,act,act,act,act,act,act},
{act,act,hay,hay,hay,hay,act,act}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Sh,Rn,Se,Sh,Se,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Fl,Rn,Fl,Rn,Rn,Rn},
{Rn,Rn,Rn,Fl,Rn,Fl,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level639() {

		Width = 8;
		Height = 8;
		SpawnSet = new int[]{Ye,Re,Ma,Bl};
		

		// The two Sp cells in ElementMatrix (row 7, columns 3 and 4) pair with the two wbDA bricks
		// in the same positions.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{200020,130020,754,755}));
		Restrictions.Add(new MovesRestriction(18));


		DefineStars(pas, 150, 200);


		// wbT surrounds the wbDA pair in rows 6 and 7, and wbD sits in both bottom corners.
		BrickMatrix = new int[,]{ 
{act,act,act,act,act,act,act,act},
{act,act,act,act,act,act,act,act},
{sth,act,sth,act,act,sth,act,sth},
{act,act,sth,act,act,sth,act,act},
{sth,act,sth,act,act,sth,act,sth},
{act,act,act,act,act,act,act,act},
{act,act,wbT,wbT,wbT,wbT,act,act},
{wbD,act,wbT,wbDA,wbDA,wbT,act,wbD}};


		ElementMatrix = new int[,]{ 
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ff,Rn,Rn,Rn,Rn,Rn,Rn,Ff},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Ve,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Sp,Sp,Rn,Rn,Rn}};

	}

	public void Level640() {

		Width = 8;
		Height = 7;
		SpawnSet = new int[]{Ye,Or,Re,Ma};
		

		// This order array has four entries, two of them six-digit values listed at each end.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]{220030,662,774, 200030}));
        Restrictions.Add(new MovesRestriction(Ye));


		DefineStars(pas, 150, 200);


		// Row 3 uses actS at both edges, and row 4 is a full line of grs across all eight columns.
		BrickMatrix = new int[,]{ 
{sth,sth,act,act,act,act,sth,sth},
{sth,sth,act,act,act,act,sth,sth},
{sth,sth,act,act,act,act,sth,sth},
{actS,actS,act,act,act,act,actS,actS},
{grs,grs,grs,grs,grs,grs,grs,grs},
{act,act,act,act,act,act,act,act},
{sth,act,act,act,act,act,act,sth}};


		// The bottom row places alternating Ff and Se on columns 1 to 6, all act bricks, leaving
		// Rn on the two sth corners.
		ElementMatrix = new int[,]{ 
{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
{Rn,Rn,Ve,Rn,Rn,Ve,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
{Rn,Ff,Se,Ff,Se,Ff,Se,Rn}};

	}
}
