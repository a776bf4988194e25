/// <summary>
/// LevelSettings represents the attributes for current level such as grid size, fruits and orders generation, restrictions, levelcondition, obstacles etc.
/// </summary>
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

using System.Reflection;
using System.Linq;
	
	//dont forget to update SPECIAL CONSTANTS!!!
public partial class LevelSettings
{	
	/// <summary>
	/// Holds everything that defines one level of a grid game: brick and element layouts, spawnable
	/// elements, victory conditions, move limits, star thresholds, intros and boosters excluded at
	/// start. Layouts and conditions are written with the integer constants declared at the top, so
	/// every matrix cell or order entry is just one of these numbers. GetLevel turns a level number
	/// into a method name such as Level7, creates an empty instance and invokes that method on it
	/// through reflection so it fills the fields; Test() is the fallback. Some level methods read
	/// the current level from GameController and a one-shot flag from PPManager to decide whether
	/// to add intros.
	/// </summary>
	public const int NO_BRICK = -1;
    /// <summary>
    /// Brick codes placed in BrickMatrix. hayF, riv and log are all 0, so a cell holding any of
    /// them has the same value. pas (100) is also used by GetLevel as the debug test-level number.
    /// </summary>
    public const int pas = 100;
    public const int act = 101;
    public const int sth = 102;
    public const int mud = 103;
    public const int actF = 106;
    public const int grsF = 107;
    public const int mudF = 108;
    public const int hayF = 0;
    public const int grs = 109;
    public const int actS = 110;
    public const int grsS = 111;
    public const int mudS = 112;
    public const int wbT = 113;
    public const int wbD = 114;
    public const int wbDA = 115;
    public const int snoS = 116;
    public const int sno = 778;
    public const int actSF = 117;
    public const int wbDGr = 118;
    public const int wbDH = 119;
    public const int wbDAGr = 120;
    public const int wbDAWh = 121;
    public const int hayS = 122;
    public const int riv = 0;
    public const int log = 0;
    public const int wbTGr = 123;
    public const int wbTH = 124;
    public const int wbDMu=125;
    public const int wbTMu = 126;
    public const int hay = 127;
    
    /// <summary>
    /// Element codes used in ElementMatrix, SpawnSet and order lists. 000 and 00000 are plain
    /// decimal zero in C#, not octal, so Em, sReg, sBull, sSheepBlack, Bu, Br and Sb all equal 0
    /// and compare equal to each other.
    /// </summary>
    public const int Em = 000;
    public const int Rn = 999999;
    public const int sGr = 1;
    public const int sBl = 2;
    public const int sRe = 3;
    public const int sMa = 4;
    public const int sYe = 5;
    public const int sOr = 6;
    public const int sReg =00000;
    public const int sChicken = 80000;
    public const int sFlower = 30000;
    public const int sSnake = 10000;
    public const int sSpider = 130000;
    public const int sRocket = 150001;
    public const int sSheep = 180000;
    public const int sFirefly = 200000;
    public const int sShell = 220000;
    public const int sBull = 0;
    public const int sSheepBlack = 00000;
    /// <summary>
    /// Gr through Or are 11 to 16. Level methods also pass them where a plain number is expected;
    /// MovesRestriction(Gr), for example, receives 11.
    /// </summary>
    public const int Gr = 11;
    public const int Bl = 12;
    public const int Re = 13;
    public const int Ma = 14;
    public const int Ye = 15;
    public const int Or = 16;
    public const int Gs = 100011;
    public const int Hs = 190011;
    public const int Fs = 210010;
    public const int Fr = 60000;
    public const int Fl = 30012;
    public const int Eg1 = 80011;
    public const int Eg = 80012;
    public const int Sn2 = 10011;
    public const int Sn1 = 10012;
    public const int Sn = 10013;
    public const int Ve = 40002;
    public const int Tr = 50010;
    public const int SF = 60010;
    public const int Pa = 70010;
    public const int He = 110010;
    public const int Ff = 200010;
    public const int Se = 220010;
    public const int Bu = 00000;
    public const int Br = 00000;
    public const int Sb = 00000;



