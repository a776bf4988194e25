/*
 * Builds one board layout per public method on the shared LevelSettings object. Each method
 * assigns Width and Height and the spawn colors, adds a win condition and a moves restriction,
 * calls DefineStars, and then assigns a brick matrix and an element matrix of the same size. The
 * methods do not call one another, and each sets its values from constants alone. Both matrices
 * are indexed [row, column], with Height rows and Width columns. In every method here, each sth
 * cell of BrickMatrix holds Rn in ElementMatrix, and the methods are not laid out in numeric
 * order.
 */
using UnityEngine;
public partial class LevelSettings {
	/// <summary>
	/// Both matrices cover all 64 cells. In the top four rows the pieces sit in columns 0, 1, 6 and
	/// 7, and the sth cells appear only in rows 4 to 7.
	/// </summary>
	public void Level540()
	{
		Width = 8;
		Height = 8;
		// SpawnSet is replaced outright by a new array, while the condition and restriction below
		// are passed to Add on existing members.
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30120, 755, 1002}));
		Restrictions.Add(new MovesRestriction(28));
		// Every method in this file passes the same three arguments, pas, 150 and 200, to
		// DefineStars.
		DefineStars(pas, 150, 200);
		// The explicit [8,8] size must match the initializer exactly, eight rows of eight entries,
		// or the compiler rejects it. It also agrees with Height and then Width set above.
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	act,	act,	act },
			{act,	act,	act,	act,	act,	act,	act,	act },
			{act,	act,	act,	act,	act,	act,	act,	act },
			{act,	act,	act,	act,	act,	act,	act,	act },
			{sth,	sth,	act,	act,	act,	act,	sth,	sth },
			{sth,	act,	act,	act,	act,	act,	act,	sth },
			{sth,	act,	act,	sth,	sth,	act,	act,	sth },
			{sth,	act,	act,	act,	act,	act,	act,	sth } 
		};
		
		ElementMatrix = new int[8,8]{
			{Ve,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Ve	},
			{Ve,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Ve	},
			{Ve,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Ve	},
			{Ve,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Ve	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Ve,		Fl,		Ve,		Ve,		Fl,		Ve,		Rn	},
			{Rn,	Ve,		Fl,		Rn,		Rn,		Fl,		Ve,		Rn	},
			{Rn,	Ve,		Ve,		Ve,		Ve,		Ve,		Ve,		Rn	} 
		};
	}
	
	/// <summary>
	/// Height 7 and Width 8 give new int[7,8] below. The first dimension is the row count, so
	/// writing [8,7] would not compile against these seven-row initializers.
	/// </summary>
	public void Level562()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Ye, Re, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30120, 180040, 905, 903}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		// Each row reads the same from both ends. hay fills columns 0, 1, 6 and 7 of rows 2 to 4,
		// plus columns 2 to 5 of the last row.
		BrickMatrix = new int[7,8]{
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{hay,	hay,	act,	act,	act,	act,	hay,	hay	},
			{hay,	hay,	act,	act,	act,	act,	hay,	hay	},
			{hay,	hay,	act,	act,	act,	act,	hay,	hay	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{sth,	sth,	hay,	hay,	hay,	hay,	sth,	sth	}
		};
		
		// The Fl and Sh pieces occupy only columns 2 to 5 of rows 3 to 6. The Fl in the last row
		// lies on the hay cells there.
		ElementMatrix = new int[7,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn 	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn 	},
			{Rn,	Rn,		Fl,		Fl,		Fl,		Fl,		Rn,		Rn 	},
			{Rn,	Rn,		Fl,		Fl,		Fl,		Fl,		Rn,		Rn 	},
			{Rn,	Rn,		Sh,		Sh,		Sh,		Sh,		Rn,		Rn 	},
			{Rn,	Rn,		Fl,		Fl,		Fl,		Fl,		Rn,		Rn 	}
		};
	}
	
	/// <summary>
	/// This is one of three methods here that also cap a color through MaxCountElementsOnField.
	/// Here Ro, one of five SpawnSet entries, is limited to 2.
	/// </summary>
	public void Level556()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Ma, Gr, Ro };
		MaxCountElementsOnField.Add(Ro, 2);
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {1101, 1105}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);
		// The lower five rows are actF except for act at columns 2, 4 and 6 of row 5. Column 7 of
		// rows 0 to 2 and column 0 of rows 4 to 7 are sth.
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	act,	act,	act,	act,	act,	act,	sth	},
			{actF,	actF,	actF,	actF,	actF,	actF,	actF,	actF   },
			{sth,	actF,	actF,	actF,	actF,	actF,	actF,	actF   },
			{sth,	actF,	act,	actF,	act,	actF,	act,	actF   },
			{sth,	actF,	actF,	actF,	actF,	actF,	actF,	actF   },
			{sth,	actF,	actF,	actF,	actF,	actF,	actF,	actF   }
		};
		
		// Gr and Ye alternate along each row and column of the lower block. The exception is row
		// 5, where Ro takes the same three cells that are act in BrickMatrix.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Gr,	Ye,		Gr,		Ye,		Gr,		Ye,		Gr,		Ye	},
			{Rn,	Gr,		Ye,		Gr,		Ye,		Gr,		Ye,		Gr	},
			{Rn,	Ye,		Ro,		Ye,		Ro,		Ye,		Ro,		Ye	},
			{Rn,	Gr,		Ye,		Gr,		Ye,		Gr,		Ye,		Gr	},
			{Rn,	Ye,		Gr,		Ye,		Gr,		Ye,		Gr,		Ye	} 
		};
	}
	
	public void Level565()
	{
		Width = 8;
		Height = 6;
		SpawnSet = new int[] { Ye, Or, Re, Gr, BGr, BOr };
		// ChancesOfAppearing has one entry per SpawnSet color, six in all, and its values sum to
		// 100 (4 × 20 + 2 × 10). The last two positions, BGr and BOr, hold 10 each against 20 for
		// the first four.
		ChancesOfAppearing = new int[]{ 20, 20, 20, 20, 10, 10 };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30120, 756, 751}));
		Restrictions.Add(new MovesRestriction(21));
		DefineStars(pas, 150, 200);
		// actF appears only in rows 3 to 5, and all four corner cells of the board are sth.
		BrickMatrix = new int[6,8]{
			{sth,	act,	act,	act,	act,	act,	act,	sth },
			{act,	act,	act,	act,	act,	act,	act,	act },
			{act,	act,	act,	act,	act,	act,	act,	act },
			{actF,	act,	act,	act,	act,	act,	act,	actF   },
			{actF,	act,	actF,	act,	act,	actF,	act,	actF   },
			{sth,	act,	actF,	actF,	actF,	actF,	act,	sth }
		};
		
		// Fl stands in columns 1 and 6 of rows 3 to 5 and in the centre columns 3 and 4 of rows 2
		// to 4. Every other cell is Rn.
		ElementMatrix = new int[6,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn 	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn 	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn 	},
			{Rn,	Fl,		Rn,		Fl,		Fl,		Rn,		Fl,		Rn 	},
			{Rn,	Fl,		Rn,		Fl,		Fl,		Rn,		Fl,		Rn 	},
			{Rn,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Rn 	}
		};
	}
	
	
	
	
	/// <summary>
	/// BrickMatrix splits this board in two. Columns 0 to 2 are act in every row, while columns 3
	/// to 7 hold only wbT and wbTGr, with wbTGr forming an inner block that spans rows 1 to 6.
	/// </summary>
	public void Level551()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {656, 653}));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	wbT,	wbT,	wbT,	wbT,	wbT	},
			{act,	act,	act,	wbT,	wbT,	wbTGr,	wbTGr,	wbT	},
			{act,	act,	act,	wbT,	wbTGr,	wbTGr,	wbTGr,	wbTGr	},
			{act,	act,	act,	wbT,	wbTGr,	wbTGr,	wbTGr,	wbTGr	},
			{act,	act,	act,	wbT,	wbTGr,	wbTGr,	wbTGr,	wbTGr	},
			{act,	act,	act,	wbT,	wbTGr,	wbTGr,	wbTGr,	wbTGr	},
			{act,	act,	act,	wbT,	wbT,	wbTGr,	wbTGr,	wbT	},
			{act,	act,	act,	wbT,	wbT,	wbT,	wbT,	wbT	} 
		};
		
		// Every cell is Rn, so only the bricks give this board its preset layout.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	
	
	
	
	
	
	public void Level561()
	{
		Width = 8;
		Height = 8;
		// This is one of two levels here that spawn only three colors.
		SpawnSet = new int[] { Ye, Re, Ma };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30020, 80020, 130020, 2004}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// wbT cells surround the two wbDA cells at [3,1] and [3,2] on the left. Single wbD cells
		// sit at [5,6] and [7,1].
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{wbT,	wbT,	wbT,	wbT,	act,	act,	act,	act	},
			{wbT,	wbDA,	wbDA,	wbT,	act,	act,	act,	act	},
			{wbT,	sth,	sth,	wbT,	act,	sth,	sth,	act	},
			{act,	act,	act,	act,	act,	act,	wbD,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	wbD,	act,	act,	act,	act,	act,	act	} 
		};
		
		// Sp is placed on exactly the two wbDA cells, a pairing every method in this file keeps.
		// The Fl at [5,1] and [7,6] share columns with the wbD cells at [7,1] and [5,6].
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Sp,		Sp,		Rn,		Rn,		He,		He,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Fl,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Fl,		Rn	} 
		};
	}
	
	/// <summary>
	/// Width 6 and Height 7 give [7,6] matrices: seven rows of six entries each.
	/// </summary>
	public void Level558()
	{
		Width = 6;
		Height = 7;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Bl };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {180020, 200040, 605, 603}));
		Restrictions.Add(new MovesRestriction(Or));
		DefineStars(pas, 150, 200);
		// grsS appears only at [1,0] and [1,5]. grs runs down columns 0, 1, 4 and 5 of rows 1 to
		// 5, and hay fills the centre of rows 2 to 4.
		BrickMatrix = new int[7,6]{
			{sth,	sth,	act,	act,	sth,	sth	},
			{grsS,	grs,	act,	act,	grs,	grsS	},
			{grs,	grs,	hay,	hay,	grs,	grs	},
			{grs,	grs,	hay,	hay,	grs,	grs	},
			{grs,	grs,	hay,	hay,	grs,	grs	},
			{grs,	grs,	act,	act,	grs,	grs	},
			{sth,	sth,	act,	act,	sth,	sth	}
		};
		
		// The Ff pairs in rows 1 and 5 sit directly above and below the hay block, with Sh in the
		// bottom centre.
		ElementMatrix = new int[7,6]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Ff,		Ff,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Ff,		Ff,		Rn,		Rn	},
			{Rn,	Rn,		Sh,		Sh,		Rn,		Rn	}
		};
	}
	
	public void Level552()
	{
		Width = 8;
		Height = 6;
		SpawnSet = new int[] { Ye, Or, Re, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {1051, 1055, 1053}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars(pas, 150, 200);
		// Only the two top corners use pas, the same constant passed first to DefineStars. grsF
		// wraps the central act columns on three sides.
		BrickMatrix = new int[6,8]{
			{pas,	sth,	act,	act,	act,	act,	sth,	pas	},
			{grsF,	grsF,	act,	act,	act,	act,	grsF,	grsF   },
			{grsF,	grsF,	act,	act,	act,	act,	grsF,	grsF   },
			{grsF,	grsF,	act,	act,	act,	act,	grsF,	grsF   },
			{grsF,	grsF,	grsF,	grsF,	grsF,	grsF,	grsF,	grsF   },
			{sth,	sth,	grsF,	grsF,	grsF,	grsF,	sth,	sth	}
		};
		
		// This element matrix is all Rn, like that of Level551.
		ElementMatrix = new int[6,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level555()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Gr, Bl };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {130020, 200020, 180020, 702}));
		Restrictions.Add(new MovesRestriction(23));
		DefineStars(pas, 150, 200);
		// The wbD cells at [5,3] and [5,4] sit directly above the hay pair in rows 6 and 7. wbT
		// fills columns 1 and 6 of rows 2 to 4, next to the wbDA cells at [3,0] and [3,7].
		BrickMatrix = new int[8,8]{
			{sth,	sth,	sth,	act,	act,	sth,	sth,	sth	},
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	},
			{sth,	wbT,	act,	act,	act,	act,	wbT,	sth	},
			{wbDA,	wbT,	act,	act,	act,	act,	wbT,	wbDA },
			{act,	wbT,	act,	act,	act,	act,	wbT,	act	},
			{sth,	act,	act,	wbD,	wbD,	act,	act,	sth	},
			{sth,	act,	act,	hay,	hay,	act,	act,	sth	},
			{sth,	sth,	act,	hay,	hay,	act,	sth,	sth	}
		};
		
		// The layout mirrors left to right. Sp sits on both wbDA cells, with Sh directly below
		// them at [4,0] and [4,7].
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Sp,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Sp	},
			{Sh,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Sh	},
			{Rn,	Fl,		Ff,		Rn,		Rn,		Ff,		Fl,		Rn	},
			{Rn,	FrB,	Rn,		Rn,		Rn,		Rn,		FrB,	Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level564()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Ma, Bl, Ro };
		MaxCountElementsOnField.Add(Ro, 2);
		// This is the only level here whose win condition is a RacoonCondition rather than a
		// FruitOrdersCondition. Its array names Ma and Bl, the two colors preset in the
		// lower-right block of ElementMatrix.
		VictoryConditions.Add(new RacoonCondition(new int[] {Ma, Bl}, 600));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(pas, 150, 200);
		// actSF appears only in columns 4 to 7 of row 3, the top edge of the actF block that fills
		// columns 3 to 7 of rows 3 to 7. The act staircase at the top left holds the only other
		// non-sth cells.
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	sth,	sth,	sth	},
			{act,	act,	act,	act,	sth,	sth,	sth,	sth	},
			{act,	act,	act,	sth,	sth,	sth,	sth,	sth	},
			{act,	act,	sth,	actF,	actSF,	actSF,	actSF,	actSF   },
			{act,	sth,	sth,	actF,	actF,	actF,	actF,	actF   },
			{sth,	sth,	sth,	actF,	actF,	actF,	actF,	actF   },
			{sth,	sth,	sth,	actF,	actF,	actF,	actF,	actF   },
			{sth,	sth,	sth,	actF,	actF,	actF,	actF,	actF   }
		};
		
		// Column 5 runs opposite to its neighbours: it holds Ma where the rest of the block holds
		// Bl, and Bl in row 5 where the rest holds Ma.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Bl,		Bl,		Ma,		Bl,		Bl	},
			{Rn,	Rn,		Rn,		Bl,		Bl,		Ma,		Bl,		Bl	},
			{Rn,	Rn,		Rn,		Ma,		Ma,		Bl,		Ma,		Ma	},
			{Rn,	Rn,		Rn,		Bl,		Bl,		Ma,		Bl,		Bl	},
			{Rn,	Rn,		Rn,		Bl,		Bl,		Ma,		Bl,		Bl	} 
		};
	}
	
	public void Level553()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Ma, Gr, Ro };
		// Ro is capped at 3 here, one more than in Level556 and Level564.
		MaxCountElementsOnField.Add(Ro, 3);
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {80020, 1001, 1004, 1005}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// The act cells fill the top-right and bottom-left 4×4 quarters, plus single cells on the
		// main diagonal of the other two quarters. actS marks [1,1], [4,0] and [4,1].
		BrickMatrix = new int[8,8]{
			{sth,	sth,	sth,	sth,	act,	act,	act,	act	},
			{sth,	actS,	sth,	sth,	act,	act,	act,	act	},
			{sth,	sth,	act,	sth,	act,	act,	act,	act	},
			{sth,	sth,	sth,	act,	act,	act,	act,	act	},
			{actS,	actS,	act,	act,	act,	sth,	sth,	sth   },
			{act,	act,	act,	act,	sth,	act,	sth,	sth   },
			{act,	act,	act,	act,	sth,	sth,	act,	sth   },
			{act,	act,	act,	act,	sth,	sth,	sth,	sth   }
		};
		
		// He pieces sit on four of the diagonal cells, [1,1], [2,2], [5,5] and [6,6], which leaves
		// [3,3] and [4,4] as Rn.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	He,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		He,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		He,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		He,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level563()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Gr, Bl };
		// The order array starts with Sh, the same constant that ElementMatrix places at [0,0].
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sh, 336, 335, 333}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// act cells form a diagonal band from the top left to the lower right, with actF on both
		// sides of it. hay takes the bottom-right 2×2 block.
		BrickMatrix = new int[8,8]{
			{act,	act,	actF,	actF,	sth,	sth,	sth,	sth	},
			{act,	act,	act,	actF,	actF,	sth,	sth,	sth	},
			{actF,	act,	act,	act,	actF,	actF,	sth,	sth	},
			{actF,	actF,	act,	act,	act,	actF,	actF,	sth	},
			{sth,	actF,	actF,	act,	act,	act,	actF,	actF	},
			{sth,	sth,	actF,	actF,	act,	act,	act,	actF	},
			{sth,	sth,	sth,	actF,	actF,	act,	hay,	hay	},
			{sth,	sth,	sth,	sth,	actF,	actF,	hay,	hay	}
		};
		
		ElementMatrix = new int[8,8]{
			{Sh,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level560()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30120, 1802, 506}));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		// Rows mirror left to right. Rows 0 to 2 narrow upward to the two cells at columns 3 and
		// 4.
		BrickMatrix = new int[8,8]{
			{sth,	sth,	sth,	act,	act,	sth,	sth,	sth	},
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	} 
		};
		
		// Or and Bl are preset in rows 5 to 7 in a pattern that mirrors about the middle. Bl
		// appears here although SpawnSet lists only Ye, Or, Re and Ma.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Rn	},
			{Rn,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Rn	},
			{Rn,	Ve,		Fl,		Fl,		Fl,		Fl,		Ve,		Rn	},
			{Ve,	Fl,		Or,		Bl,		Bl,		Or,		Fl,		Ve	},
			{Fl,	Bl,		Bl,		Or,		Or,		Bl,		Bl,		Fl	},
			{Rn,	Ve,		Or,		Bl,		Bl,		Or,		Ve,		Rn	} 
		};
	}
	
	public void Level554()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30060, 180040, 551}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// The hay block fills the centre cells [3,3] to [4,4]. The outline stays the same when
		// flipped either left to right or top to bottom.
		BrickMatrix = new int[8,8]{
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	sth,	act,	act,	act,	act,	sth,	act	},
			{act,	act,	act,	hay,	hay,	act,	act,	act   },
			{act,	act,	act,	hay,	hay,	act,	act,	act   },
			{act,	sth,	act,	act,	act,	act,	sth,	act   },
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	} 
		};
		
		// The Sh pieces at [1,1], [1,6], [6,1] and [6,6] share that double symmetry, while the Fl
		// groups in rows 3 and 4 mirror only left to right.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Sh,		Rn,		Rn,		Rn,		Rn,		Sh,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Fl,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Fl	},
			{Rn,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Sh,		Rn,		Rn,		Rn,		Rn,		Sh,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level559()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30160, 502, 501}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// grs forms four 2×2 blocks, at the top and bottom of the centre columns and at the left
		// and right of the middle rows, arranged like a plus sign.
		BrickMatrix = new int[8,8]{
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{sth,	act,	act,	grs,	grs,	act,	act,	sth	},
			{act,	act,	act,	grs,	grs,	act,	act,	act	},
			{grs,	grs,	act,	act,	act,	act,	grs,	grs	},
			{grs,	grs,	act,	act,	act,	act,	grs,	grs	},
			{act,	act,	act,	grs,	grs,	act,	act,	act	},
			{sth,	act,	act,	grs,	grs,	act,	act,	sth	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	} 
		};
		
		// Ve and Fl fill columns 3 and 4 in every row. The side grs blocks in rows 3 and 4 hold
		// Fl.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Ve,		Ve,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Fl,	Fl,		Rn,		Ve,		Ve,		Rn,		Fl,		Fl	},
			{Fl,	Fl,		Rn,		Ve,		Ve,		Rn,		Fl,		Fl	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Ve,		Ve,		Rn,		Rn,		Rn	} 
		};
	}
	
	public void Level557()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30080, 200040, 130080, 754}));
		Restrictions.Add(new MovesRestriction(23));
		DefineStars(pas, 150, 200);
		// wbDA appears eight times: at both ends of rows 3 and 4, at [6,1] and [6,6], and at [7,3]
		// and [7,4]. mud takes the centre of rows 4 and 5 and cells at the sides.
		BrickMatrix = new int[8,8]{
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{mud,	act,	act,	act,	act,	act,	act,	mud	},
			{wbT,	wbT,	act,	act,	act,	act,	wbT,	wbT	},
			{wbDA,	wbT,	act,	act,	act,	act,	wbT,	wbDA},
			{wbDA,	wbT,	act,	mud,	mud,	act,	wbT,	wbDA },
			{sth,	wbT,	wbT,	mud,	mud,	wbT,	wbT,	sth	},
			{act,	wbDA,	mud,	wbT,	wbT,	mud,	wbDA,	act	},
			{sth,	act,	sth,	wbDA,	wbDA,	sth,	act,	sth	} 
		};
		
		// Each of the eight wbDA cells holds Sp, and the four Fl in the centre lie on the mud
		// block.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Fl,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Fl	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Sp,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Sp	},
			{Sp,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Sp   },
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn   },
			{Ff,	Sp,		Fl,		Rn,		Rn,		Fl,		Sp,		Ff   },
			{Rn,	Ff,		Rn,		Sp,		Sp,		Rn,		Ff,		Rn   } 
		};
	}
	
	public void Level567()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {200020, 30240, 1005, 1003}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		// The lower rows split into a mud triangle on the left and a grs triangle on the right
		// that meet along a diagonal. actS sits at both ends of row 1.
		BrickMatrix = new int[7,8]{
			{sth,	sth,	act,	act,	act,	act,	sth,	sth	},
			{actS,	act,	act,	act,	act,	act,	act,	actS},
			{mud,	act,	act,	act,	act,	act,	act,	grs	},
			{mud,	mud,	act,	act,	act,	act,	grs,	grs	},
			{mud,	mud,	mud,	act,	act,	grs,	grs,	grs	},
			{mud,	mud,	mud,	mud,	grs,	grs,	grs,	grs	},
			{sth,	act,	mud,	mud,	grs,	grs,	act,	sth	}
		};
		
		// Fl sits on exactly the mud and grs cells of BrickMatrix, and the two Ff sit on the act
		// cells of the bottom row.
		ElementMatrix = new int[7,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Fl,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Fl	},
			{Fl,	Fl,		Rn,		Rn,		Rn,		Rn,		Fl,		Fl	},
			{Fl,	Fl,		Fl,		Rn,		Rn,		Fl,		Fl,		Fl	},
			{Fl,	Fl,		Fl,		Fl,		Fl,		Fl,		Fl,		Fl	},
			{Rn,	Ff,		Fl,		Fl,		Fl,		Fl,		Ff,		Rn	}
		};
	}
	
	/// <summary>
	/// Width 6 and Height 8 give [8,6] matrices, taller than they are wide.
	/// </summary>
	public void Level570()
	{
		Width = 6;
		Height = 8;
		SpawnSet = new int[] { Ye, Or, Re, Bl };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {30140, 180040, 952, 956}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// hay rings the top four rows and grs the bottom four, each around a block of act cells.
		BrickMatrix = new int[8,6]{
			{hay,	hay,	hay,	hay,	hay,	hay	},
			{hay,	act,	act,	act,	act,	hay	},
			{hay,	act,	act,	act,	act,	hay	},
			{hay,	hay,	act,	act,	hay,	hay	},
			{grs,	grs,	act,	act,	grs,	grs	},
			{grs,	act,	act,	act,	act,	grs	},
			{grs,	act,	act,	act,	act,	grs	},
			{grs,	grs,	grs,	grs,	grs,	grs	}
		};
		
		// Fl lies on every grs cell, and the four Sh pieces lie on the act cells just inside them
		// at [5,1], [5,4], [6,1] and [6,4].
		ElementMatrix = new int[8,6]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn	},
			{Fl,	Fl,		Rn,		Rn,		Fl,		Fl	},
			{Fl,	Sh,		Rn,		Rn,		Sh,		Fl	},
			{Fl,	Sh,		Rn,		Rn,		Sh,		Fl	},
			{Fl,	Fl,		Fl,		Fl,		Fl,		Fl	}
		};
	}
	
	public void Level569()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Gr };
		// The order array begins with Sp, and ElementMatrix places a single Sp, on the only wbDA
		// cell at [5,5].
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {Sp, 80010, 332, 995}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// wbD cells stand alone at [1,6] and [4,0]. The wbT ring around [5,5] is open at [4,6],
		// which is act.
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	wbD,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{wbD,	act,	act,	act,	wbT,	wbT,	act,	act	},
			{act,	act,	act,	act,	wbT,	wbDA,	wbT,	act	},
			{act,	act,	act,	act,	wbT,	wbT,	wbT,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	}
		};
		
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Ve,		He,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Ve,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Ve	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Ve,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Sp,		Rn,		Rn	},
			{Rn,	He,		Ve,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Ve,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	}
		};
	}
	
	public void Level568()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {10020, 92, 30140, 703}));
		Restrictions.Add(new MovesRestriction(Ye));
		DefineStars(pas, 150, 200);
		// Every brick is act, so this board differs from a plain one only through ElementMatrix.
		BrickMatrix = new int[8,8]{
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	}
		};
		
		// Fl fills columns 3 and 4 from row 1 to row 7, capped by Sn2 in row 0. Sn2 with Ve
		// directly above fills both bottom corners.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Sn2,	Sn2,	Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Fl,		Fl,		Rn,		Rn,		Rn	},
			{Ve,	Ve,		Rn,		Fl,		Fl,		Rn,		Ve,		Ve	},
			{Sn2,	Sn2,	Rn,		Fl,		Fl,		Rn,		Sn2,	Sn2	} 
		};
	}
	
	public void Level571()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[] { Ye, Re, Ma, Gr };
		VictoryConditions.Add(new FruitOrdersCondition(new int[] {180040, 951, 254, 955}));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		// snoS appears only in the top two rows, on the cells there that are not sth. hay fills
		// both bottom corners as 2×2 blocks.
		BrickMatrix = new int[8,8]{
			{sth,	sth,	sth,	snoS,	snoS,	sth,	sth,	sth	},
			{sth,	sth,	snoS,	snoS,	snoS,	snoS,	sth,	sth	},
			{sth,	act,	act,	act,	act,	act,	act,	sth	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{act,	act,	act,	act,	act,	act,	act,	act	},
			{hay,	hay,	act,	act,	act,	act,	hay,	hay	},
			{hay,	hay,	act,	act,	act,	act,	hay,	hay	}
		};
		
		// The four Sh pieces sit in row 2 at columns 1, 3, 4 and 6, the first row below the snoS
		// cells.
		ElementMatrix = new int[8,8]{
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Sh,		Rn,		Sh,		Sh,		Rn,		Sh,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	},
			{Rn,	Rn,		Rn,		Rn,		Rn,		Rn,		Rn,		Rn	} 
		};
	}
}
