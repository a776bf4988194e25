/*
 * Sets up one board per level. Each LevelN method assigns the board size, the spawn set, the
 * victory and move objects, the star thresholds and two grids, all on this partial class's shared
 * fields. The methods never call one another, so whichever runs last on an instance decides Width,
 * Height, SpawnSet and both matrices. Conditions, restrictions and intros are handed to Add on
 * existing collections instead of being assigned. Every method here calls DefineStars with the
 * same three arguments: pas, 150 and 200.
 */
using UnityEngine;

public partial class LevelSettings
{
	// Methods
	public void Level58() {
		// Width and Height must agree with the grid literals below. The first index of each matrix
		// runs over Height rows and the second over Width columns, as Level82 shows with Height 8
		// and eight rows of six entries.
		Width = 8;
		Height = 8;
		// The size in brackets must equal the number of listed entries, or the initializer will
		// not compile, so adding a spawn entry means changing both.
		SpawnSet = new int[5] { Re, Or, Gr, Ye, Ma };
		// The constructor accepts order arrays of other lengths too: Level79 passes three entries
		// and Level77 passes two.
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 30080, 252, 453, 456 }));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		// Both grids have the same 8-by-8 shape, and this layout pairs them cell for cell. Every
		// Ve and Fl in ElementMatrix falls on an act entry here; for example, row 7 puts Ve at
		// columns 1, 3, 4 and 6, exactly where its bricks are act rather than pas.
		BrickMatrix = new int[,] {{act,act,act,pas,pas,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,act,act,act,act,act,act,grs},
			{grs,grs,act,grs,grs,act,grs,grs},
			{grs,grs,act,grs,grs,act,grs,grs},
			{grs,act,act,act,act,act,act,grs},
			{act,act,act,act,act,act,act,act},
			{pas,act,pas,act,act,pas,act,pas}};
		ElementMatrix = new int[,] {{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
			{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ve,Rn,Ve,Ve,Rn,Ve,Rn}};
	}

	public void Level63() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Re, Or, Gr, Ye, Ma };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 382, 654, 653, 655 }));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		// A grs cross through rows 3-4 and columns 3-4 splits the act corners. The four Ve entries
		// in ElementMatrix sit at rows 1 and 6, columns 1 and 6, all on act cells.
		BrickMatrix = new int[,] {{pas,pas,act,grs,grs,act,pas,pas},
			{pas,act,act,grs,grs,act,act,pas},
			{act,act,act,grs,grs,act,act,act},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{act,act,act,grs,grs,act,act,act},
			{pas,act,act,grs,grs,act,act,pas},
			{pas,pas,act,grs,grs,act,pas,pas}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ve,Rn,Rn,Rn,Rn,Ve,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level71() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[6] { Re, Or, Gr, Ye, Ma, Bl };
		// DirtyChance is only assigned by some levels, and nothing in this file resets it, so a
		// method that skips this line keeps whatever value the field already held.
		DirtyChance = 10;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 256, 253, 252, 255 }));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}};
		// The non-Rn entries form a hand-placed cluster in rows 2-5, columns 1-5, with the raw
		// literal 1000016 at row 3, column 3 in its middle.
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Ma,Bl,Gr,Rn,Rn,Rn},
			{Rn,Ye,Or,1000016,Ye,Re,Rn,Rn},
			{Rn,Bl,Re,Ma,Or,Rn,Rn,Rn},
			{Rn,Rn,Gr,Ye,Ma,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
		// The text is looked up when Level71 runs, so this IntroData stores the string returned at
		// that moment. Besides the text, it carries GamePosition(4,4) and the array built by
		// GamePosition.RangeToArray(2,3,4,4).
		Intros.Add(new IntroData(
			IntroType.Normal,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro38),
			new GamePosition(4,4),
			false,
			GamePosition.RangeToArray(2,3,4,4),
			HelperPosition.Top));
		// This call comes after every other field is set, and Level71 is the only method in this
		// file that makes it.
		DisableOnStartBoosters();
	}

	public void Level79() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ma, Or, Gr, Ye, Bl };
		DirtyChance = Bl;
		VictoryConditions.Add(new FruitOrdersCondition(new int[3] { 206, 185, 182 }));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars(pas, 150, 200);
		// The sth cells fill only rows 3 and 4, with columns 2 and 5 staying act in both rows,
		// while ElementMatrix is all Rn.
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,sth,act,sth,sth,act,sth,sth},
			{sth,act,act,sth,sth,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level75() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[4] { Re, Gr, Bl, Eg };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 80050, 601, 603, 602 }));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(pas, 150, 200);
		// The actF cells form a two-wide column at columns 3-4 from row 2 to row 5, with sth
		// blocks on both edges of rows 2-5.
		BrickMatrix = new int[,] {{pas,act,act,act,act,act,act,pas},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,actF,actF,act,act,sth},
			{sth,sth,act,actF,actF,act,sth,sth},
			{sth,sth,act,actF,actF,act,sth,sth},
			{sth,act,act,actF,actF,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{pas,act,act,act,act,act,act,pas}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level83() {
		// Level83 is the only 6-by-6 board in this file, so both matrices below need six rows of
		// six entries.
		Width = 6;
		Height = 6;
		SpawnSet = new int[4] { Or, Ma, Bl, Gr };
		DirtyChance = Ye;
		VictoryConditions.Add(new FruitOrdersCondition(new int[3] { 551, 556, 554 }));
		Restrictions.Add(new MovesRestriction(Bl));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,grs,grs,act,act},
			{act,grs,grs,grs,grs,act},
			{grs,grs,grs,grs,grs,grs}};
		// Two raw literals, 1000016 and 1000011, appear at row 2, columns 2 and 3. The Gr, Or and
		// Ma entries in rows 4 and 5 all sit on grs cells of BrickMatrix.
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,1000016,1000011,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Gr,Or,Ma,Rn,Rn},
			{Rn,Ma,Ma,Or,Rn,Rn}};
	}

	public void Level73() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ye, Or, Re, Bl, Gr };
		DirtyChance = 28;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 511, 516, 513, 515 }));
		Restrictions.Add(new MovesRestriction(25));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,grs,grs,act,act,grs,grs,grs},
			{sth,sth,grs,act,act,grs,sth,sth},
			{sth,sth,grs,act,act,grs,sth,sth},
			{sth,grs,act,act,act,grs,grs,sth},
			{grs,grs,act,act,act,act,grs,grs},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
		// This intro passes GamePosition.Empty and null for the range, with true where Level77's
		// intros pass false. It is added on every call, unlike Level77's gated pair.
		Intros.Add(new IntroData(IntroType.TapToContinue,
			LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro39),GamePosition.Empty,true,null,HelperPosition.Top));
	}

	public void Level84() {
		Width = 8;
		Height = 8;
		// A raw literal, 1000011, is mixed into SpawnSet among the named entries; it is the same
		// value Level83 places by hand in its ElementMatrix.
		SpawnSet = new int[6] { Ye, Or, Re, Bl, 1000011, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[3] { 301, 406, 403 }));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,pas,pas,act,act,act},
			{act,act,act,pas,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,pas,act,act,act},
			{act,act,act,pas,pas,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level72() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[4] { Ye, Or, Re, Bl };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 606, 603, 505, 502 }));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// Columns 1 and 6 are grs down rows 1-6 around a sth core, and row 5 uses actS at columns
		// 0, 2, 5 and 7.
		BrickMatrix = new int[,] {{act,act,act,pas,pas,act,act,act},
			{act,grs,grs,grs,grs,grs,grs,act},
			{act,grs,act,sth,sth,act,grs,act},
			{sth,grs,sth,sth,sth,sth,grs,sth},
			{sth,grs,sth,sth,sth,sth,grs,sth},
			{actS,grs,actS,sth,sth,actS,grs,actS},
			{act,grs,grs,grs,grs,grs,grs,act},
			{act,act,act,pas,pas,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level82() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[4] { Or, Re, Bl, Gr };
		DirtyChance = 30;
		// Level82 replaces the fruit orders with a RacoonCondition. Its array holds the same four
		// entries as SpawnSet, in a different order, followed by the number 104.
		VictoryConditions.Add(new RacoonCondition(new int[4] { Gr,Or,Re,Bl }, 104));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// Rows 5-7 have pas at both ends, which narrows the last three rows to columns 1-4, and
		// the sth block sits at rows 2-3, columns 2-3.
		BrickMatrix = new int[,] {{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,sth,sth,act,act},
			{act,act,sth,sth,act,act},
			{act,act,act,act,act,act},
			{pas,act,act,act,act,pas},
			{pas,act,act,act,act,pas},
			{pas,act,act,act,act,pas}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level85() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ye, Or, Re, Bl, Gr };
		DirtyChance = 20;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 30080, 351, 353, 355 }));
		Restrictions.Add(new MovesRestriction(27));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,grs,grs,act,act,act},
			{act,act,act,grs,grs,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,grs,grs,act,act,act},
			{act,act,act,grs,grs,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,grs,grs,act,act,act},
			{act,act,act,grs,grs,act,act,act}};
		// The eight Fl entries trace two brackets across rows 2-5, using columns 0-1 on the left
		// and 6-7 on the right. All of them fall on act cells next to the sth cells of rows 2 and
		// 5.
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level74() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[6] { Ye, Or, Re, Ma, Bl, Gr };
		// Eg1 is listed here and also appears eight times in ElementMatrix, at alternating columns
		// in rows 0 and 4.
		IgnoreOnPopulate = new int[1] { Eg1 };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 80020, 201, 206, 205 }));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,pas},
			{act,act,act,act,act,act,act,act},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,grs,grs,grs,grs,grs,grs,grs},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Eg1,Rn,Eg1,Rn,Eg1,Rn,Eg1,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Eg1,Rn,Eg1,Rn,Eg1,Rn,Eg1},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};

	}

	public void Level78() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[4] { Ye, Or, Ma, Gr };
		DirtyChance = pas;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 601, 606, 604, 605 }));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// pas cells cut into the corners and both side edges; rows 4 and 5 are the only rows with
		// no pas at all.
		BrickMatrix = new int[,] {{pas,pas,pas,act,act,pas,pas,pas},
			{pas,act,act,act,act,act,act,pas},
			{pas,act,act,act,act,act,act,pas},
			{pas,act,act,grs,grs,act,act,pas},
			{act,act,grs,grs,grs,grs,act,act},
			{act,act,act,grs,grs,act,act,act},
			{pas,grs,grs,grs,grs,grs,grs,pas},
			{pas,pas,pas,grs,grs,pas,pas,pas}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level80() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ye, Or, Re, Ma, Gr };
		DirtyChance = Ye;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 214, 213, 211, 215 }));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,actF,actF,actF,actF,actF,actF,sth},
			{sth,actF,actF,actF,actF,actF,actF,sth},
			{sth,act,act,act,act,act,act,sth},
			{sth,grs,grs,grs,grs,grs,grs,sth},
			{grs,grs,grs,grs,grs,grs,grs,grs}};
		// The raw literals in rows 3 and 4, columns 1-6, line up exactly with the actF cells of
		// BrickMatrix. They alternate 1000014 and 1000013 in row 3, and 1000011 and 1000015 in row
		// 4.
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,1000014,1000013,1000014,1000013,1000014,1000013,Rn},
			{Rn,1000011,1000015,1000011,1000015,1000011,1000015,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level77() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[4] { Ye, Or, Re, Gr };
		DirtyChance = 10;
		// Only two orders are given, the shortest order array in this file.
		VictoryConditions.Add(new FruitOrdersCondition(new int[2] { 321, 326 }));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{sth,act,sth,act,act,sth,act,sth},
			{sth,act,sth,act,act,sth,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,sth,act,act,sth,act,act},
			{act,sth,sth,act,act,sth,sth,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
		// The flag key is introStr followed by GameController.Instance.CurrLevel as text, so the
		// key depends on the current level value at call time, not on this method.
		string intro = introStr+GameController.Instance.CurrLevel;
		// Deactivation comes right after the check and before the two intros are queued, Intro40
		// first and then Intro41. Level73's single intro, by contrast, has no such gate.
		if (PPManager.DisposableBoolActive(intro)) {
			PPManager.DeactivateDisposableBool(intro);
			Intros.Add(new IntroData(IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro40),GamePosition.Empty,false,null,HelperPosition.Center));
			Intros.Add(new IntroData(IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro41),GamePosition.Empty,false,null,HelperPosition.Center));
		}
	}

	public void Level81() {
		Width = 8;
		Height = 8;
		// Like Level84, this SpawnSet carries a raw literal, 1000012, beside the named entries.
		SpawnSet = new int[6] { Ye, Or, Re, Ma, Gr, 1000012 };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 262, 265, 263, 264 }));
		Restrictions.Add(new MovesRestriction(32));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,act,act,act,act,act},
			{sth,act,act,act,act,act,act,sth},
			{sth,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,sth,sth,act,act,act},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Ve,Ve,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level76() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ye, Or, Ma, Gr, Bl };
		// The first order entry is the field wbDMu rather than a literal, so its value comes from
		// elsewhere in the class.
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { wbDMu, 301, 206, 302 }));
		// Nine is the smallest literal move count passed to MovesRestriction in this file.
		Restrictions.Add(new MovesRestriction(9));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{pas,act,act,pas,pas,act,act,pas},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,pas,act,act,act,act,pas,act},
			{pas,pas,pas,act,act,pas,pas,pas}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Ye,Rn,Rn,Rn,Rn,Ye,Rn},
			{Rn,Ye,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Ye,Rn},
			{Rn,Ye,Rn,Rn,Rn,Rn,Ye,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level87() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[6] { Eg, Re, Gr, Ye, Or, Bl };
		// Level87 is the only method here that sets ChancesOfAppearing. The array has six entries,
		// the same count as SpawnSet, and lists Or three times among its literals.
		ChancesOfAppearing = new int[6] { 32, Or, Or, Or, 10, 10 };
		DirtyChance = Bl;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 80040, 301, 303, 305 }));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,grs,act,act,act,act,grs,grs},
			{grs,grs,act,grs,grs,act,grs,grs},
			{act,act,act,grs,grs,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level92() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[5] { Ye, Or, Re, Bl, Ma };
		DirtyChance = Ye;
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 30040, 406, 404, 403 }));
		Restrictions.Add(new MovesRestriction(34));
		DefineStars(pas, 150, 200);
		// The actF cells form an arch over rows 4-6, with grsF at row 5, columns 3-4. The Fl
		// entries in rows 5 and 6 sit on the act cells at columns 2 and 5 inside it.
		BrickMatrix = new int[,] {{act,act,act,pas,pas,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,actF,actF,actF,actF,actF,actF,act},
			{act,actF,act,grsF,grsF,act,actF,act},
			{act,actF,act,grs,grs,act,actF,act},
			{act,pas,pas,pas,pas,pas,pas,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
			{Rn,Rn,Fl,Rn,Rn,Fl,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level95() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[6] { Ye, Or, Re, Gr, Bl, Ma };
		VictoryConditions.Add(new FruitOrdersCondition(new int[4] { 30140, 304, 303, 305 }));
		Restrictions.Add(new MovesRestriction(34));
		DefineStars(pas, 150, 200);
		// Every brick is act, so the layout lives only in ElementMatrix. Its Fl ring leaves row 3
		// and the two middle columns, 3 and 4, empty of Fl.
		BrickMatrix = new int[,] {{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}};
		ElementMatrix = new int[,] {{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Fl,Rn,Rn,Fl,Fl,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Fl,Fl,Rn,Rn,Fl,Fl,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}
}
