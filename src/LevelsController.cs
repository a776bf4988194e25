/*
 * Keeps level progress in PlayerPrefs and builds the level map. The highest opened level is cached
 * in LastOpenedLevel, which only grows, and a level counts as opened when it is at or below it;
 * stars and best score per level sit under Level_ keys. OnVictory stores a result, then opens
 * either the next level or, after a pack's last level, the next gate through GateButton. Pack math
 * maps levels to map pages: three fixed opening packs, then packs of two sizes split at
 * Defines.LevelsBeforeChange.
 */
using System.Linq;
using UnityEngine;
using System;

/// <summary>
/// Control all levels.
/// Open levels.
/// Add scores to levels.
/// Create level map.
/// </summary>
public class LevelsController : MonoBehaviour
{
    public static LevelsController I { get; private set; }

    public const string LEVEL_KEY = "Level_";                   // For saving level scores.
    public const string STARS_KEY = "_Stars";                   // For saving stars at level
    private const string SCORE_KEY = "_Score";                   // For saving scores at level

    public const int MaxLevel = 565;                             

    private const string CURRENT_LEVEL_KEY = "LastOpenedLevel"; // Key for saving last opened level.

    private ScrollController scrollController;                  // Scrolling in levels menu.

    [SerializeField]
    private Sprite orderLevelSprite;
    [SerializeField]
    private Sprite foxLevelSprite;

    /// <summary>
    /// -1 means not loaded yet; the getter then reads the saved value, defaulting to 1, and caches
    /// it.
    /// </summary>
    private static int _lastOpenedLevel = -1;
    public static int LastOpenedLevel
    {
        get
        {
            if (_lastOpenedLevel != -1)
                return _lastOpenedLevel;
 
            _lastOpenedLevel = PlayerPrefs.GetInt(CURRENT_LEVEL_KEY, 1);
            return _lastOpenedLevel;
        }
        set
        {
            // Lower values are ignored, so progress never moves back; accepted values are clamped
            // to 1..MaxLevel and saved at once.
            if (value > _lastOpenedLevel)
            {
                _lastOpenedLevel = Mathf.Clamp(value, 1, MaxLevel);
                PlayerPrefs.SetInt(CURRENT_LEVEL_KEY, _lastOpenedLevel);
                PPManager.Save();
            }
        }
    }

	/// <summary>
	/// Called when instance being creating 
	/// </summary>
	private void Awake()
    {
        I = this;

        // The testing override raises progress and opens every gate up to it with full keys before
        // level 1 is ensured open.
        if (Defines.OpenLevelsForTesting > LastOpenedLevel)
        {
            LastOpenedLevel = Defines.OpenLevelsForTesting;
            GateButton.OpenGateButtonsTillLevel(Defines.OpenLevelsForTesting);
        }
            
        OpenLevel(1);
    }

	/// <summary>
	/// Called when ready
	/// </summary>
	private void Start()
    {
        // Init needs scrollController, so it runs after this assignment; it fills the scroll with
        // Defines.NumOfPages items built from a new ScrollItem object carrying MapPageScrollItem.
        scrollController = GuiManager.Instance.guiMapForm.mapScrollController;
        this.Init();
    }

    public void Init()
    {
        GameObject prefab = new GameObject("ScrollItem");
        prefab.AddComponent<MapPageScrollItem>();

        scrollController.Populate(Defines.NumOfPages, prefab);
    }

    public GameType GetLevelType(int lvl)
    {
        // Levels listed in LevelSettings.RacoonLevels are Racoon levels; all others are
        // FruitOrder.
        if (LevelSettings.RacoonLevels.Contains(lvl))
        {
            return GameType.Racoon;
        }
        else
        {
            return GameType.FruitOrder;
        }
    }

    public Sprite GetLevelSprite(int level)
    {
        GameType type = GetLevelType(level);
        switch (type)
        {
            case GameType.FruitOrder:
                return orderLevelSprite;
            case GameType.Racoon:
                return foxLevelSprite;
            default:
                throw new Exception("wrong level type: " + type);
        }
    }