    public const int FrG = 170011;
    public const int FrB = 170012;
    public const int FrR = 170013;
    
    public const int BGr = 120011;
    public const int BBl = 120012;
    public const int BRe = 120013;
    public const int BMa = 120014;
    public const int BYe = 120015;
    public const int BOr = 120016;
    public const int Sp = 130010;
    public const int Ro = 150013;
    public const int Sh = 180010;
    public const int Dr = 1000000;

	/// <summary>
	/// Indexed [row, column]. In every level shown the first dimension has Height rows and the
	/// second has Width columns. Level3, for example, sets Width 6 and Height 8 and gives 8 rows of
	/// 6.
	/// </summary>
	public int[,] BrickMatrix;
	/// <summary>
	/// Same shape as BrickMatrix, cell for cell. In Level1 the cells lying over sth bricks hold Em,
	/// while the rest hold fixed elements or Rn.
	/// </summary>
	public int[,] ElementMatrix;
	public bool Error535;
	public int Width;
	public int Height;
	/// <summary>
	/// Level methods fill Intros while building the level. Level7 adds to PreplayIntros instead.
	/// </summary>
	public List<IntroData> Intros = new List<IntroData>();
	public List<IntroData> PreplayIntros = new List<IntroData>();

    public List<Teleport> Teleports = new List<Teleport>();
    public List<VictoryCondition> VictoryConditions;
    public List<GameRestriction> Restrictions;
    /// <summary>
    /// Element codes the level may generate. Every level method shown assigns it, and so does
    /// Test().
    /// </summary>
    public int[] SpawnSet;
    public int[] IgnoreOnPopulate;
    /// <summary>
    /// Read only by CheckSumOfChances. No level shown assigns it, so it stays null and that check
    /// does nothing.
    /// </summary>
    public int[] ChancesOfAppearing;

    /// <summary>
    /// Three score thresholds written by DefineStars at indices 0, 1 and 2. The array length is
    /// fixed at 3 by this initializer.
    /// </summary>
    public int[] StarsCondition = new int[3];
    public Dictionary<int, int> MaxCountElementsOnField = new Dictionary<int, int>();

    public int DirtyChance = 0;
    public List<GamePosition> Views = new List<GamePosition>();
    /// <summary>
    /// Boosters excluded when the level starts. DisableOnStartBoosters appends to this list.
    /// </summary>
    public List<BoosterType> ExcludeBoosters = new List<BoosterType>();
    public bool RabbitEnabled = false;
    public bool HeroModeEnabled = true;

    /// <summary>
    /// Prefix of the one-shot intro key, followed by the level number. Level 7, for example, gives
    /// the key "intro7".
    /// </summary>
    string introStr = "intro";

	/// <summary>
	/// Initializes a new instance of the <see cref="LevelSettings"/> class.
	/// </summary>
    public LevelSettings()
    {
        // These two lists have no field initializer, so the constructor creates them. Level
        // methods and Test() call Add on them right away.
        VictoryConditions = new List<VictoryCondition>();
        Restrictions = new List<GameRestriction>();
        DirtyChance = 0;
    }


	/// <summary>
	/// Define star conditions (500000, 600000, 700000 for example)
	/// </summary>
	/// <param name="f">F.</param>
	/// <param name="s">S.</param>
	/// <param name="t">T.</param>
	public void DefineStars(int f,int s,int t)
    {
		// f, s and t go to indices 0, 1 and 2 as given. The code does not check that they rise.
		StarsCondition[0]=f;
		StarsCondition[1]=s;
		StarsCondition[2]=t;
    }

    //->added RacoonLevels
    public static readonly int[] RacoonLevels = new int []{12, 26, 32, 55, 66, 82, 86, 100, 105, 124, 140, 147, 169, 180, 195, 214, 224, 249, 252, 270, 294, 305, 325, 331, 343, 360, 376, 388, 415, 430, 436, 454, 465, 479, 494, 510, 537, 564, 633};        
    public static int[] BonusBeansPrice = new int[]{250, 375, 625, 750};
   
