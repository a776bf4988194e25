/// <summary>
/// Shows a gate on the level map and drives it from two PlayerPrefs values: a per-levelset open
/// flag and a key count from 0 to maxKeys. UpdateButton reads both to choose key or plus icons and
/// to set Enabled, and a tap shows the unlock form. The static helpers write that state:
/// OpenGateAndMakeCurrent sets the flag and makes the levelset current on the unlock form, and
/// OpenGateButtonsTillLevel opens every gate up to a level with full keys. LevelSet must be
/// assigned before UpdateButton runs; the map page scroll item sets it from the page's first level.
/// </summary>
public class GateButton : Button
{
    private const int maxKeys = 3;
    public const string LU = "LU_";

    private const string ISOPENED = "isOpened";

    private const string NUMOFKEYS = "numOfKeys";

    [UnityEngine.HideInInspector]
    public int LevelSet;

    [UnityEngine.SerializeField] private UnityEngine.SpriteRenderer[] keysSprites;

    [UnityEngine.SerializeField] private UnityEngine.Sprite plus;

    [UnityEngine.SerializeField] private UnityEngine.Sprite key;
    
    private void UpdateKeyIcons()
    {
        int numOfKeys = GetNumOfKeysOnLevelset(LevelSet);
        for (int i = 0; i < keysSprites.Length; i++)
        {
            if (Enabled)
            {
                // With 2 stored keys and three sprites this yields key, key, plus.
                keysSprites[i].sprite = i < numOfKeys ? key : plus;
            }
            else
            {
                keysSprites[i].sprite = null;
            }
        }
    }

    protected override void Awake()
    {
        checkTapMargin = true;
        base.Awake();
    }

    public void UpdateButton()
    {
        // This pass uses the Enabled value left from the previous update; the branches below set
        // the icons again from the open state.
        UpdateKeyIcons();

        int numOfKeys = GetNumOfKeysOnLevelset(LevelSet);
        if (IsGateOpened(LevelSet))
        {
            for (int i = 0; i < keysSprites.Length; i++)
            {
                keysSprites[i].sprite = i < numOfKeys ? key : plus;
            }
            // With every key collected the gate stays tappable only while the level before
            // LevelSet is opened and LevelSet itself is not; with fewer keys it stays tappable.
            if (GetNumOfKeysOnLevelset(LevelSet) == maxKeys)
            {
                if (LevelsController.IsLevelOpened(LevelSet-1) && !LevelsController.IsLevelOpened(LevelSet))
                {
                    Enabled = true;
                }
                else
                {
                    Enabled = false;
                }
            }
            else
            {
                Enabled = true;
            }
        }
        else
        {
            for (int i = 0; i < keysSprites.Length; i++)
            {
                keysSprites[i].sprite = null;
            }
            Enabled = false;
        }

    }

    public static bool IsGateOpened(int levelSet)
    {
        // A gate counts as opened either by its own flag or by a stored quest status key for that
        // levelset.
        return PPManager.GetBool(LU + levelSet + ISOPENED, false) || UnityEngine.PlayerPrefs.HasKey(LU + levelSet + "_Quest_1_Status");
    }

    public static void OpenGateAndMakeCurrent(int levelSet)
    {
        PPManager.SetBool(LU + levelSet + ISOPENED, true);
        UnlockForm.CurrLevelSet = levelSet;
        // new DateTime() is DateTime.MinValue, so the quest event time goes back to the earliest
        // value.
        PPManager.SetLastEventTime(TimeType.Quest, new System.DateTime());
        GuiManager.Instance.UnlockForm.ResetTimer();
    }

    public static void OpenGateButtonsTillLevel(int level)
    {
        // Gates are visited from levelset 41 in steps of the pack size in force at each levelset;
        // a level below 41 opens none.
        int levelset = 41;
        while (levelset <= level)
        {
            OpenGateAndMakeCurrent(levelset);
            SetNumOfKeysOnLevelset(levelset, maxKeys);
            if (levelset < Defines.LevelsBeforeChange)
            {
                levelset = levelset + Defines.LevelsOnPackBefore505;
            }
            else
            {
                levelset = levelset + Defines.LevelsOnPackAfter505;
            }
        }
    }

    public static int GetNumOfKeysOnLevelset(int levelset)
    {
        return UnityEngine.PlayerPrefs.GetInt(LU + NUMOFKEYS + levelset, 0);
    }

    public static void SetNumOfKeysOnLevelset(int levelset, int numOfKeys)
    {
        UnityEngine.PlayerPrefs.SetInt(LU + NUMOFKEYS + levelset, numOfKeys);
        PPManager.Save();
    }

    protected override void DoAction()
    {
        GuiManager.Instance.UnlockForm.Show();
    }
}