    // Open next level and adding scores.
    public void OnVictory(int stars, int scores, int level)
    {
        GuiManager.Instance.guiWinForm.AddRewardForVictory(level, stars);

        SetLevelData(level, stars, scores);
        // Synced once the result is stored, so SendData carries this level's stars and scores.
        SyncScoresManager.Instance.Sync();
        if (level <= MaxLevel)
        {
            // A pack's last level opens the next pack's gate, whose LevelSet is level + 1, instead
            // of opening level + 1 itself.
            if (IsPreGateLevel(level))
            {
                // open next gate
                if (!GateButton.IsGateOpened(level + 1))
                {
                    GateButton.OpenGateAndMakeCurrent(level + 1);
                    scrollController.Redraw();
                }
            }
            else
            {
                OpenLevel(level + 1);
                // OpenLevel may already have raised LastOpenedLevel to level + 1, so this compares
                // against the updated value.
                if (GameController.Instance.CurrLevel == LastOpenedLevel)
                {
                    LastOpenedLevel++;
                }
            }
           
        }
    }

    private bool IsPreGateLevel(int level)
    {
        // Pre-gate levels are FirstPackLevels, then every LevelsOnPackBefore505 levels after it up
        // to LevelsBeforeChange, then every LevelsOnPackAfter505 levels after LevelsBeforeChange;
        // earlier levels never are.
        if (level < Defines.FirstPackLevels)
        {
            return false;
        }
        else if (level <= Defines.LevelsBeforeChange)
        {
            return (level - Defines.FirstPackLevels) % Defines.LevelsOnPackBefore505 == 0;
        }
        else
        {
            return (level - Defines.LevelsBeforeChange) % Defines.LevelsOnPackAfter505 == 0;
        }
    }

    public int GetFirstLevelOfPack(int packIndex)
    {
        // Packs 0 to 2 start at 1, 14 and 27; pack 3 starts at FirstPackLevels + 1, each later
        // pack adds one pack size, and from pack PacksWith15Levels onward the after-change size
        // counts from LevelsBeforeChange.
        switch (packIndex)
        {
            case 0:
                return 1;
            case 1:
                return 14;
            case 2:
                return 27;
            default:
                if (packIndex < Defines.PacksWith15Levels)
                {
                    return Defines.FirstPackLevels + (Defines.LevelsOnPackBefore505 * (packIndex - 3)) + 1;
                }
                else
                {
                    return Defines.LevelsBeforeChange + (Defines.LevelsOnPackAfter505 * (packIndex - Defines.PacksWith15Levels)) + 1;
                }
        }
    }

    public int GetLevelPack(int level)
    {
        // Inverse of GetFirstLevelOfPack; subtracting 1 keeps a pack's last level in it. With pack
        // size P, level FirstPackLevels + P gives 3 + floor((P - 1) / P) = 3, and FirstPackLevels
        // + P + 1 gives 4.
        if (level <= Defines.FirstPackLevels)
        {
            if (level <= 13)
            {
                return 0;
            }
            else if (level <= 26)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
        else if (level <= Defines.LevelsBeforeChange)
        {
            return 3 + (int)Math.Floor((level - Defines.FirstPackLevels - 1f) / Defines.LevelsOnPackBefore505);
        }
        else
        {
            return Defines.PacksWith15Levels + (int)Math.Floor((level - Defines.LevelsBeforeChange - 1f) / Defines.LevelsOnPackAfter505);
        }
    }

    // Opening level
    public void OpenLevel(int level)
    {
        // Opening records the level with zero stars and score, which SetLevelData skips if a
        // higher score is already stored.
        if (!IsLevelOpened(level))
        {
            if (level > LastOpenedLevel)
            {
                LastOpenedLevel = level;
            }
            SetLevelData(level, 0, 0);
        }
    }

    public static void SetLevelData(int level, int stars, int score)
    {
        int currentScore = GetLevelScore(level);
        // Only a score at least as high as the stored one is written, with its stars, so stars
        // follow the best score and an equal score overwrites them.
        if (currentScore > score)
        {
            return;
        }

        PlayerPrefs.SetInt(LEVEL_KEY + level + STARS_KEY, stars);
        PlayerPrefs.SetInt(LEVEL_KEY + level + SCORE_KEY, score);
        PPManager.Save();
    }

    // Getting stars by level
    public static int GetStars(int level)
    {
        return PlayerPrefs.GetInt(LEVEL_KEY + level + STARS_KEY, 0);
    }

    public static int GetLevelScore(int level)
    {
        return PlayerPrefs.GetInt(LEVEL_KEY + level + SCORE_KEY, 0);
    }

    public static int GetLevelScoreForUser(int level)
    {
        // The value reported for the user is the stored score times 1000.
        return GetLevelScore(level) * 1000;
    }

    public static bool IsLevelOpened(int level)
    {
        return level <= LastOpenedLevel;
    }
}