    /// <summary>
    /// Returns the bonus price for the level currently being played. The position of
    /// GameController.Instance.CurrLevel in RacoonLevels picks the entry in BonusBeansPrice.
    /// </summary>
    public static int GetBonusBeansPrice(int level)
    {
        var currLevel = GameController.Instance.CurrLevel;
        // FindIndex returns -1 when the level is absent. For example, CurrLevel 32 gives index 2
        // and a price of 625, and 55 gives index 3 and a price of 750.
        int index = System.Array.FindIndex(RacoonLevels,(i)=>i==currLevel);
        if(index>-1)
        {
            if(BonusBeansPrice.Length > index)
                return BonusBeansPrice[index];
            // Any racoon level past the end of BonusBeansPrice costs 875. That covers index 4 and
            // up, starting with level 66.
            return 875;
        }
        // Only call this while a level listed in RacoonLevels is current; any other current level
        // throws.
        throw new System.Exception("this is not a racoon level");
    }

    /// <summary>
    /// Gets the level by number.
    /// in debug mode, if level = 100 and levels are not shifted -> test level will be returned
    /// </summary>
    /// <returns>The level.</returns>
    /// <param name="lvl">Lvl.</param>
    public static LevelSettings GetLevel(int lvl)
    {
		// Debug-only handling: a positive ShiftLevels takes priority, so level 100 maps to the
		// test layout only when no shift is set.
		if (Defines.DebugMode) {
			if(Defines.ShiftLevels>0)
			{
				// The shift is added before the method name is built. With lvl 7 and ShiftLevels
				// 3, GetLevel looks up Level10.
				lvl+=Defines.ShiftLevels;
				UnityEngine.Debug.LogError("WARNING! levels are shifted! starting level: "+lvl);
			}
			else if (lvl==pas) {
				return Test ();
			}
		}

		// The level number becomes the method name, for example 12 gives "Level12".
		var methodName="Level"+lvl;
		var set = new LevelSettings();
		// GetMethod called with only a name finds public methods. Level methods declared in any
		// part of this partial class count, but they must stay public and have unique names to be
		// found.
		var gameLevelInfo = set.GetType().GetMethod(methodName);
		if(null!=gameLevelInfo)
		{
			// Invoked with no arguments on the fresh instance, so a Level method must take no
			// parameters and must write its data into the instance's own fields.
			gameLevelInfo.Invoke(set,null);
            return set;
		}
		// Any number without a matching public method gets the test layout instead of an error.
		return Test();
    }

    void UpdateRacoonLevelsIfNeeded()
    {
    }

