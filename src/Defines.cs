/*
 * Holds game-wide constants and mutable static settings, and decides at Start whether the build
 * runs in debug mode. Debug mode turns on when any tuning value differs from its release setting,
 * or when the notifications plugin reports a non-release build. SetDebugMode then shows the
 * development label and enables the debug console. The static identity fields (name, code, links,
 * id) can be swapped to an alternate game's values, but the constant flag keeps that switch off.
 */
using UnityEngine;
using System;

public class Defines : MonoBehaviour
{
#region const
	private bool releaseVersionOfNotifications;

	private void Start()
	{
		Application.targetFrameRate = 60;

		releaseVersionOfNotifications = WP8ExtraTools.WP8Notifications.IsReleaseVersion ();
		if (!releaseVersionOfNotifications) 
		{
			Debug.LogError("DEBUG VERSION OF NOTIFICATIONS PLUGIN!");
		}

		// lifeAddRate is built from LevelsOnPackBefore505 (15), so this checks against 15 minutes.
		// Each test compares with the value the field starts with, so changing any one of these
		// values switches debug mode on.
		if (lifeAddRate != new TimeSpan (0, LevelsOnPackBefore505, 0) ||
			timeForNewLevelset != TimeSpan.FromDays (3f) ||  
			OpenLevelsForTesting != 0 ||
			!releaseVersionOfNotifications ||
			ShiftLevels != 0 || 
			AdsManager.rate != TimeSpan.FromMinutes(5)) 
		{
			SetDebugMode (true);
		} 
		else 
		{
			SetDebugMode (false);
		}
		// With the flag constant at false, this branch does nothing.
		if (IsHappyFarmerGame ()) 
		{
			ChangeToHappyFarmerGame ();
		}
	}

	const bool _isHappyFarmerGame = false;

	public static bool IsHappyFarmerGame ()
	{
		return _isHappyFarmerGame;
	}

	public static void ChangeToHappyFarmerGame ()
	{
		if (!IsHappyFarmerGame ()) {
			return;
		}
		Debug.Log ("changing to Happy Farmer game.......");
		GameName = HappyFarmerGameName;
		GameCode = HappyFarmerGameCode;
		UniversalLink = HappyFarmerUniversalLink;
		PictureLink = HappyFarmerPictureLink;
		GameID = HappyFarmerGameId;
	}

	/// <summary>
	/// Needs GuiManager's start form and DebugConsole instances to exist when Start runs.
	/// </summary>
	private static void SetDebugMode(bool debug)
	{
		GuiManager.Instance.guiStartForm.SetDevelopmentBuildlabel (debug);
		DebugConsole.Instance.Enabled = debug;
		DebugMode = debug;
	}

	public const int FieldMaxWidth = 8;
	public const int FieldMaxHeight = 8;
	public const int MatchXEffectValue = 3;
	public const int Match4EffectValue = 2;

	public const float MatchXAdditionalDelay = 0.12f;

	/// <summary>
	/// Uses the levels-per-pack constant as a count of minutes, which gives 15 minutes.
	/// </summary>
	public static readonly TimeSpan lifeAddRate = new TimeSpan (0, LevelsOnPackBefore505, 0);
	public static readonly TimeSpan timeForNewLevelset = TimeSpan.FromDays(3);	
	

	public const int ChikenReward = 1;
	public const int FlowerReward = 1;
	public const int LevelsOnPackBefore505 = 15;
	public const int LevelsOnPackAfter505 = 20;
	public const int PacksWith15Levels = 34;
	public const int LevelsBeforeChange = 505;
	public const int FirstPackLevels = 40;
	public const float MovesToStarsValue = 30f;
	public const int MaxElementValue = 10;
	public const int AdsRate = 10;
	public const int maxLives = 5;
	public const int maxKeys = 3;
	public const bool LocalIAPTesting = false;
	public const int MaxLevel = 565; 
	public const int NumOfPages = 37;
	public const bool NotificationsEnabled = true;
	public const string HappyFarmerGameName = "Happy Farmer Story";
	public const string HappyFarmerGameCode = "HFS";
	public const string HappyFarmerUniversalLink = "http://social.example/happy_farm_link_redirect";
	public const string HappyFarmerPictureLink = "http://203.0.113.10/fb_images/happy_farmer.png";
	public const int HappyFarmerGameId = 45;
	public const bool ServerSyncStub = false;
	public const int WaterFromBucket = 4;
	public const int HeroModeBonuses = 5;
	public const string AdMobUnitId = "ca-app-pub-0000000000000000/0000000000";
	
	/// <summary>
	/// If either of these two is non-zero, Start turns debug mode on.
	/// </summary>
	public static int ShiftLevels = 0; // эта переменная должна быть равной нулю
	public static int OpenLevelsForTesting = 0; // эта переменная должна быть равной нулю
	public static bool DebugMode = false;
	
	public const int ExtraMovesCount = 5;
	public const int MaxOrdersCount = 4;
	public const bool PreciseMatchSearch = false;
	public const bool WP8 = false;
	public const bool BLACKBERRY = false;
	public const bool IOS = false;
	public const bool Android = true;
	public const string PlatformCode = "Android";
	public const int coinsPackNum = 5;
	public const int movesAfterBuyContinue = 5;
	public const int coinsForFBConnect = 20;
	public const int livesForFBPost = 2;
	public const int shovelBeansPrice = 250;
	public const string BlankName = "booster_gray";
	public const string IconName = "booster_locked";
	
	#endregion
	#region vars
	public static int GameID = 3;

	public static string GameCode = "FFS";
	public static string GameName = "Farm Friends Story";
	/// <summary>
	/// Both descriptions are built once, when the static fields are initialised, from the initial
	/// GameName; a later change of GameName does not update them.
	/// </summary>
	public static string GameDescriptionFB = GameName + " is a match 3 puzzle game. Try this awesome and addicting game! Available for iOS, Windows Phone 8 and Blackberry 10!";
	public static string GameDescription = GameName + " is a classic match 3 puzzle game. Grow cropsies to beat the angry fox and defend your farm. Touch and swipe with your finger to switch fruits and vegetables. Match 3 cropsies of the same type together to collect them!";
	
	public static string BundleIdentifier =  "com.examplestudio.FarmFS";
	public static string PictureLink = "http://cdn.marketplaceimages.windowsphone.com/v8/images/344b03c7-fcb1-448d-98e2-4cda17eb3188?imageType=ws_icon_large"; //64x64 game icon url
	public static string UniversalLink = "http://social.example/farm_friends_link_redirect"; //iTunes or Market App link
	public static string APP_UUID = "APP_UUID_PLACEHOLDER"; //guaranteed unique for Windows game


	
	/// <summary>
	/// Computed on each read, so it follows GameCode; with FFS it yields FFS_ANDROID_.
	/// </summary>
	public static string SocialIdPrefix { get { return GameCode + "_ANDROID_"; } }
	public static bool RateUsEnabled = true;
	
	public static int coinsInitialCount = 50;
	public static int beansInitialCount = 2250;
	public static int priceContinueGame = 9; //coins
	public static int priceMaxLives = 12;
	public static int priceUnlockLevelSet = 15;
	/// <summary>
	/// These two arrays are parallel: index i pairs a coin amount with its USD price, for example
	/// 104 coins for 5.
	/// </summary>
	public static int[] coinPackValues = new int [] {20,104,210,1112,2514};//coins
	public static int[] coinPackUSDPrices = new int [] {1, 5, 10, 50, 100};
	
	#endregion
}
