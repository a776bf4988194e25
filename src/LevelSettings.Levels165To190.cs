/*
 * Configures individual puzzle boards for one part of LevelSettings. Each LevelNNN method works by
 * writing fields and collections on the instance, and none returns a value. Each one sets the
 * board size and the element codes that may spawn, in some levels with weights, per-code caps,
 * DirtyChance or RabbitEnabled. It then adds one victory condition and one MovesRestriction, calls
 * DefineStars, and fills two grids of the same shape, BrickMatrix and ElementMatrix. Nothing here
 * clears a collection or resets a field a method does not touch, so the result depends on what the
 * instance held before the call.
 */
using UnityEngine;

public partial class LevelSettings
{
	/// <summary>
	/// Places two Bl exactly on the two actF cells of row 3, at columns 2 and 5, and leaves every
	/// other ElementMatrix cell as Rn. The method never assigns ChancesOfAppearing, so that field
	/// keeps whatever it already held.
	/// </summary>
	public void Level170()
	{
		Width = 8;
		Height = 8;
		// SpawnSet lists the element codes this level may produce, four here, with no weight list
		// following.
		SpawnSet = new int[]
		{
			Bl, Or, Re, Gr
		};
		// Add appends to VictoryConditions without removing anything already there;
		// FruitOrdersCondition alone decides how the four values are read.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			602, 301, 306, 303
		}));
		Restrictions.Add(new MovesRestriction(10));
		// Every level in this file calls DefineStars with the same three arguments, pas, 150 and
		// 200.
		DefineStars(pas, 150, 200);
		// The outer braces form the first index of this C# rectangular array, so rows run in
		// source order: BrickMatrix[3, 2] is the first actF of the fourth listed row. GetLength(0)
		// is 8 to match Height and GetLength(1) is 8 to match Width.
		BrickMatrix = new int[,]
		{
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				sth, mud, mud, mud, mud, mud, mud, sth
			},
			{
				sth, sth, mud, mud, mud, mud, sth, sth
			},
			{
				sth, sth, actF, sth, sth, actF, sth, sth
			},
			{
				sth, sth, sth, grs, grs, sth, sth, sth
			},
			{
				sth, sth, grs, grs, grs, grs, sth, sth
			},
			{
				sth, grs, grs, grs, grs, grs, grs, sth
			},
			{
				grs, grs, grs, grs, grs, grs, grs, grs
			}
		};
		// ElementMatrix uses the same [row, column] indexing as BrickMatrix, so ElementMatrix[3,
		// 2] = Bl lies on BrickMatrix[3, 2] = actF.
		ElementMatrix = new int[,]
		{
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Bl,
				Rn,
				Rn,
				Bl,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			},
			{
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn,
				Rn
			}
		};
	}

	/// <summary>
	/// Surrounds a 2×2 block of grs at rows 3–4, columns 3–4 with a ring of actF cells.
	/// ElementMatrix puts Fl on the grs block and alternates Sn and Sn1 around the ring, and those
	/// two codes also make up half of SpawnSet.
	/// </summary>
	public void Level168()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Or, Gr, Sn, Sn1
		};
		// ChancesOfAppearing has as many entries as SpawnSet, four here.
		ChancesOfAppearing = new int[]
		{
			35,
			35,
			Ye,
			Ye
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30040,
			10010,
			856,
			551
		}));
		Restrictions.Add(new MovesRestriction(18));
		// Within this file, only this method, Level186 and Level190 set RabbitEnabled.
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, sth, sth, pas, pas, sth, sth, act
			},
			{
				act, act, sth, pas, pas, sth, act, act
			},
			{
				act, act, actF, actF, actF, actF, act, act
			},
			{
				act, act, actF, grs, grs, actF, act, act
			},
			{
				act, act, actF, grs, grs, actF, act, act
			},
			{
				act, act, actF, actF, actF, actF, act, act
			},
			{
				act, act, sth, sth, sth, sth, act, act
			},
			{
				act, sth, sth, sth, sth, sth, sth, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Sn, Sn1, Sn, Sn1, Rn, Rn
			},
			{
				Rn, Rn, Sn1, Fl, Fl, Sn, Rn, Rn
			},
			{
				Rn, Rn, Sn, Fl, Fl, Sn1, Rn, Rn
			},
			{
				Rn, Rn, Sn1, Sn, Sn1, Sn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Puts grsF at (2,2), (2,5), (5,2) and (5,5) on an otherwise all-mud board. ElementMatrix puts
	/// a Bl on each of those four cells and a Gs directly below each one, in rows 3 and 6.
	/// </summary>
	public void Level169()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Bl, Or, Re, Gr, Gs
		};
		// The weights add up to 25 + 24 + 24 + 24 + 3 = 100, and the smallest, 3, has the same
		// index as Gs in SpawnSet.
		ChancesOfAppearing = new int[]
		{
			25,
			24,
			24,
			24,
			3
		};
		// Uses RacoonCondition instead of fruit orders; it receives four of the five spawnable
		// codes, all but Gs, plus the value 321.
		VictoryConditions.Add(new RacoonCondition(new int[]
		{
			Bl,Gr, Or, Re
		}, 321));
		Restrictions.Add(new MovesRestriction(30));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				mud, mud, grsF, mud, mud, grsF, mud, mud
			},
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				mud, mud, grsF, mud, mud, grsF, mud, mud
			},
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Bl, Rn, Rn, Bl, Rn, Rn
			},
			{
				Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Bl, Rn, Rn, Bl, Rn, Rn
			},
			{
				Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Columns 0 and 7 are sth from row 2 down and frame a mud basin in rows 4–6. ElementMatrix
	/// seeds Gs in row 0 at columns 2 and 5, four Fl across columns 2–5 of row 3, and a Bl on each
	/// of the two grs cells of row 6.
	/// </summary>
	public void Level171()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Gr, Bl
		};
		// Three codes spawn and three order values are given.
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30040,
			83,
			501
		}));
		Restrictions.Add(new MovesRestriction(Ma));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				sth, act, act, act, act, act, act, sth
			},
			{
				sth, sth, act, act, act, act, sth, sth
			},
			{
				sth, mud, mud, mud, mud, mud, mud, sth
			},
			{
				sth, mud, mud, mud, mud, mud, mud, sth
			},
			{
				sth, mud, grs, mud, mud, grs, mud, sth
			},
			{
				sth, act, mud, act, act, mud, act, sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Gs, Rn, Rn, Gs, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Bl, Re, Re, Bl, Rn, Rn
			},
			{
				Rn, Re, Re, Gr, Gr, Re, Re, Rn
			}
		};
	}

	/// <summary>
	/// Row 6 is solid grsF, and ElementMatrix puts Bl on six of its eight cells, leaving columns 2
	/// and 5 as Rn. Row 7 below it holds Fl in every column, and two Ve sit in row 1 at columns 3
	/// and 4.
	/// </summary>
	public void Level165()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Or, Re, Gr, Gs
		};
		// 25 + 24 + 25 + 24 + 2 = 100, and the 2 shares its index with Gs.
		ChancesOfAppearing = new int[]
		{
			25,
			24,
			25,
			24,
			2
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30080,
			255,
			253,
			402
		}));
		Restrictions.Add(new MovesRestriction(35));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				mud, mud, mud, mud, mud, mud, mud, mud
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, sth, act, sth, sth, act, sth, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				grsF, grsF, grsF, grsF, grsF, grsF, grsF, grsF
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Bl, Bl, Rn, Bl, Bl, Rn, Bl, Bl
			},
			{
				Fl, Fl, Fl, Fl, Fl, Fl, Fl, Fl
			}
		};
	}

	/// <summary>
	/// The four actS cells are (3,3), (3,4), (5,2) and (5,5), and the four corners are sth.
	/// ElementMatrix fills the 2×2 centre at rows 3–4, columns 3–4 with Re. It also places six Fl:
	/// columns 0 and 7 of row 2, and columns 0, 3, 4 and 7 of row 5.
	/// </summary>
	public void Level184()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Or, Bl, Gr
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30060,
			33,
			255,
			252
		}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth, act, act, act, act, act, act, sth
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, sth, pas, pas, sth, act, act
			},
			{
				act, act, sth, actS, actS, sth, act, act
			},
			{
				act, act, sth, act, act, sth, act, act
			},
			{
				act, act, actS, act, act, actS, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				sth, act, act, act, act, act, act, sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl
			},
			{
				Rn, Rn, Rn, Re, Re, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Re, Re, Rn, Rn, Rn
			},
			{
				Fl, Rn, Rn, Fl, Fl, Rn, Rn, Fl
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// In rows 2–4, even columns hold mud or grs and odd columns act, and rows 5–7 are all act.
	/// ElementMatrix puts Fl on every even-column cell of rows 2–4, twelve in all, so each Fl rests
	/// on a mud or grs brick.
	/// </summary>
	public void Level182()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Or, Re, Bl
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30120,
			503,
			505,
			502
		}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				grs, sth, mud, sth, grs, sth, mud, sth
			},
			{
				sth, act, sth, act, sth, act, sth, act
			},
			{
				mud, act, grs, act, mud, act, grs, act
			},
			{
				mud, act, grs, act, mud, act, grs, act
			},
			{
				mud, act, grs, act, mud, act, grs, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Fl, Rn, Fl, Rn, Fl, Rn, Fl, Rn
			},
			{
				Fl, Rn, Fl, Rn, Fl, Rn, Fl, Rn
			},
			{
				Fl, Rn, Fl, Rn, Fl, Rn, Fl, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Six codes spawn with no weight list, and ElementMatrix is Rn in every cell. BrickMatrix puts
	/// a ring of grs around a cluster of sth in the centre, plus sth at (0,0), (1,0), (6,7) and
	/// (7,7).
	/// </summary>
	public void Level188()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Sn, Sn1, Ye, Re, Ma, Gr
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			10020,
			551,
			555
		}));
		Restrictions.Add(new MovesRestriction(34));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth, act, act, act, act, act, act, act
			},
			{
				sth, act, grs, grs, grs, act, act, act
			},
			{
				act, act, grs, sth, grs, grs, act, act
			},
			{
				act, act, grs, sth, sth, grs, act, act
			},
			{
				act, act, grs, sth, sth, grs, act, act
			},
			{
				act, act, grs, grs, sth, grs, act, act
			},
			{
				act, act, act, grs, grs, grs, act, sth
			},
			{
				act, act, act, act, act, act, act, sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// The smallest board in this file is 4 × 4, so both matrices have four rows of four.
	/// ElementMatrix puts Fl at (0,0) and Ve at (0,3). In the bottom row, BrickMatrix has grsF at
	/// (3,0) and mud at (3,3).
	/// </summary>
	public void Level189()
	{
		Width = 4;
		Height = 4;
		SpawnSet = new int[]
		{
			Or, Ma, Gr, Gs
		};
		// 33 + 33 + 33 + 1 = 100, and the 1 shares its index with Gs.
		ChancesOfAppearing = new int[]
		{
			33,
			33,
			33,
			1
		};
		// The Add call pairs the key Gs with the value 1, and Gs also has the smallest weight;
		// ElementMatrix places no Gs.
		MaxCountElementsOnField.Add(Gs, 1);
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30010,
			301,
			306,
			304
		}));
		Restrictions.Add(new MovesRestriction(10));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act
			},
			{
				act, act, act, act
			},
			{
				act, act, act, act
			},
			{
				grsF, act, act, mud
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Fl, Rn, Rn, Ve
			},
			{
				Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Rows 5 and 7 are all grs, while row 6 alternates sth at even columns with grs. Fl sits on
	/// the four act cells at the even columns of row 4.
	/// </summary>
	public void Level177()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Bl, Re
		};
		// Among the levels in this file, only Level177, Level179 and Level180 set DirtyChance.
		DirtyChance = 15;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30040,
			703,
			705,
			702
		}));
		Restrictions.Add(new MovesRestriction(24));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, sth, act, sth, act, sth, act, sth
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, sth, act, sth, act, sth, act, sth
			},
			{
				act, sth, act, sth, act, sth, act, sth
			},
			{
				grs, grs, grs, grs, grs, grs, grs, grs
			},
			{
				sth, grs, sth, grs, sth, grs, sth, grs
			},
			{
				grs, grs, grs, grs, grs, grs, grs, grs
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Fl, Rn, Fl, Rn, Fl, Rn, Fl, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Row r has sth at column r and mud at column r + 1, with pas to the right and act to the
	/// left. For example, row 3 reads act, act, act, sth, mud, pas, pas, pas.
	/// </summary>
	public void Level186()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Bl, Or, Re, Gr, Gs
		};
		// The cap of 2 for Gs equals the number already placed: ElementMatrix puts Gs at (3,2) and
		// (4,0), both on act cells.
		MaxCountElementsOnField.Add(Gs, 2);
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			211,
			216,
			213
		}));
		Restrictions.Add(new MovesRestriction(10));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth, mud, pas, pas, pas, pas, pas, pas
			},
			{
				act, sth, mud, pas, pas, pas, pas, pas
			},
			{
				act, act, sth, mud, pas, pas, pas, pas
			},
			{
				act, act, act, sth, mud, pas, pas, pas
			},
			{
				act, act, act, act, sth, mud, pas, pas
			},
			{
				act, act, act, act, act, sth, mud, pas
			},
			{
				act, act, act, act, act, act, sth, mud
			},
			{
				act, act, act, act, act, act, act, sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Gs, Rn, Rn, Rn, Rn, Rn
			},
			{
				Gs, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Rows 4–6 form a checkerboard of actF and grs, and ElementMatrix places Gr on exactly the grs
	/// cells of those rows. Row 3 has actF on odd columns and only Rn above.
	/// </summary>
	public void Level190()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Re, Ma, Or, Bl, Gr
		};
		MaxCountElementsOnField.Add(Gr, 8);
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			241,
			904,
			903
		}));
		Restrictions.Add(new MovesRestriction(Ye));
		RabbitEnabled = true;
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, actF, act, actF, act, actF, act, actF
			},
			{
				actF, grs, actF, grs, actF, grs, actF, grs
			},
			{
				grs, actF, grs, actF, grs, actF, grs, actF
			},
			{
				actF, grs, actF, grs, actF, grs, actF, grs
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Gr, Rn, Gr, Rn, Gr, Rn, Gr
			},
			{
				Gr, Rn, Gr, Rn, Gr, Rn, Gr, Rn
			},
			{
				Rn, Gr, Rn, Gr, Rn, Gr, Rn, Gr
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Even rows put sth on every other cell, with the columns flipping each time: even columns in
	/// rows 0 and 4, odd columns in rows 2 and 6. Odd rows are all act.
	/// </summary>
	public void Level178()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Or, Re, Gr
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30060,
			2001,
			2006,
			2003
		}));
		Restrictions.Add(new MovesRestriction(20));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth, act, sth, act, sth, act, sth, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, sth, act, sth, act, sth, act, sth
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				sth, act, sth, act, sth, act, sth, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, sth, act, sth, act, sth, act, sth
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		// All six Fl land on act cells, at (2,0), (2,4), (4,3), (4,7), (6,0) and (6,4).
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Fl, Rn, Rn, Rn, Fl
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Fl, Rn, Rn, Rn, Fl, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Rows 1, 3 and 5 carry grs across columns 2–5, and rows 2 and 4 put sth at columns 3 and 4
	/// between those bands. ElementMatrix is Rn in every cell.
	/// </summary>
	public void Level180()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Or, Ma, Gr, Bl
		};
		DirtyChance = 15;
		// The array {1, 6, 2} and the 270 are passed unchanged to RacoonCondition, which decides
		// what they count.
		VictoryConditions.Add(new RacoonCondition(new int[]
		{
			1,6,2
		}, 270));
		Restrictions.Add(new MovesRestriction(27));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth, act, act, act, act, act, act, sth
			},
			{
				sth, act, grs, grs, grs, grs, act, sth
			},
			{
				sth, act, act, sth, sth, act, act, sth
			},
			{
				act, act, grs, grs, grs, grs, act, act
			},
			{
				act, act, act, sth, sth, act, act, act
			},
			{
				act, act, grs, grs, grs, grs, act, act
			},
			{
				sth, act, act, act, act, act, act, sth
			},
			{
				sth, sth, sth, act, act, sth, sth, sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Six codes spawn without weights. Pairs of mud cells sit in rows 1–2, and actF cells sit in
	/// rows 4–5, with mud at both ends of row 5.
	/// </summary>
	public void Level181()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Re, Ma, Gr, Ye, Or, Gs
		};
		// The cap of 2 for Gs equals the two Gs already placed in the top corners, (0,0) and
		// (0,7).
		MaxCountElementsOnField.Add(Gs, 2);
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			311,
			314,
			313
		}));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, mud, mud, act, mud, mud, act, act
			},
			{
				act, act, mud, mud, act, mud, mud, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, actF, act, act, actF, act, act
			},
			{
				mud, actF, act, actF, actF, act, actF, mud
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		// The two Ve sit at (5,2) and (5,5), which are act cells between the actF cells of row 5.
		ElementMatrix = new int[,]
		{
			{
				Gs, Rn, Rn, Rn, Rn, Rn, Rn, Gs
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// A V-shaped band of sth, edged below by actS, separates the grs-heavy top from the all-act
	/// bottom rows 6–7.
	/// </summary>
	public void Level187()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Or, Re, Gr
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			502,
			505,
			506,
			501
		}));
		Restrictions.Add(new MovesRestriction(28));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				grsF, grsF, grs, grs, grs, grs, grsF, grsF
			},
			{
				grsF, grs, grs, sth, sth, grs, grs, grsF
			},
			{
				grs, grs, sth, sth, sth, sth, grs, grs
			},
			{
				grs, sth, sth, actS, actS, sth, sth, grs
			},
			{
				sth, sth, actS, act, act, actS, sth, sth
			},
			{
				actS, actS, act, act, act, act, actS, actS
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		// Bl lands on exactly the six grsF cells, (0,0), (0,1), (0,6), (0,7), (1,0) and (1,7), and
		// two Ve sit in row 6 at columns 2 and 5.
		ElementMatrix = new int[,]
		{
			{
				Bl, Bl, Rn, Rn, Rn, Rn, Bl, Bl
			},
			{
				Bl, Rn, Rn, Rn, Rn, Rn, Rn, Bl
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// Height is 6 here, so both matrices have six rows of eight columns.
	/// </summary>
	public void Level176()
	{
		Width = 8;
		Height = 6;
		SpawnSet = new int[]
		{
			Or, Re, Bl, Ye
		};
		// 32 + 32 + 32 + 4 = 100, and the 4 shares its index with Ye.
		ChancesOfAppearing = new int[]
		{
			32,32,32,4
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30120,
			602,
			603,
			606
		}));
		Restrictions.Add(new MovesRestriction(18));
		DefineStars(pas, 150, 200);
		// Columns 3 and 4 are mud in every row, and ElementMatrix fills exactly those twelve cells
		// (6 rows × 2) with Fl.
		BrickMatrix = new int[,]
		{
			{
				sth,grs,act,mud,mud,act,grs,sth
			},
			{
				sth,grs,act,mud,mud,act,grs,sth
			},
			{
				grs,grs,act,mud,mud,act,grs,grs
			},
			{
				grs,grs,act,mud,mud,act,grs,grs
			},
			{
				sth,grs,act,mud,mud,act,grs,sth
			},
			{
				sth,grs,act,mud,mud,act,grs,sth
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			},
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			},
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			},
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			},
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			},
			{
				Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn
			}
		};
	}

	/// <summary>
	/// Three Ve sit at (1,3), (4,2) and (7,3), all on act cells. Rows 2 and 5 are mostly sth and
	/// leave two act cells open in each.
	/// </summary>
	public void Level179()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Re, Gr,Gs
		};
		// 32 + 32 + 32 + 4 = 100, and the 4 shares its index with Gs.
		ChancesOfAppearing = new int[]
		{
			32,32,32,4
		};
		// Gs is capped at 3, but ElementMatrix places no Gs.
		MaxCountElementsOnField.Add(Gs, 3);
		// At 80, this is the largest DirtyChance set in this file; Level177 and Level180 use 15.
		DirtyChance = 80;
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			351,
			353,
			355
		}));
		Restrictions.Add(new MovesRestriction(26));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, act, act, act, act, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				sth, sth, act, sth, sth, sth, act, sth
			},
			{
				actS, act, act, act, actS, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			},
			{
				sth, act, sth, sth, sth, sth, act, sth
			},
			{
				act, act, act, actS, actS, act, act, act
			},
			{
				act, act, act, act, act, act, act, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn
			},
			{
				Rn, Rn, Rn, Ve, Rn, Rn, Rn, Rn
			}
		};
	}

	/// <summary>
	/// This is the only method here that puts Eg1 in SpawnSet. In rows 0–3, a left block of grs
	/// with sth inside sits beside mud in columns 5–6, edged by sth. Rows 4–7 are all act, and
	/// ElementMatrix is Rn in every cell.
	/// </summary>
	public void Level185()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Re, Bl, Gr, Eg1
		};
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			80100,
			403,
			405,
			402
		}));
		Restrictions.Add(new MovesRestriction(20));
        // This is also the only method here that adds to ExcludeBoosters, and it adds
        // BoosterType.CrackEggs.
        ExcludeBoosters.Add(BoosterType.CrackEggs);
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				sth,grs,grs,sth,mud,mud,mud, mud
			},
			{
				grs,grs,grs,grs,sth,mud,mud, sth
			},
			{
				grs,sth,sth, grs,sth,mud,mud, sth
			},
			{
				grs,sth,sth,grs,sth,mud,mud, sth
			},
			{
				act,act,act,act,act,act,act, act
			},
			{
				act,act,act,act,act,act,act, act
			},
			{
				act,act,act,act,act,act,act, act
			},
			{
				act,act,act,act,act,act,act, act
			}
		};
		ElementMatrix = new int[,]
		{
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			},
			{
				Rn,Rn,Rn,Rn,Rn,Rn,Rn, Rn
			}
		};
	}

	/// <summary>
	/// sth runs along the anti-diagonal at column 7 − r in row r, so row 2 has it at column 5.
	/// Above-left of it lie act and actF cells, and below-right lie act and mud.
	/// </summary>
	public void Level183()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new int[]
		{
			Ye, Or, Re, Gs
		};
		ChancesOfAppearing = new int[]
		{
			32,32,32,4
		};
		// The cap of 2 for Gs equals the two Gs placed in row 1, at columns 1 and 4.
		MaxCountElementsOnField.Add(Gs, 2);
		VictoryConditions.Add(new FruitOrdersCondition(new int[]
		{
			30040,
			512,
			1515,
			1513
		}));
		// At 45, this is the largest literal move count among the levels here.
		Restrictions.Add(new MovesRestriction(45));
		DefineStars(pas, 150, 200);
		BrickMatrix = new int[,]
		{
			{
				act, actF, actF, act, actF, actF, act, sth
			},
			{
				actF, act, actF, actF, act, actF, sth, mud
			},
			{
				actF, actF, act, actF, actF, sth, mud, act
			},
			{
				act, actF, actF, act, sth, mud, act, mud
			},
			{
				actF, act, actF, sth, mud, act, mud, act
			},
			{
				actF, actF, sth, mud, act, mud, act, act
			},
			{
				act, sth, mud, act, mud, act, mud, act
			},
			{
				sth, mud, act, mud, act, act, act, act
			}
		};
		// Bl, both Gs, Fl and one Ve at (3,3) fill the area above-left of the sth diagonal. Five
		// more Ve cluster in the bottom-right corner, at (5,7), (6,7) and (7,5)–(7,7).
		ElementMatrix = new int[,]
		{
			{
				Rn, Bl, Bl, Rn, Bl, Bl, Rn, Rn
			},
			{
				Bl, Gs, Bl, Bl, Gs, Bl, Rn, Rn
			},
			{
				Bl, Bl, Fl, Bl, Bl, Rn, Rn, Rn
			},
			{
				Fl, Bl, Bl, Ve, Rn, Rn, Rn, Rn
			},
			{
				Bl, Fl, Bl, Rn, Rn, Rn, Rn, Rn
			},
			{
				Bl, Bl, Rn, Rn, Rn, Rn, Rn, Ve
			},
			{
				Fl, Rn, Rn, Rn, Rn, Rn, Rn, Ve
			},
			{
				Rn, Rn, Rn, Rn, Rn, Ve, Ve, Ve
			}
		};
	}
}