	/// <summary>
	/// Builds the key "intro" plus the current level and asks PPManager whether that flag is
	/// active. If it is, the flag is deactivated before returning true, so the check consumes it.
	/// Level5 and Level10 repeat the same steps inline.
	/// </summary>
	bool OneTimeIntroIsActive()
	{
		var lvl = GameController.Instance.CurrLevel;
		var introKey = introStr + lvl;

		if (PPManager.DisposableBoolActive (introKey)) {
			PPManager.DeactivateDisposableBool (introKey);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Each call appends the same three booster types. Calling it twice adds them twice, because
	/// List.Add does not skip duplicates.
	/// </summary>
	void DisableOnStartBoosters()
	{
		ExcludeBoosters.Add (BoosterType.Parachute);
		ExcludeBoosters.Add(BoosterType.Tractorx3);
		ExcludeBoosters.Add(BoosterType.SuperFruit);
	}

	public void CheckSumOfChances()
	{
		// A null array skips the check. Otherwise the values must total 100: {40, 30, 20} sums to
		// 90, which logs an error and changes nothing else.
		if (ChancesOfAppearing != null && ChancesOfAppearing.Sum () != 100) {
			UnityEngine.Debug.LogError ("The sum of chances is not 100!!!");
		}
	}

    /// <summary>
    /// Builds a fixed 8x8 board that GetLevel uses for the debug level and as its fallback. It
    /// reads no game state, so it also works before GameController is set up.
    /// </summary>
    public static LevelSettings Test()
    {
		var set = new LevelSettings();

		set.Width = 8;
		set.Height = 8;
		set.SpawnSet = new int[]{Re, Ye, Bl, Or, Ma};

		set.VictoryConditions.Add(new FruitOrdersCondition(new int[]{Sh, 1606}));
        // Allows 200 moves.
        set.Restrictions.Add(new MovesRestriction(200));
        
		set.DefineStars (100, 120, 150);
        set.RabbitEnabled = true;

		// Almost every cell is act. hay fills the 2x2 block at rows 2 and 3, columns 6 and 7, and
		// wbT sits at row 4, column 3.
		set.BrickMatrix=new int[,]{
			{act,act,act,act,act,act,act,act},	
			{act,act,act,act,act,act,act,act},	
			{act,act,act,act,act,act,hay,hay},	
			{act,act,act,act,act,act,hay,hay},	
			{act,act,act,wbT,act,act,act,act},	
			{act,act,act,act,act,act,act,act},	
			{act,act,act,act,act,act,act,act},	
			{act,act,act,act,act,act,act,act},	
		};
		// Every cell is Rn except Gs at row 5, column 2 and Bl right beside it at column 3.
		set.ElementMatrix =
						new int[,]{
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Gs,Bl,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
							};
        return set;
    }

    /// <summary>
    /// Level 1 is an 8-wide, 7-high board that allows only 2 moves. It adds two intros aimed at
    /// grid cells and turns off three boosters at start.
    /// </summary>
    public void Level1()
    {
        Width = 8;
        Height = 7;
		SpawnSet = new int[]{Re, Gr, Ye, Bl, Ma};
		VictoryConditions.Add (new FruitOrdersCondition (new int[]{61}));
		Restrictions.Add (new MovesRestriction (2));
		DefineStars (50, 75, 100);
        // Columns 0 and 7 are sth in the top five rows, and the bottom two rows are all act. The
        // ElementMatrix below matches this, with Em in exactly those sth cells.
        BrickMatrix = new int[,]{
			{sth, act, act, act, act, act, act, sth},
			{sth, act, act, act, act, act, act, sth}, 
			{sth, act, act, act, act, act, act, sth}, 
			{sth, act, act, act, act, act, act, sth},
            {sth, act, act, act, act, act, act, sth},   
            {act, act, act, act, act, act, act, act}, 
            {act, act, act, act, act, act, act, act}
        };
        ElementMatrix =
                        new int[,]{
                            {Em, Ye, Or, Ye, Bl, Or, Ye, Em},
                            {Em, Ye, Or, Re, Or, Re, Ye, Em},
                            {Em, Bl, Re, Or, Gr, Bl, Bl, Em},
                            {Em, Or, Ye, Re, Gr, Ye, Or, Em},
                            {Em, Bl, Gr, Ye, Bl, Re, Gr, Em},
                            {Ye, Bl, Gr, Re, Or, Gr, Re, Ye},
                            {Or, Re, Or, Gr, Bl, Gr, Or, Gr},
                            };
        // Each intro pairs a localized string with a GamePosition, a bool, a block of cells from
        // GamePosition.RangeToArray and a helper placement. The intros stay in the list in the
        // order they are added.
        Intros.Add(new IntroData(IntroType.Normal,LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro1), new GamePosition(5,2),true,GamePosition.RangeToArray(5,0,6,2),HelperPosition.Top,Vector3.zero,Vector3.zero));
        Intros.Add(new IntroData(IntroType.Normal,LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro2), new GamePosition(2,0),true,GamePosition.RangeToArray(2,0,3,2),HelperPosition.Top,Vector3.zero,Vector3.zero));
        
		// Called after everything else is set, so Parachute, Tractorx3 and SuperFruit go into
		// ExcludeBoosters for this level.
		DisableOnStartBoosters ();
    }

