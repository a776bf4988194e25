/*
 * Fills in the settings of one level per method. Each LevelN method sets Width, Height and
 * SpawnSet, adds a FruitOrdersCondition or RacoonCondition to VictoryConditions and a
 * MovesRestriction to Restrictions, calls DefineStars, and then assigns a BrickMatrix and an
 * ElementMatrix whose literals have Height rows of Width entries. The methods share no local state
 * and write only to members of LevelSettings. Plain assignments replace earlier values, but the
 * Add calls extend VictoryConditions, Restrictions and Intros, so whatever those collections
 * already hold stays in them. Level57 also sets IgnoreOnPopulate, queues two IntroData entries
 * built from GamePosition highlight lists, and calls DisableOnStartBoosters. The methods appear
 * out of numeric order, and each stands alone, so moving them within the file changes nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

public partial class LevelSettings {
  
  /// <summary>
  /// Level49 makes rows 3 and 4 of the brick layout grs across the full width, which leaves three
  /// rows of act cells above them and three below; every ElementMatrix entry is Rn.
  /// </summary>
  public void Level49() {
    // Width must equal the number of entries in each matrix row below, and Height must equal the
    // number of rows; here both literals are 8 by 8.
    Width = 8;
    Height = 8;

    // Eg is in this SpawnSet, as it is in Level59 and Level65, which are the other methods whose
    // orders include 80020.
    SpawnSet = new [] { Gr, Ye, Bl, Re, Eg };

    // The orders are plain ints and reach the condition in the order written, so editing or
    // reordering an entry changes only what FruitOrdersCondition receives.
    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      80020,
      601, // magenta frukt
      603, // yellow frukt
      602 // blue frukt
    })); 
    
    Restrictions.Add(new MovesRestriction(25));

    // Every level in this file passes pas, 150 and 200 here, so changing these thresholds for all
    // levels means editing each method.
    DefineStars(LevelSettings.pas, 150, 200);

    // In a C# rectangular array literal, each braced line is one value of the first index, so
    // BrickMatrix[r, c] is line r, entry c, counting from zero at the top.
    BrickMatrix = new [,] {
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
      { grs, grs, grs, grs, grs, grs, grs, grs }, 
      { grs, grs, grs, grs, grs, grs, grs, grs },
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
    };
    // ElementMatrix has the same shape as BrickMatrix, so the element at [r, c] pairs with the
    // brick at [r, c]; here all 64 entries are Rn.
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  /// <summary>
  /// Level50 puts sth at the corner cells of rows 0 and 7 and a 2-by-2 sth block at rows 3-4,
  /// columns 3-4, with grs cells along the side columns of rows 1-2 and 5-6; ElementMatrix is all
  /// Rn.
  /// </summary>
  public void Level50() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Gr, Bl, Ma, Ye };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      501,
      704, // zelen frukt
      705, // magenta frukt
      502
    })); 
    
    Restrictions.Add(new MovesRestriction(LevelSettings.Or));

    DefineStars(LevelSettings.pas, 150, 200);

    BrickMatrix = new [,] {
      { sth, act, act, act, act, act, act, sth },
      { grs, grs, act, act, act, act, grs, grs },
      { grs, grs, act, act, act, act, grs, grs },
      { act, act, act, sth, sth, act, act, act },
      { act, act, act, sth, sth, act, act, act },
      { grs, act, act, act, act, act, grs, grs },
      { grs, act, act, act, act, act, grs, grs },
      { sth, sth, act, act, act, act, sth, sth },
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  /// <summary>
  /// Level51 fills rows 3, 4 and 7 with grs across the full width and puts sth pairs on the edges
  /// of rows 1, 2, 5 and 6.
  /// </summary>
  public void Level51() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Gr, Bl, Re, Ma, Ye, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30040, // magenta frukt
      503,
      505,// blue frukt
      502
    })); 
    
    // The move limit here is a literal 30.
    Restrictions.Add(new MovesRestriction(30));

    DefineStars(pas, 150, 200);
    
    // Row 5 leaves act only in columns 2 to 5, between its sth pairs, and those are exactly the
    // cells where ElementMatrix puts its four Fl entries.
    BrickMatrix = new [,] {
      { act, act, act, act, act, act, act, act },
      { sth, act, act, act, act, act, act, sth },
      { sth, sth, act, act, act, act, sth, sth },
      { grs, grs, grs, grs, grs, grs, grs, grs },
      { grs, grs, grs, grs, grs, grs, grs, grs },
      { sth, sth, act, act, act, act, sth, sth },
      { sth, grs, grs, grs, grs, grs, grs, sth },
      { grs, grs, grs, grs, grs, grs, grs, grs },
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Fl, Fl, Fl, Fl, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level52 places eight Fl entries, each on an act brick: pairs at columns 3-4 of rows 1 and 7,
  /// and single cells at columns 1 and 6 of rows 4 and 5.
  /// </summary>
  public void Level52() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Gr, Ye, Bl, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30080,// green frukt
      303, 
      305,// yellow frukt
      302
    })); 
    
    Restrictions.Add(new MovesRestriction(28));

    DefineStars(pas, 150, 200);
    
    // The blank line inside this literal is only whitespace, so the array still has eight rows.
    // The actF row is index 6, just before the row 7 Fl pair, and pas sits at row 2, columns 3-4
    // and at the edges of rows 4 and 5.
    BrickMatrix = new [,] {
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
      { act, act, act, pas, pas, act, act, act },
      { act, act, act, act, act, act, act, act },
      { pas, act, act, act, act, act, act, pas },
      { pas, act, act, act, act, act, act, pas },

      { act, act, act, actF, actF, act, act, act },
      { act, act, act, act, act, act, act, act },
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
      { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
    };
  }
  
  /// <summary>
  /// Level53 arranges grs as a diamond-shaped ring around a 2-by-2 act centre at rows 3-4, columns
  /// 3-4, and ElementMatrix puts its four Fl entries on exactly that centre.
  /// </summary>
  public void Level53() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Gr, Ye, Bl, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30040,
      204, 
      205, // magenta frukt
      202
    })); 
    
    Restrictions.Add(new MovesRestriction(Bl));

    DefineStars(pas, 150, 200);

    // As in Level52, the blank line between rows 3 and 4 does not add a row; the literal still has
    // eight.
    BrickMatrix = new [,] {
      { act, act, act, act, act, act, act, act },
      { act, act, act, grs, grs, act, act, act },
      { act, act, grs, grs, grs, grs, act, act },
      { act, grs, grs, act, act, grs, grs, act },

      { act, grs, grs, act, act, grs, grs, act },
      { act, act, grs, grs, grs, grs, act, act },
      { act, act, act, grs, grs, act, act, act },
      { act, act, act, act, act, act, act, act },
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level54 borders all four edges with grs, except for act gaps at columns 3-4 in the first and
  /// last rows. The Fl entries at columns 3-4 of rows 2 to 5 line up with those gaps.
  /// </summary>
  public void Level54() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Gr, Bl, Re, Ma, Ye, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30080,// green frukt
      224,
      225 // magenta frukt
    })); 
    
    // The move limit here is a literal 20.
    Restrictions.Add(new MovesRestriction(20));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { grs, grs, grs, act, act, grs, grs, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, act, act, act, act, act, act, grs },
      { grs, grs, grs, act, act, grs, grs, grs },
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level55 uses RacoonCondition instead of FruitOrdersCondition. It receives four of the spawn
  /// values plus 176, and Re and Bl are in SpawnSet but not in the condition's list.
  /// </summary>
  public void Level55() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Gr, Ye, Bl, Ma, Or };

    VictoryConditions.Add(new RacoonCondition(new [] {
      Gr,
      Ma,
      Ye,
      Or
    }, 176)); 

    Restrictions.Add(new MovesRestriction(24));

    DefineStars(pas, 150, 200);
    
    // Columns 0-1 and 6-7 are grs in every row, so only the middle four columns hold act or pas.
    // The pas pairs alternate between columns 4-5 (rows 0 and 5) and columns 2-3 (rows 2 and 7).
    BrickMatrix = new [,] {
      { grs, grs, act, act, pas, pas, grs, grs },
      { grs, grs, act, act, act, act, grs, grs },
      { grs, grs, pas, pas, act, act, grs, grs },
      { grs, grs, act, act, act, act, grs, grs },
      { grs, grs, act, act, act, act, grs, grs },
      { grs, grs, act, act, pas, pas, grs, grs },
      { grs, grs, act, act, act, act, grs, grs },
      { grs, grs, pas, pas, act, act, grs, grs }
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  /// <summary>
  /// Level57 is the only method here that sets IgnoreOnPopulate, adds Intros and calls
  /// DisableOnStartBoosters. It also writes fixed Gr, Or, Ma, Re and Ye entries into ElementMatrix
  /// instead of leaving Rn.
  /// </summary>
  public void Level57() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Gr, Ma, Or };
    // Ye is absent from SpawnSet and is listed here, yet ElementMatrix writes Ye explicitly at row
    // 3, columns 1, 3 and 4.
    IgnoreOnPopulate = new [] { Ye };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      202,
      201,
      206,
      204
    })); 
    
    Restrictions.Add(new MovesRestriction(20));

    DefineStars(pas, 150, 200);

    // The tab characters in these rows are only whitespace, and each row still has eight entries.
    // From row 5 down, pas lines the edges and widens to three cells per side in the last row.
    BrickMatrix = new [,] {
      { act, act, act, act, act, act, act, act },
      { act, act, act, act, act, act, act, act },
      { act, sth,	act,	act,	act,	act,	sth,	act 	},
      { act, act,	act,	act,	act,	act,	act,	act 	},
      { act, act,	act,	act,	act,	act,	act,	act 	},
      { pas, act,	act,	act,	act,	act,	act,	pas 	},
      { pas, act,	act,	act,	act,	act,	act,	pas 	},
      { pas, pas,	pas,	act,	act,	pas,	pas,	pas 	},
    };
    // Non-Rn entries run down column 5 from row 0 to row 6 and along rows 3 and 4, crossing the Ve
    // cells at columns 3-4 of rows 2 and 4.
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Gr, Rn, Rn },
      { Rn, Rn, Rn, Or, Rn, Or, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Ma, Rn, Rn },
      { Gr, Ye, Or, Ye, Ye, Ma, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Re, Ma, Gr },
      { Rn, Rn, Rn, Rn, Rn, Or, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Gr, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };

    // The four positions are kept in their own list because both intros reuse them, each one
    // combining them with a different range.
    List<GamePosition> positions;
    List<GamePosition> positionsToHighLight;

    positions = new List<GamePosition> {
      new GamePosition(3, 3),
      new GamePosition(3, 5),
      new GamePosition(4, 3),
      new GamePosition(4, 5)
    };

    // This one list is refilled for each intro, which works only because each IntroData receives
    // its own array copy.
    positionsToHighLight = new List<GamePosition>();
    // The first highlight set is the RangeToArray(5,3,6,5) cells followed by the four shared
    // positions; AddRange only appends, so a cell that appears in both is kept twice.
    positionsToHighLight.AddRange(GamePosition.RangeToArray(5,3,6,5));
    positionsToHighLight.AddRange(positions);

    // ToArray copies the list's current contents into a new array, so this IntroData keeps the
    // first highlight set. Its focus, GamePosition(5,3), is the first corner of the range added
    // above.
    Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro36), new GamePosition(5,3), true, positionsToHighLight.ToArray(), HelperPosition.Bottom));
    
    
    
    // Clearing does not affect the first intro, which holds its own copied array; passing the list
    // itself would let this reuse change that intro's highlights.
    positionsToHighLight.Clear();
    positionsToHighLight.AddRange(positions);
    // The second set is the shared positions first and then the range from (1,4) to (4,4), the
    // reverse of the order used for the first set.
    positionsToHighLight.AddRange(GamePosition.RangeToArray(1,4,4,4));

    // This intro is added after the first, so Intros holds Intro36 before Intro37. Its focus,
    // GamePosition(1,4), is the first corner of the range just added.
    Intros.Add(new IntroData(IntroType.Normal, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro37), new GamePosition(1,4), true, positionsToHighLight.ToArray(), HelperPosition.Bottom));
    
    // DisableOnStartBoosters runs after every other setting for this level has been made.
    DisableOnStartBoosters();
  }

  /// <summary>
  /// Level56 runs grsF down columns 3 and 4 for the full height, splitting the act cells into left
  /// and right halves, and puts pas in columns 0 and 7 of rows 0-1 and 6-7; ElementMatrix is all
  /// Rn.
  /// </summary>
  public void Level56() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Gr, Ye, Bl, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      401,
      405,
      406,
      402
    })); 

    Restrictions.Add(new MovesRestriction(21));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { pas,		act,		act,		grsF,		grsF,		act,		act,		pas 		},
      { pas,		act,		act,		grsF,		grsF,		act,		act,		pas 		},
      { act,		act,		act,		grsF,		grsF,		act,		act,		act 		},
      { act,		act,		act,		grsF,		grsF,		act,		act,		act 		},
      { act,		act,		act,		grsF,		grsF,		act,		act,		act 		},
      { act,		act,		act,		grsF,		grsF,		act,		act,		act 		},
      { pas,		act,		act,		grsF,		grsF,		act,		act,		pas 		},
      { pas,		act,		act,		grsF,		grsF,		act,		act,		pas 		},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level62 frames columns 0 and 7 with pas in every row and widens the frame to columns 1 and 6
  /// in the first and last rows. The four Ve entries sit on act cells at row 2, columns 3-4, and
  /// row 5, columns 1 and 6.
  /// </summary>
  public void Level62() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Gr, Ye, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      402,
      405,
      404
    })); 
    
    Restrictions.Add(new MovesRestriction(Or));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		act,		act,		act,		act,		act,		act,		pas 		},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level70 builds grs as a stepped shape widening from two cells in row 4 to the full width in
  /// row 7. It puts sth at columns 0 and 7 of rows 3-4 and a pas pair at row 0, columns 3-4, and
  /// ElementMatrix adds Ve at row 2, columns 2 and 5.
  /// </summary>
  public void Level70() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Gr, Ye, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      402,
      703,
      704
    })); 
    
    // The move limit here is a literal 26.
    Restrictions.Add(new MovesRestriction(26));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { act, 		act,		act,		pas,		pas,		act,		act,		act		 	},
      { act, 		act,		act,		act,		act,		act,		act,		act 		},
      { act, 		act,		act,		act,		act,		act,		act,		act 		},
      { sth, 		act,		act,		act,		act,		act,		act,		sth 		},
      { sth, 		act,		act,		grs,		grs,		act,		act,		sth 		},
      { act, 		act,		grs,		grs,		grs,		grs,		act,		act 		},
      { act, 		grs,		grs,		grs,		grs,		grs,		grs,		act 		},
      { grs, 		grs,		grs,		grs,		grs,		grs,		grs,		grs		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  

  /// <summary>
  /// Level64 is 8 wide but only 6 high, so both literals have six rows of eight entries, and Height
  /// has to change together with the row count of both matrices.
  /// </summary>
  public void Level64() {
    Width = 8;
    Height = 6;

    SpawnSet = new [] { Re, Gr, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30060,
      996,
      994
    })); 
    
    Restrictions.Add(new MovesRestriction(22));

    DefineStars(pas, 150, 200);

    // grsF lines columns 0 and 7 of rows 1-4 and columns 1-6 of row 5, and the Fl entries at row
    // 5, columns 0 and 7, sit on the two act corners left in that row.
    BrickMatrix = new [,] {
      { pas,		act,		act,		pas,		pas,		act,		act,		pas		 	},
      { grsF,		act,		act,		act,		act,		act,		act,		grsF		 },
      { grsF,		act,		act,		act,		act,		act,		act,		grsF		 },
      { grsF,		act,		act,		act,		act,		act,		act,		grsF		 },
      { grsF,		act,		act,		act,		act,		act,		act,		grsF		 },
      { act,		grsF,		grsF,		grsF,		grsF,		grsF,		grsF,		act		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Fl, Fl, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Fl, Rn, Rn, Rn, Rn, Fl, Rn },
      { Fl, Rn, Rn, Rn, Rn, Rn, Rn, Fl },
    };
  }

  
  /// <summary>
  /// Level68 scatters actF as single cells across rows 1 to 6 rather than in a block. Its two Ve
  /// entries, at row 2, column 5 and row 5, column 2, each sit on a plain act cell that has actF
  /// neighbours.
  /// </summary>
  public void Level68() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Ye, Re, Gr, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      302,
      605,
      601
    })); 
    
    // The move limit of 35 is the largest in this file and is shared only with Level67.
    Restrictions.Add(new MovesRestriction(35));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { act,		act,		act,		act,		act,		act,		act,		act 		},
      { act,		act,		act,		act,		act,		actF,		act,		act 		},
      { act,		act,		act,		actF,		actF,		act,		actF,		act 		},
      { act,		act,		actF,		act,		act,		actF,		act,		act 		},
      { act,		act,		actF,		act,		act,		actF,		act,		act 		},
      { act,		actF,		act,		actF,		actF,		act,		act,		act 		},
      { act,		act,		actF,		act,		act,		act,		act,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Ve, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Ve, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
    
  /// <summary>
  /// Level69 puts sth pairs at columns 1-2 and 5-6 of rows 3 and 5, bracketing row 4. ElementMatrix
  /// places Ve in that row at the same four columns, and pas sits at row 0, columns 3-4.
  /// </summary>
  public void Level69() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Ye, Gr, Ma, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      152,
      154, 
      156
    })); 
    
    Restrictions.Add(new MovesRestriction(Ye));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { act,		act,		act,		pas,		pas,		act,		act,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
      { act,		sth,		sth,		act,		act,		sth,		sth,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
      { act,		sth,		sth,		act,		act,		sth,		sth,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
      { act,		act,		act,		act,		act,		act,		act,		act 		},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Ve, Ve, Rn, Rn, Ve, Ve, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level66 is 6 by 6, so Width, Height and both literals use six entries in each dimension.
  /// RacoonCondition receives Gr, Or, Bl and 276, and Ye is in SpawnSet but not in that list.
  /// </summary>
  public void Level66() {
    Width = 6;
    Height = 6;

    SpawnSet = new [] { Bl, Ye, Gr, Or };

    VictoryConditions.Add(new RacoonCondition(new [] {
      Gr,
      Or,
      Bl
    }, 276)); 

    Restrictions.Add(new MovesRestriction(Bl));

    DefineStars(pas, 150, 200);

    // actF appears at six single cells: row 0, columns 2-3; row 3, columns 0 and 5; and row 5,
    // columns 1 and 4. ElementMatrix is all Rn.
    BrickMatrix = new [,] {
      { act,		act,		actF,		actF,		act,		act		 	},
      { act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act		 	},
      { actF,		act,		act,		act,		act,		actF	 	},
      { act,		act,		act,		act,		act,		act		 	},
      { act,		actF,		act,		act,		actF,		act		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  /// <summary>
  /// Level67 makes the first five rows grs except for a 2-by-2 act window at rows 2-3, columns 3-4,
  /// which holds the four Ve entries.
  /// </summary>
  public void Level67() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Ma, Ye, Gr, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30080, //Green frukt
      402,
      505,
      506 // blue frukt
    })); 
    
    Restrictions.Add(new MovesRestriction(35));

    DefineStars(pas, 150, 200);

    // Below the grs block, row 5 has sth at columns 2 and 5. The Fl entries fill the act cells at
    // row 5, columns 0-1 and 6-7, and at rows 6-7, columns 2 and 5.
    BrickMatrix = new [,] {
      { grs,		grs,		grs,		grs,		grs,		grs,		grs,		grs		 	},
      { grs,		grs,		grs,		grs,		grs,		grs,		grs,		grs			},
      { grs,		grs,		grs,		act,		act,		grs,		grs,		grs		 	},
      { grs,		grs,		grs,		act,		act,		grs,		grs,		grs		 	},
      { grs,		grs,		grs,		grs,		grs,		grs,		grs,		grs		 	},
      { act,		act,		sth,		act,		act,		sth,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Fl, Fl, Rn, Rn, Rn, Rn, Fl, Fl },
      { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
      { Rn, Rn, Fl, Rn, Rn, Fl, Rn, Rn },
    };
  }

  /// <summary>
  /// Level59 marks the four corners with pas. Row 4 has sth at columns 3-4 and Fl at the other six
  /// columns, all of which are act in BrickMatrix.
  /// </summary>
  public void Level59() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Bl, Re, Ye, Gr, Eg };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      30060,
      80020, 
      302,
      303
    })); 
    
    Restrictions.Add(new MovesRestriction(32));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { pas,		act,		act,		act,		act,		act,		act,		pas		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		sth,		sth,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { pas,		act,		act,		act,		act,		act,		act,		pas		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Fl, Fl, Fl, Rn, Rn, Fl, Fl, Fl },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }

  /// <summary>
  /// Level60 has a move limit of 18, the smallest in this file.
  /// </summary>
  public void Level60() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Re, Ye, Gr, Or, Ma };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      252,
      251,
      256,
      254
    })); 
    
    Restrictions.Add(new MovesRestriction(18));

    DefineStars(pas, 150, 200);

    // pas fills columns 0-1 and 6-7 of rows 0-3. grs covers the edges of row 4 and all of rows 5-7
    // except the act cells at row 6, columns 1 and 6, which hold the two Ve entries.
    BrickMatrix = new [,] {
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { grs,		grs,		act,		act,		act,		act,		grs,		grs		 	},
      { grs,		grs,		grs,		grs,		grs,		grs,		grs,		grs		 	},
      { grs,		act,		grs,		grs,		grs,		grs,		act,		grs		 	},
      { grs,		grs,		grs,		grs,		grs,		grs,		grs,		grs		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Ve, Rn, Rn, Rn, Rn, Ve, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  
  /// <summary>
  /// Level61 covers rows 5 and 7 entirely with actF, along with row 4, columns 2-5, and all of row
  /// 6 except columns 2 and 5. Those two cells stay act and carry the Ve entries.
  /// </summary>
  public void Level61() {
    Width = 8;
    Height = 8;

    SpawnSet = new [] { Ma, Re, Gr, Or };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      222,
      606,
      601
    })); 
    
    Restrictions.Add(new MovesRestriction(22));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		actF,		actF,		actF,		actF,		act,		act		 	},
      { actF,		actF,		actF,		actF,		actF,		actF,		actF,		actF		},
      { actF,		actF,		act,		actF,		actF,		act,		actF,		actF		},
      { actF,		actF,		actF,		actF,		actF,		actF,		actF,		actF		},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Ve, Rn, Rn, Ve, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  
  /// <summary>
  /// Level65 puts pas at columns 0 and 7 of rows 4-7 and widens it to columns 1 and 6 in rows 6-7;
  /// ElementMatrix adds a Ve pair at row 1, columns 3-4.
  /// </summary>
  public void Level65() {
    Width = 8;
    Height = 8;

    // Eg is in this SpawnSet alongside the 80020 order below, the same pairing used in Level49 and
    // Level59.
    SpawnSet = new [] { Re, Gr, Ye, Ma, Eg };

    VictoryConditions.Add(new FruitOrdersCondition(new [] {
      80020, //egg
      272,
      303
    })); 
    
    Restrictions.Add(new MovesRestriction(28));

    DefineStars(pas, 150, 200);

    BrickMatrix = new [,] {
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { act,		act,		act,		act,		act,		act,		act,		act		 	},
      { pas,		act,		act,		act,		act,		act,		act,		pas		 	},
      { pas,		act,		act,		act,		act,		act,		act,		pas		 	},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
      { pas,		pas,		act,		act,		act,		act,		pas,		pas		 	},
    };
    ElementMatrix = new [,] {
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Ve, Ve, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
      { Rn, Rn, Rn, Rn, Rn, Rn, Rn, Rn },
    };
  }
  
  
}
