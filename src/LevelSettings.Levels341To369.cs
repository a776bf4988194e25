/*
 * Sets up one board per method on the partial LevelSettings object. Each LevelNNN method sets the
 * board size, replaces SpawnSet, sometimes sets spawn weights, appends victory conditions and
 * restrictions, calls DefineStars, and finally assigns BrickMatrix and ElementMatrix. Width,
 * Height, SpawnSet and the two matrices are overwritten. VictoryConditions, Restrictions,
 * MaxCountElementsOnField and Intros are only added to, so running two level methods on one
 * instance leaves the first level's entries in place. In every method here both matrices have
 * Height rows of Width entries, and cell [r, c] of one lines up with cell [r, c] of the other. The
 * methods do not call each other and appear out of numeric order.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelSettings {
	/// <summary>
	/// The board is 8 wide and 6 high, so each array literal below has 6 rows of 8 entries; a
	/// literal of another shape would no longer match Width and Height.
	/// </summary>
	public void Level344() {
		Width = 8;
		Height = 6;
		// SpawnSet is replaced outright. This level assigns no ChancesOfAppearing, so that field
		// keeps whatever value the instance already held.
		SpawnSet = new int[] { Ye, Or, Re, Bl };

		// Add appends, so these order values join any conditions already on the instance instead
		// of replacing them; the integers go to FruitOrdersCondition unchanged.
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30100, 406, 405, 403 }));
		// The integer given to MovesRestriction differs by level; across this file it runs from 17
		// (Level361) to 43 (Level346).
		Restrictions.Add(new MovesRestriction(22));

		// Every level in this file passes the same three arguments to DefineStars: pas, 150 and
		// 200.
		DefineStars(pas, 150, 200);
		// The first index is the row (0 to Height-1) and the second the column (0 to Width-1).
		// Here the top two rows frame an act opening with snoS and sno, and the last row is all
		// grs.
		BrickMatrix = new int[,] {
			{ snoS, snoS, snoS, act,   act, snoS, snoS, snoS, },
			{ sno,  sno,  act,  act,   act, act,  sno,  sno,  },
			{ sno,  act,  act,  act,   act, act,   act,  sno, },
			{ act,  act,  act,  act,   act, act,   act,  act,  },
			{ act,  act,  act,  act,   act, act,   act,  act,  },
			{ grs,  grs,  grs,  grs,   grs, grs,   grs,  grs,  }
		};
		// Read cell for cell against BrickMatrix: each Fl here, in rows 1 to 3, lands on an act
		// brick inside the opening framed by snoS and sno.
		ElementMatrix = new int[,] {
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Fl, Rn, Rn, Fl, Rn, Rn, },
			{ Rn,  Fl, Fl, Rn, Rn, Fl, Fl, Rn, },
			{ Fl,  Fl, Rn, Rn, Rn, Rn, Fl, Fl, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// The board is 8 by 8 with sth bricks in all four corners. ElementMatrix is mirrored left to
	/// right: Ve sits near the corners, and a 2 by 2 Ve block in the centre is ringed by Fl.
	/// </summary>
	public void Level348() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 406, 405, 403 }));
		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);
		// Row 0 puts snoS in columns 2 to 5, with act on either side between them and the sth
		// corners; every other cell in rows 1 to 6 is act.
		BrickMatrix = new int[,] {
			{ sth, act, snoS, snoS, snoS, snoS, act, sth, },
			{ act, act, act,  act, act, act, act,  act, },
			{ act, act, act,  act, act, act, act,  act, },
			{ act, act, act,  act, act, act, act,  act, },
			{ act, act, act,  act, act, act, act,  act, },
			{ act, act, act,  act, act, act, act,  act, },
			{ act, act, act,  act, act, act, act,  act, },
			{ sth, act, act,  act, act, act, act,  sth }
		};
		ElementMatrix = new int[,] {
			{ Rn,  Ve, Rn, Rn, Rn, Rn, Ve, Rn, },
			{ Ve,  Rn, Rn, Fl, Fl, Rn, Rn, Ve, },
			{ Rn,  Rn, Fl, Fl, Fl, Fl, Rn, Rn, },
			{ Rn,  Rn, Fl, Ve, Ve, Fl, Rn, Rn, },
			{ Rn,  Rn, Fl, Ve, Ve, Fl, Rn, Rn, },
			{ Rn,  Rn, Fl, Fl, Fl, Fl, Rn, Rn, },
			{ Ve,  Rn, Rn, Fl, Fl, Rn, Rn, Ve, },
			{ Rn,  Ve, Rn, Rn, Rn, Rn, Ve, Rn }
		};
	}

	/// <summary>
	/// The board is 6 wide and 8 high, so every row in both matrices holds 6 entries, not 8.
	/// </summary>
	public void Level342() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Ye, BYe, Or, BOr, Re, BRe, Ma, BMa, Gr, BGr };
		// ChancesOfAppearing holds one entry per SpawnSet entry, 10 each here. In every level in
		// this file that sets both, the two arrays have the same length, so keep them in step when
		// a spawn is added or removed.
		ChancesOfAppearing = new int[] { Ye,  5, Ye,  5, Ye,  5, Ye,  5, Ye,  5 };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30050, 301, 303 }));
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		// Column 1 is an act lane through the sth block in rows 0 to 3. At the right, snoS caps a
		// run of sno in column 4 from row 0 and in column 5 from row 1.
		BrickMatrix = new int[,] {
			{ sth, act, sth, sth, snoS, sth, },
			{ sth, act, sth, sth,  sno,  snoS, },
			{ sth, act, sth, sth,  sno,  sno, },
			{ sth, act, act, act,  act,  sno, },
			{ act, act, act, act,  act,  act, },
			{ act, act, act, act,  act,  act, },
			{ act, act, act, act,  act,  act, },
			{ act, act, act, act,  act,  act }
		};
		// The Fl cells zigzag between columns 4 and 5 from row 3 to row 7, and each one lands on
		// an act brick.
		ElementMatrix = new int[,] {
			{ Rn,  Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Fl, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Fl, },
			{ Rn,  Rn, Rn, Rn, Fl, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Fl, },
			{ Rn,  Rn, Rn, Rn, Fl, Rn }
		};
	}

	/// <summary>
	/// The board is 8 wide and 7 high, so both matrices have 7 rows of 8.
	/// </summary>
	public void Level350() {
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Or, Re, Ma, Gr };

		// This is the only level here whose order list has just two values.
		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 1002 }));
		Restrictions.Add(new MovesRestriction(24));

		DefineStars(pas, 150, 200);

		// A band of sno runs across row 4, columns 2 to 5. Directly below, columns 2 and 5 of row
		// 5 are actF, and ElementMatrix places Bl on exactly those two cells.
		BrickMatrix = new int[,] {
			{ sth,  act,  act,  act,  act,  act,  act,  sth, },
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  act,  sno,  sno,  sno,  sno,  act,  act, },
			{ sth,  act, actF,  act,  act, actF,  act,  sth, },
			{ sth,  sth,  act,  act,  act,  act,  sth,  sth }
		};
		// Row 3 lays Ve just above the sno band, and row 6 lays Fl on the four act bricks between
		// the sth corners.
		ElementMatrix = new int[,] {
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Ve, Ve, Ve, Ve, Rn, Rn, },
			{ Ve,  Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Rn,  Rn, Bl, Rn, Rn, Bl, Rn, Rn, },
			{ Rn,  Rn, Fl, Fl, Fl, Fl, Rn, Rn }
		};
	}

	/// <summary>
	/// The board is 8 by 8 and uses wbD and wbDA bricks. At 43 it has the highest MovesRestriction
	/// value in this file.
	/// </summary>
	public void Level346() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 130020, 1004, 1003 }));
		Restrictions.Add(new MovesRestriction(43));

		DefineStars(pas, 150, 200);


		// Each wbD here pairs with a 0 in ElementMatrix and each wbDA with Sp. That pairing holds
		// in every level of this file that uses these bricks (Level346, Level352, Level356,
		// Level363), so change a brick and its element together.
		BrickMatrix = new int[,] {
			{ act , act , act , act , act , act , act , act  },
			{ act , act , act , act , act , act , act , act  },
			{ act , wbDA, act , act , act , act , wbD , act  },
			{ act , act , act , act , act , act , act , act  },
			{ act , wbD , act , act , act , act , wbDA, act   },
			{ act , act , act , act , act , act , act , act   },
			{ act , wbD , act , act , wbD , act , wbD , act   },
			{ act , act , act , act , act , act , act , act   }
		};
		// Row 4, column 4 holds He on a plain act brick. It is the only entry here, apart from Rn,
		// that is not tied to a wbD or wbDA cell.
		ElementMatrix = new int[,] {
			{ Rn , Rn ,   Rn,   Rn ,   Rn,   Rn ,   Rn ,   Rn  },
			{ Rn , Rn ,   Rn,   Rn ,   Rn,   Rn ,   Rn ,   Rn  },
			{ Rn , Sp ,   Rn,   Rn ,   Rn,   Rn ,   0  ,   Rn  },
			{ Rn , Rn ,   Rn,   Rn ,   Rn,   Rn ,   Rn ,   Rn  },
			{ Rn , 0  ,   Rn,   Rn ,   He,   Rn ,   Sp ,   Rn  },
			{ Rn , Rn ,   Rn,   Rn ,   Rn,   Rn ,   Rn ,   Rn  },
			{ Rn , 0  ,   Rn,   Rn ,   0 ,   Rn ,   0  ,   Rn  },
			{ Rn , Rn ,   Rn,   Rn ,   Rn,   Rn ,   Rn ,   Rn  }
		};
	}

	/// <summary>
	/// SpawnSet adds Eg to the four spawns that Level346 and Level350 use.
	/// </summary>
	public void Level349() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr, Eg };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 202, 301, 306 }));
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		// Row 0 alternates snoS and act between sth corners. Row 1 puts sno one column to the
		// right of each snoS, so the two rows are offset rather than stacked.
		BrickMatrix = new int[,] {
			{ sth,  snoS, act, snoS, act, snoS, act, sth, },
			{ sth,  act,  sno, act,  sno, act,  sno, sth, },
			{ act,  act,  act, act,  act, act,  act, act, },
			{ act,  act,  act, act,  act, act,  act, act, },
			{ act,  act,  act, act,  act, act,  act, act, },
			{ act,  act,  act, act,  act, act,  act, act, },
			{ act,  act,  act, act,  act, act,  act, act, },
			{ act,  act,  act, act,  act, act,  act, act  }
		};
		// Ve forms a U shape: both edge columns from row 2 down, plus the whole bottom row. It
		// sits entirely on act bricks.
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Ve, Rn, Rn, Rn, Rn, Rn, Rn, Ve, },
			{ Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve, }
		};
	}

	/// <summary>
	/// SpawnSet mixes named constants with the literal 1000011; its 9 entries are matched by 9
	/// entries in ChancesOfAppearing.
	/// </summary>
	public void Level341() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Bl, Gr, BYe, BRe, BBl, BGr, 1000011 };
		ChancesOfAppearing = new int[] { Ye, Ye, Ma, 8, 10, 10, 10, 10, 8 };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 655, 652, 653 }));
		Restrictions.Add(new MovesRestriction(18));

		DefineStars(pas, 150, 200);
		// The sth bricks form two mirrored shapes in columns 1 and 2 and columns 5 and 6, rows 2
		// to 5. Every other cell is act.
		BrickMatrix = new int[,] {
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  sth,  act,  act,  act,  act,  sth,  act, },
			{ act,  sth,  act,  act,  act,  act,  sth,  act, },
			{ act,  sth,  sth,  act,  act,  sth,  sth,  act, },
			{ act,  sth,  act,  act,  act,  act,  sth,  act, },
			{ act,  act,  act,  act,  act,  act,  act,  act, },
			{ act,  act,  act,  act,  act,  act,  act,  act  }
		};
		// Every cell is Rn, so no element is placed individually on this board.
		ElementMatrix = new int[,] {
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// The board is 8 wide and 7 high, so both matrices have 7 rows.
	/// </summary>
	public void Level353() {
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr, BGr };
		// Weights pair with SpawnSet by position: 20 each for the first four, 17 for Gr and 3 for
		// BGr, summing to 20 × 4 + 17 + 3 = 100.
		ChancesOfAppearing = new int[] { 20, 20, 20, 20, 17, 3 };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30040, 305, 304, 306 }));
		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);
		// The whole top row is snoS, and row 5 has sth at columns 1, 3, 4 and 6, leaving act gaps
		// at columns 0, 2, 5 and 7.
		BrickMatrix = new int[,] {
			{ snoS,  snoS,   snoS,  snoS,  snoS, snoS,  snoS,  snoS,  },
			{ act,   act,    act,   act,    act,  act,   act,   act,   },
			{ act,   act,    act,   act,    act,  act,   act,   act,   },
			{ act,   act,    act,   act,    act,  act,   act,   act,   },
			{ act,   act,    act,   act,    act,  act,   act,   act,   },
			{ act,   sth,    act,   sth,    sth,  act,   sth,   act,   },
			{ act,   act,    act,   act,    act,  act,   act,   act    }
		};
		// Four Fl cells are scattered one per row over rows 1 to 4, at columns 3, 6, 1 and 4.
		ElementMatrix = new int[,] {
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Fl,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Fl,   Rn, },
			{ Rn,   Fl,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Fl, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn }
		};
	}

	/// <summary>
	/// No ChancesOfAppearing is set, so the four-entry SpawnSet keeps whatever weights the instance
	/// already holds.
	/// </summary>
	public void Level351() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 601, 606, 604, 153 }));
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		// snoS over sno fills the odd columns of rows 0 and 1, and sno fills the even columns of
		// rows 4 and 5, giving a checker of covered cells.
		BrickMatrix = new int[,] {
			{ act,  snoS,   act,   snoS,   act,  snoS,   act,   snoS,   },
			{ act,  sno,    act,   sno,    act,  sno,    act,   sno,   },
			{ act,  act,    act,   act,    act,  act,    act,   act,   },
			{ act,  act,    act,   act,    act,  act,    act,   act,   },
			{ sno,  act,    sno,   act,    sno,  act,    sno,   act,   },
			{ sno,  act,    sno,   act,    sno,  act,    sno,   act,   },
			{ act,  act,    act,   act,    act,  act,    act,   act,   },
			{ act,  act,    act,   act,    act,  act,    act,   act    }
		};
		// Re is placed on exactly the snoS and sno cells of BrickMatrix, even though Re is not in
		// this level's SpawnSet.
		ElementMatrix = new int[,] {
			{ Rn,   Re,   Rn,   Re,   Rn, Re,   Rn,   Re, },
			{ Rn,   Re,   Rn,   Re,   Rn, Re,   Rn,   Re, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Re,   Rn,   Re,   Rn,   Re, Rn,   Re,   Rn, },
			{ Re,   Rn,   Re,   Rn,   Re, Rn,   Re,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn, },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,   Rn,   Rn }
		};
	}

	/// <summary>
	/// The board is 6 wide and 8 high, and every brick is act, so all layout comes from
	/// ElementMatrix.
	/// </summary>
	public void Level345() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr, Eg };
		ChancesOfAppearing = new int[] { Bl, 32, Bl, Bl, 32  };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80050, 502, 403 }));
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,] {
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,    },
			{ act,  act,    act,   act,    act,  act,   }
		};

		// Ve sits in columns 1 and 4 of rows 3 and 4, and across columns 1 to 4 of the bottom row.
		ElementMatrix = new int[,] {
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,    },
			{ Rn,   Ve,   Rn,   Rn,   Ve, Rn,    },
			{ Rn,   Ve,   Rn,   Rn,   Ve, Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn, Rn,    },
			{ Rn,   Ve,   Ve,   Ve,   Ve, Rn,   },
		};
	}


	/// <summary>
	/// Gs is in SpawnSet and is also limited by MaxCountElementsOnField on the next line.
	/// </summary>
	public void Level354() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Bl, Ma, Gr, Gs };
		// The cap for Gs is 3, and ElementMatrix already places exactly 3 Gs (row 0, columns 1 and
		// 4; row 1, column 3), so the board starts at that cap.
		MaxCountElementsOnField.Add(Gs, 3);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30080, 401, 406, 404 }));
		Restrictions.Add(new MovesRestriction(30));

		DefineStars(pas, 150, 200);
		// mud alternates by column in rows 3, 5 and 7, shifting between odd and even columns from
		// row to row; snoS and sno fill alternating cells at the top.
		BrickMatrix = new int[,] {
			{ act,  snoS,   act,  snoS,   act, snoS,   act,  snoS, },
			{ act,  act,    act,  act,    act, act,    act,  act,  },
			{ sno,  act,    sno,  act,    sno, act,    sno,  act,  },
			{ act,  mud,    act,  mud,    act, mud,    act,  mud,  },
			{ act,  act,    act,  act,    act, act,    act,  act,  },
			{ mud,  act,    mud,  act,    mud, act,    mud,  act,  },
			{ act,  act,    act,  act,    act, act,    act,  act,  },
			{ act,  mud,    act,  mud,    act, mud,    act,  mud,  },
		};

		// Each Fl in rows 5 and 7 is on an act cell between mud cells; none lands on mud.
		ElementMatrix = new int[,] {
			{ Rn,  Gs,    Rn,  Rn,    Gs,  Rn,    Rn,  Rn, },
			{ Rn,  Rn,    Rn,  Gs,    Rn,  Rn,    Rn,  Rn, },
			{ Rn,  Rn,    Rn,  Rn,    Rn,  Rn,    Rn,  Rn, },
			{ Rn,  Rn,    Rn,  Rn,    Rn,  Rn,    Rn,  Rn, },
			{ Rn,  Rn,    Rn,  Rn,    Rn,  Rn,    Rn,  Rn, },
			{ Rn,  Fl,    Rn,  Fl,    Rn,  Fl,    Rn,  Fl, },
			{ Rn,  Rn,    Rn,  Rn,    Rn,  Rn,    Rn,  Rn, },
			{ Fl,  Rn,    Fl,  Rn,    Fl,  Rn,    Fl,  Rn,  },
		};
	}

	/// <summary>
	/// This is the only level in this file whose victory uses RacoonCondition instead of
	/// FruitOrdersCondition, and SpawnSet has just three entries.
	/// </summary>
	public void Level343() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Ma, Gr };

		// RacoonCondition receives the array { 2 } and the brick constant wbDAGr as they stand.
		VictoryConditions.Add(new RacoonCondition(new int[] { 2 }, wbDAGr));
		Restrictions.Add(new MovesRestriction(20));

		DefineStars(pas, 150, 200);
		// The actS cells in row 1, columns 1 and 6, each sit directly below an sth cell. In every
		// level here that uses actS, the cell above each actS is sth.
		BrickMatrix = new int[,] {
			{ sth,   sth,   sth,   act,   act,   sth,   sth,   sth,    },
			{ sth,   actS,  act,   sth,   sth,   act,   actS,  sth,    },
			{ sth,   sth,   sth,   act,   act,   sth,   sth,   sth,    },
			{ sth,   sth,   act,   act,   act,   act,   sth,   sth,    },
			{ sth,   act,   act,   act,   act,   act,   act,   sth,    },
			{ act,   act,   act,   act,   act,   act,   act,   act,    },
			{ sth,   act,   act,   act,   act,   act,   act,   sth,    },
			{ sth,   actF,  actF,  act,   act,   actF,  actF,  sth,   }
		};

		// The four Bl cells in the bottom row sit exactly on the actF bricks, and the two Ve cells
		// in row 5 sit on its outer act cells.
		ElementMatrix = new int[,] {
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Ve,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Ve,    },
			{ Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,   Rn,    },
			{ Rn,   Bl,   Bl,   Rn,   Rn,   Bl,   Bl,   Rn,   }
		};
	}



	/// <summary>
	/// mud lines both outer columns. Columns 1 and 4 are actF from row 3 down, and between them
	/// columns 2 and 3 hold a 2 by 5 block of Fl.
	/// </summary>
	public void Level355() {
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30100, 705, 856, 853 }));
		Restrictions.Add(new MovesRestriction(21));

		DefineStars(pas, 150, 200);

		BrickMatrix = new int[,] {
			{ mud, act, act, act, act, mud, },
			{ mud, act, act, act, act, mud, },
			{ mud, act, act, act, act,  mud, },
			{ mud, actF, act, act, actF,  mud, },
			{ mud, actF, act, act, actF,  mud, },
			{ mud, actF, act, act, actF,  mud, },
			{ mud, actF, act, act, actF,  mud, },
			{ mud, actF, act, act, actF,  mud, },
		};
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Fl, Fl, Rn, Rn, },
			{ Rn, Rn, Fl, Fl, Rn, Rn, },
			{ Rn, Rn, Fl, Fl, Rn, Rn, },
			{ Rn, Rn, Fl, Fl, Rn, Rn, },
			{ Rn, Rn, Fl, Fl, Rn, Rn },
	};
	}

	/// <summary>
	/// SpawnSet holds only numeric literals, no named constants; ChancesOfAppearing matches it with
	/// 5 entries.
	/// </summary>
	public void Level347() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { 1000015, 1000016, 1000013, 1000014, 1000011 };
		ChancesOfAppearing = new int[] { Or, 26, Or, Or, 26 };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 306, 301 }));
		Restrictions.Add(new MovesRestriction(26));

		DefineStars(pas, 150, 200);

		// grs covers rows 5 to 7, except the sth corners of row 7. Rows 0 to 4 are act, apart from
		// sth cells trimming the top corners.
		BrickMatrix = new int[,] {
			{ sth,  sth,  act,  act,   act,   act,  sth,  sth,  },
			{ sth,  act,  act,  act,   act,   act,  act,  sth,  },
			{ act,  act,  act,  act,   act,   act,  act,  act,  },
			{ act,  act,  act,  act,   act,   act,  act,  act,  },
			{ act,  act,  act,  act,   act,   act,  act,  act,  },
			{ grs,  grs,  grs,  grs,   grs,   grs,  grs,  grs,  },
			{ grs,  grs,  grs,  grs,   grs,   grs,  grs,  grs,  },
			{ sth,  sth,  grs,  grs,   grs,   grs,  sth,  sth  }
		};
		// The two full rows of Fl straddle the boundary: row 4 is on act bricks and row 5 on grs.
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl, },
			{ Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	/// <summary>
	/// The order list starts with the constant Sp where the other levels place a numeric literal.
	/// </summary>
	public void Level352() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Or, Re, Ma, Gr };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { Sp, 501, 604, 553 }));
		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);

		// A full snoS row over a full sno row covers the top. wbD bricks sit at row 2, columns 1
		// and 6, and wbDA at row 5, column 6.
		BrickMatrix = new int[,] {
			{ snoS,  snoS,   snoS,   snoS,   snoS,  snoS,   snoS,  snoS, },
			{ sno,   sno,    sno,    sno,    sno,   sno,    sno,   sno,  },
			{ act,   wbD,    act,    act,    act,   act,    wbD,   act,  },
			{ act,   act,    act,    act,    act,   act,    act,   act,  },
			{ act,   act,    act,    act,    act,   act,    act,   act,  },
			{ act,   act,    act,    act,    act,   act,    wbDA,  act,  },
			{ act,   act,    act,    act,    act,   act,    act,   act,  },
			{ act,   act,    act,    act,    act,   act,    act,   act,  }
		};
		// The 0 and Sp cells mirror the wbD and wbDA cells above; the bottom row is all Ve.
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  0, Rn, Rn, Rn, Rn,  0, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Sp, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Ve, Ve, Ve, Ve, Ve, Ve, Ve, Ve }
		};
	}

	/// <summary>
	/// In ElementMatrix, rows 2 to 4 of columns 4 to 7 place Or, Ye, Gr and Ro at fixed cells
	/// instead of Rn, and the top-left 3 by 3 block of act bricks holds Ve.
	/// </summary>
	public void Level358() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr, Ro  };
		ChancesOfAppearing = new int[] { 22, 22, 22, 22, Bl  };

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 552, 1005 }));
		Restrictions.Add(new MovesRestriction(26));

		DefineStars(pas, 150, 200);
		// sth walls off the top-right and bottom-left. Row 2 turns into actS below the upper sth
		// rows, keeping the actS-under-sth pattern.
		BrickMatrix = new int[,] {
			{ act,   act,    act,    sth,    sth,    sth,    sth,    sth,   },
			{ act,   act,    act,    sth,    sth,    sth,    sth,    sth,   },
			{ act,   act,    act,    actS,   actS,   actS,   actS,   actS,  },
			{ sth,   sth,    act,    act,    act,    act,    act,    act,   },
			{ sth,   sth,    act,    act,    act,    act,    act,    act,   },
			{ sth,   sth,    act,    act,    act,    act,    act,    act,   },
			{ sth,   sth,    act,    act,    act,    act,    act,    act,   },
			{ sth,   sth,    act,    act,    act,    act,    act,    act,   }
		};
		ElementMatrix = new int[,] {
			{ Ve,  Ve, Ve, Rn, Rn, Rn, Rn, Rn, },
			{ Ve,  Ve, Ve, Rn, Rn, Rn, Rn, Rn, },
			{ Ve,  Ve, Ve, Rn, Or, Or, Ye, Rn, },
			{ Rn,  Rn, Rn, Rn, Gr, Ye, Gr, Gr, },
			{ Rn,  Rn, Rn, Rn, Rn, Or, Ro, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn,  Rn, Rn, Rn, Rn, Rn, Rn, Rn, }
		};

		// Two intros are appended in order. Each fetches its text from
		// LocalizationManager.Instance when Level358 runs, so that instance must be ready before
		// this method is called.
		Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro53),
			GamePosition.Empty, true, GamePosition.RangeToArray(4, 4, 7, 4), HelperPosition.Top));

		// The second intro passes false and null where the first passes true and the array from
		// GamePosition.RangeToArray(4, 4, 7, 4).
		Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro54),
			GamePosition.Empty, false, null, HelperPosition.Top));
	}

	/// <summary>
	/// Ro is in SpawnSet and is capped on the next line.
	/// </summary>
	public void Level361() {
		Width = 8;
		Height = 8;

		SpawnSet = new int[] { Ye, Or, Ro, Ma, Gr, Re };
		// The cap for Ro is 3, matching the 3 Ro that ElementMatrix places (row 0, columns 1 and
		// 3; row 1, column 0). At 17, this level also has the lowest MovesRestriction value in
		// this file.
		MaxCountElementsOnField.Add(Ro, 3);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 30160, 355, 353 }));
		Restrictions.Add(new MovesRestriction(17));

		DefineStars(pas, 150, 200);
		// grs lines the lower left and right edges and the bottom row, between sth corners.
		BrickMatrix = new int[,] {
			{ sth,  act, act,  act,   act,   act,  act,  sth,  },
			{ act,  act, act,  act,   act,   act,  act,  act,  },
			{ act,  act, act,  act,   act,   act,  act,  act,  },
			{ grs,  act, act,  act,   act,   act,  act,  grs,  },
			{ grs,  act, act,  act,   act,   act,  act,  grs,  },
			{ grs,  act, act,  act,   act,   act,  act,  grs,  },
			{ grs,  grs, act,  act,   act,   act,  grs,  grs,  },
			{ sth,  grs, grs,  grs,   grs,   grs,  grs,  sth  }
		};
		// Fl forms a closed ring in rows 1 to 6, and Ro sits in the top-left corner outside it.
		ElementMatrix = new int[,] {
			{ Rn, Ro, Rn, Ro, Rn, Rn, Rn, Rn, },
			{ Ro, Rn, Fl, Fl, Fl, Fl, Rn, Rn, },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn, },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn, },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn, },
			{ Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn, },
			{ Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}

	public void Level363() {
		Width = 8;
		Height = 8;

		SpawnSet = new int[] { Ye, Or, Re, Ma, Ro };
		MaxCountElementsOnField.Add(Ro, Gr);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130040, 1005, 1003 }));
		Restrictions.Add(new MovesRestriction(31));

		DefineStars(pas, 150, 200);
		// wbDA fills all four corners, and ElementMatrix puts Sp on each, keeping the wbDA-to-Sp
		// pairing. Rows 2 and 7 are actS below the sth runs in rows 1 and 6.
		BrickMatrix = new int[,] {
			{ wbDA, act,    act,    act,   act,   act,    act,    wbDA,   },
			{ act,  sth,    sth,    sth,   sth,   sth,    sth,     act,   },
			{ act,  actS,   actS,   actS,  actS,  actS,   actS,    act,   },
			{ act,  act,    act,    act,   act,   act,    act,     act,   },
			{ act,  act,    act,    act,   act,   act,    act,     act,   },
			{ act,  act,    act,    act,   act,   act,    act,     act,   },
			{ act,  sth,    sth,    sth,   sth,   sth,    sth,     act,   },
			{ wbDA, actS,   actS,   actS,  actS,  actS,   actS,   wbDA   }
		};
		// Gr and Ro are preset along the top and bottom rows and beside the corners, mirrored top
		// to bottom except in row 2.
		ElementMatrix = new int[,] {
			{ Sp, Gr, Ro,  Ro,   Ro,   Ro,  Gr, Sp, },
			{ Gr, Rn, Rn,  Rn,   Rn,   Rn,  Rn, Gr, },
			{ Ro, Ro, Rn,  Rn,   Rn,   Ro,  Rn, Rn, },
			{ Rn, Rn, Rn,  Rn,   Rn,   Rn,  Rn, Rn, },
			{ Rn, Rn, Rn,  Rn,   Rn,   Rn,  Rn, Rn, },
			{ Rn, Rn, Rn,  Rn,   Rn,   Rn,  Rn, Rn, },
			{ Gr, Rn, Rn,  Rn,   Rn,   Rn,  Rn, Gr, },
			{ Sp, Gr, Ro,  Ro,   Ro,   Ro,  Gr, Sp }
		};
	}

	public void Level366() {
		Width = 8;
		Height = 8;

		SpawnSet = new int[] { Ye, Or, Re, Ro, Gr  };
		// The cap for Ro is 1, and ElementMatrix places a single Ro at row 2, column 0.
		MaxCountElementsOnField.Add(Ro, 1);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 80020, 706, 703 }));
		Restrictions.Add(new MovesRestriction(25));

		DefineStars(pas, 150, 200);
		// Full sth rows 1 and 6 divide the board. The rows below each divider start with actS: all
		// of row 2, and columns 2 to 5 of row 7.
		BrickMatrix = new int[,] {
			{ sth,  sth,   act,  act,   act,   act,    sth,   sth,   },
			{ sth,  sth,   sth,  sth,   sth,   sth,    sth,   sth,   },
			{ actS, actS,  actS, actS,  actS,  actS,   actS,  actS,  },
			{ act,  act,   act,  act,   act,   act,    act,   act,   },
			{ act,  act,   act,  act,   act,   act,    act,   act,   },
			{ act,  act,   act,  act,   act,   act,    act,   act,   },
			{ sth,  sth,   sth,  sth,   sth,   sth,    sth,   sth,   },
			{ sth,  sth,   actS, actS,  actS,  actS,   sth,   sth  }
		};
		// He fills columns 2 to 5 of the top row on act bricks, and the same columns of the bottom
		// row on actS.
		ElementMatrix = new int[,] {
			{ Rn, Rn, He, He, He, He, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Ro, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, He, He, He, He, Rn, Rn }
		};
	}

	public void Level356() {
		Width = 8;
		Height = 8;

		SpawnSet = new int[] { Bl, Or, Re, Ma, Gr, Ro  };
		// The cap for Ro is 2, and ElementMatrix places exactly 2 Ro (row 2, column 5; row 5,
		// column 2).
		MaxCountElementsOnField.Add(Ro, 2);

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 130050, 556, 551 }));
		Restrictions.Add(new MovesRestriction(26));

		DefineStars(pas, 150, 200);
		// wbD and wbDA alternate down columns 0 and 7, with two more wbDA in row 7, columns 2 and
		// 5. Each has its 0 or Sp partner in ElementMatrix.
		BrickMatrix = new int[,] {
			{ act,   act,    act,    act,    act,   act,    act,   act,   },
			{ wbDA,  act,    act,    act,    act,   act,    act,   act,   },
			{ act,   act,    act,    act,    act,   act,    act,   wbD  ,  },
			{ wbD,   act,    act,    act,    act,   act,    act,   act,   },
			{ act,   act,    act,    act,    act,   act,    act,   wbDA,  },
			{ wbDA,  act,    act,    act,    act,   act,    act,   act,   },
			{ act,   act,    act,    act,    act,   act,    act,   wbD,   },
			{ wbD,   act,    wbDA,   act,    act,   wbDA,   act,   act,   }
		};
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Sp, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Ro, Rn,  0, },
			{  0, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Sp, },
			{ Sp, Rn, Ro, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn,  0, },
			{  0, Rn, Sp, Rn, Rn, Sp, Rn, Rn }
		};
	}

	/// <summary>
	/// This is the only level in this file that sets RabbitEnabled. The other levels leave it at
	/// whatever value the instance holds.
	/// </summary>
	public void Level369() {
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr};
		ChancesOfAppearing = new int[] { Bl, 25, Re, 25, 25 };
		RabbitEnabled = true;

		VictoryConditions.Add(new FruitOrdersCondition(new int[] { 406, 601, 604 }));
		Restrictions.Add(new MovesRestriction(21));

		DefineStars(pas, 150, 200);
		// actF covers much of the lower board in an irregular pattern, mixed with act and a few
		// sth cells.
		BrickMatrix = new int[,] {
			{ act,   act,    act,    act,    act,  act,   actF,   actF,   },
			{ act,   act,    act,    act,    act,  act,   act,    actF,   },
			{ sth,   act,    act,    act,    actF, act,   act,    sth,    },
			{ sth,   act,    actF,   act,    actF, act,   actF,   act,    },
			{ act,   act,    actF,   actF,   act,  act,    act,    act,    },
			{ actF,  actF,   act,    actF,   actF, actF,   actF,   sth,    },
			{ actF,  actF,   actF,   act,    actF, actF,   actF,   sth,    },
			{ sth,   actF,   actF,   actF,   act,  actF,   actF,   actF   }
		};
		// Every cell is Rn, so no element is placed individually; the actF and sth bricks alone
		// shape this board.
		ElementMatrix = new int[,] {
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn, },
			{ Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn }
		};
	}
}