    public void Level2()
    {
        Width = 8;
        Height = 6;
		SpawnSet=new int[]{Re,Gr,Ye,Bl,Ma};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{95,91}));
		Restrictions.Add(new MovesRestriction(11));

		DefineStars (100, 150, 200);

        // pas appears only in the four corners. The ElementMatrix keeps Rn in those corners and
        // gives fixed elements in every other cell.
        BrickMatrix = new int[,]{
			{pas, act, act, act, act, act, act, pas},
			{act, act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act, act},
            {act, act, act, act, act, act, act, act},   
            {pas, act, act, act, act, act, act, pas}
        };
        ElementMatrix =
                        new int[,]{
                            {Rn,Ma,Gr,Bl,Ye,Ye,Ma,Rn},
                            {Ma,Gr,Re,Re,Bl,Bl,Gr,Ma},
                            {Ye,Bl,Gr,Ye,Re,Ma,Re,Gr},
                            {Gr,Ma,Ye,Ma,Bl,Gr,Gr,Ye}, 
                            {Ye,Ma,Gr,Ye,Ma,Ye,Ye,Gr}, 
                            {Rn,Ye,Ma,Re,Gr,Bl,Re,Rn}  
                            };
        // This intro uses HelperPosition.Bottom and the next uses Top. Both call
        // DisableOnStartBoosters afterwards, as Level1 does.
        Intros.Add(new IntroData(IntroType.Normal,LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro4), new GamePosition(1,4),true,GamePosition.RangeToArray(1,3,2,5),HelperPosition.Bottom,Vector3.zero,Vector3.zero));
        Intros.Add(new IntroData(IntroType.Normal,LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro5), new GamePosition(7,2),false,GamePosition.RangeToArray(5,1,7,2),HelperPosition.Top,Vector3.zero,Vector3.zero));
        
		DisableOnStartBoosters ();
    }

    public void Level3()
    {
        Width = 6;
        Height = 8;
		SpawnSet = new int[]{Gr,Ma,Ye,Or};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{254, 255, 251}));
		// Gr is 11, so this level allows 11 moves.
		Restrictions.Add(new MovesRestriction(Gr));
		DefineStars (100, 150, 200);

        BrickMatrix = new int[,]{
			{pas, act, act, act, act, pas},
			{act, act, act, act, act, act}, 
			{sth, act, act, act, act, sth}, 
			{act, act, act, act, act, act}, 
			{act, act, act, act, act, act}, 
            {sth, act, act, act, act, sth},
			{sth, act, act, act, act, sth}, 
            {sth, sth, act, act, sth, sth}
        };
        ElementMatrix =
						new int[,]{
							{Rn,Rn,Rn,Rn,Rn,Rn},
						    {Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn}, 
							{Rn,Rn,Rn,Rn,Rn,Rn},
							{Rn,Rn,Rn,Rn,Rn,Rn}, 
							{Rn,Rn,Rn,Rn,Rn,Rn}
						};
    }

    public void Level4()
    {
        Width = 8;
        Height = 7;
		SpawnSet = new int[]{Gr,Bl,Re,Ma};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{242, 241}));
		// Re is 13, so this level allows 13 moves.
		Restrictions.Add(new MovesRestriction(Re));
		DefineStars (100, 150, 200);

        BrickMatrix = new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,act,act,pas,pas,act,act,act}, 
			{act,act,act,act,act,act,act,act}, 
			{act,act,act,act,act,act,act,act}, 
            {act,act,act,pas,pas,act,act,act}, 
            {act,act,act,act,act,act,act,act}, 
            {act,act,act,act,act,act,act,act}
        };
		ElementMatrix = new int[,]{
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
							        {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
							        {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
						            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
						            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
						            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
									};
    }

    public void Level5()
    {
        Width = 8;
        Height = 8;
		SpawnSet = new int[]{Gr,Ye,Bl,Ma,Or};

        VictoryConditions.Add(new FruitOrdersCondition(new[]{204, 202}));
        // Same as Level4: Re passes 13 moves.
        Restrictions.Add(new MovesRestriction(Re));
		DefineStars (100, 150, 200);

        BrickMatrix = new int[,]{
			{pas,act,act,act,act,act,act,pas},
			{act,pas,act,act,act,act,pas,act}, 
			{act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,sth,act,act,act,act,sth,act}
        };
		ElementMatrix = new int[,]{
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
								};


		// This is the same one-shot check as OneTimeIntroIsActive, written inline. When the
		// "intro5" flag is active it is deactivated and both tap-to-continue intros are added;
		// otherwise the level has no intros.
		var lvl = GameController.Instance.CurrLevel;
		var introKey = introStr + lvl;

		if (PPManager.DisposableBoolActive (introKey)) {
			PPManager.DeactivateDisposableBool (introKey);

			Intros.Add (new IntroData (IntroType.TapToContinue, 
				LocalizationManager.Instance.GetStringByKey (LocalizationKeys.Intro6), GamePosition.Empty, 
				false,null, HelperPosition.Center));
			Intros.Add(new IntroData(IntroType.TapToContinue, 
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro7),GamePosition.Empty,
				false,null,HelperPosition.Center));
		}
    }

    public void Level6()
    {
        Width = 7;
        Height = 8;

		SpawnSet=new int[]{Gr,Ma,Re,Ye};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{253,255,251,254}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars (100, 150, 200);

        // sth bricks form a small diagonal cluster in rows 2 to 4 around columns 2 to 4. Every
        // other cell is act.
        BrickMatrix = new int[,]{
			{act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act},
			{act,act,act,sth,sth,act,act}, 
			{act,act,act,sth,act,act,act},
            {act,act,sth,sth,act,act,act},
            {act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act} 
        };
		ElementMatrix =
									 new int[,]{
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn}
												};
    }

    public void Level7()
    {
        Width = 8;
        Height = 8;
		SpawnSet=new int[]{Gr,Bl,Re,Ye,Or};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{175,176,173}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars (100, 150, 200);

        // sth lines both side columns in rows 2 to 5 and most of the bottom row. pas sits in the
        // middle of the top row.
        BrickMatrix = new int[,]{
			{sth,act,act,pas,pas,act,act,sth},
			{act,act,act,act,act,act,act,act}, 
			{sth,act,act,act,act,act,act,sth}, 
			{sth,act,act,act,act,act,act,sth}, 
            {sth,act,act,act,act,act,act,sth}, 
            {sth,act,act,act,act,act,act,sth}, 
            {act,act,act,act,act,act,act,act}, 
            {sth,sth,act,sth,sth,act,sth,sth}
        };
		ElementMatrix =
									 new int[,]{
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
												{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
												};
        // Uses the shared helper, so the intro text is added only on the first build while the
        // flag is active. It goes into PreplayIntros, not Intros.
        if (OneTimeIntroIsActive())
        {
            PreplayIntros.Add(new IntroData(IntroType.TapToContinue,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro8), GamePosition.Empty,
                true,null,HelperPosition.Top));
        }
    }

    public void Level8()
    {
        Width = 8;
        Height = 8;

		SpawnSet = new int[]{Gr,Bl,Ma,Ye,Or};
		VictoryConditions.Add(new FruitOrdersCondition(new []{196,194,191}));
		Restrictions.Add(new MovesRestriction(19));
		DefineStars (100, 150, 200);
        // sth forms two 4-high blocks in columns 1-2 and 5-6, and pas sits at both ends of row 3.
        BrickMatrix = new int[,]{
			{act,act,act,act,act,act,act,act},
			{act,sth,act,act,act,act,sth,act}, 
			{act,sth,sth,act,act,sth,sth,act}, 
			{pas,sth,sth,act,act,sth,sth,pas}, 
			{act,sth,sth,act,act,sth,sth,act}, 
			{act,sth,act,act,act,act,sth,act}, 
			{act,act,act,act,act,act,act,act}, 
			{act,act,act,act,act,act,act,act}};
		ElementMatrix =
						 new int[,]{
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
									{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
								   };

    }

    public void Level9()
    {
        Width = 8;
        Height = 8;
		SpawnSet=new int[]{Gr,Bl,Re,Ma,Ye};
		// sth and act are brick codes, so this order list receives the numbers 102 and 101 after
		// 215 and 213.
		VictoryConditions.Add(new FruitOrdersCondition(new[]{215,213,sth,act}));
		Restrictions.Add(new MovesRestriction(22));
		DefineStars (100, 150, 200);

        // pas runs along the anti-diagonal, from row 0, column 7 down to row 7, column 0.
        BrickMatrix = new int[,]{
			{act,act,act,act,act,act,act,pas},
			{act,act,act,act,act,act,pas,act}, 
			{act,act,act,act,act,pas,act,act}, 
			{act,act,act,act,pas,act,act,act}, 
			{act,act,act,pas,act,act,act,act}, 
			{act,act,pas,act,act,act,act,act}, 
			{act,pas,act,act,act,act,act,act}, 
            {pas,act,act,act,act,act,act,act},
        };
		ElementMatrix = new int[,]{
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

    public void Level10()
    {
        Width = 7;
        Height = 8;

		SpawnSet=new int[]{Gr,Bl,Re,Ma,Ye};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{303, 175, 174}));
		Restrictions.Add(new MovesRestriction(17));
		DefineStars (100, 150, 200);

        BrickMatrix = new int[,]{
			{pas, act, act, pas, act, act, pas},
			{act, act, act, pas, act, act, act}, 
			{act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act}, 
			{act, act, act, act, act, act, act}, 
			{sth, act, act, act, act, act, sth}, 
			{sth, sth, act, act, act, sth, sth}, 
            {sth, sth, sth, act, sth, sth, sth}
        };
        ElementMatrix =
									 new int[,]{
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn},
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}, 
													{Rn,Rn,Rn,Rn,Rn,Rn,Rn}
												};


		// Same inline one-shot pattern as in Level5, here for "intro10". When the flag is active,
		// two intros are added to Intros and the flag is deactivated.
		var lvl = GameController.Instance.CurrLevel;
		var introKey = introStr + lvl;

		if (PPManager.DisposableBoolActive (introKey)) {
			PPManager.DeactivateDisposableBool (introKey);
			Intros.Add(new IntroData(IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro9), GamePosition.Empty,
				false,null,HelperPosition.Center));
			Intros.Add(new IntroData(IntroType.TapToContinue,
				LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro10), GamePosition.Empty,
				false,null,HelperPosition.Center));
		}
			

    }

    public void Level11()
    {
        Width = 8;
        Height = 8;

		SpawnSet=new int[]{Gr,Bl,Re,Ma,Ye,Or};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{216,201,154,65}));
		Restrictions.Add(new MovesRestriction(23));
		DefineStars (100, 150, 200);

        // A sth wall runs down column 3 in rows 0 to 3, then shifts to column 4 for rows 4 to 7,
        // splitting the board into two sides.
        BrickMatrix = new int[,]{
			{act,act,act,sth,act,act,act,act},
			{act,act,act,sth,act,act,act,act}, 
			{act,act,act,sth,act,act,act,act}, 
			{act,act,act,sth,act,act,act,act}, 
			{act,act,act,act,sth,act,act,act}, 
			{act,act,act,act,sth,act,act,act}, 
			{act,act,act,act,sth,act,act,act}, 
            {act,act,act,act,sth,act,act,act},
        };
        ElementMatrix =
									 new int[,]{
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
	/// Level 12 is the first entry in RacoonLevels, so GetBonusBeansPrice returns 250 while it is
	/// the current level.
	/// </summary>
	public void Level12()
	{
		Width=8;
		Height=8;

		SpawnSet=new int[]{Re, Gr, Ye, Bl, Ma, Or};
		// Uses a RacoonCondition rather than fruit orders; it receives the array {6,2,3,5} and the
		// number 93.
		VictoryConditions.Add(new RacoonCondition(new[]{6,2,3,5},93));
		Restrictions.Add(new MovesRestriction(19));
        DefineStars(100, 150, 200);

        BrickMatrix = new int[,]{
            {pas,act,act,act,act,act,act,pas},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,act,act,act,act,act,act},
            {act,act,sth,act,act,sth,act,act}
        };
        ElementMatrix = new int[,]{
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
            {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
        };
        
        //INTRO
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro11),
            GamePosition.Empty, false,null,HelperPosition.Center));
        // Unlike Level5 and Level10, these two intros are added with no one-shot flag check, so
        // every build of this level includes them.
        Intros.Add(new IntroData(IntroType.TapToContinue, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Intro12),
            GamePosition.Empty, false, null, HelperPosition.Center));
        
	}	


}
