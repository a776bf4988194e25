/*
 * Gate form for the next level pack. A pack opens once three keys are collected, when it is bought
 * with coins, or when the quest timer runs out. Progress lives in PlayerPrefs. CurrLevelSet names
 * the current gate (0 means none chosen yet), key counts go through GateButton for that gate, and
 * friends who gave keys fill three numbered slots per level set. The timer, the coin purchase and
 * a third friend key all end in UnlockCurrLevelSet, which fills the keys, opens the level and
 * refreshes the map and this form.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class UnlockForm : Form
{
    [SerializeField] private GameObject btnAskFriendsFB;
    [SerializeField] private GameObject btnAskFriendsBBM;
    [SerializeField] private Button btnBuy;
    [SerializeField] private Button btnQuests;
    [SerializeField] private GameObject btnPlayOn;

    [SerializeField] private GameObject titleLabel;
    [SerializeField] private Transform iconsHolder;
    [SerializeField] private TextMeshPro timerLabel;
    [SerializeField] private TextMeshPro messageLabel;
    [SerializeField] private TextMeshPro _labelTitel;
    [SerializeField] private TextMeshPro _buyAllKeys;
    [SerializeField] private TextMeshPro _askFriends;
    [SerializeField] private TextMeshPro _askFriends2;
    [SerializeField] private Sprite plus, key;
    [SerializeField] private SpriteRenderer[] iconsSprites;
    [SerializeField] private TextMeshPro price;

    public const string CURR_LEVEL_SET_KEY = "currLevelSet";
    public EventTimer timer;
    public int debugLevelset = 55;
    private const int maxKeys = 3;
    private const string LU = "LU_";
    private const string FRIEND = "_Friend";

    public static int CurrLevelSet
    {
        get
        {
            // Saved immediately on every write.
            return PlayerPrefs.GetInt(CURR_LEVEL_SET_KEY, 0);
        }
        set
        {
            PlayerPrefs.SetInt(CURR_LEVEL_SET_KEY, value);
            PPManager.Save();
        }
    }

    /// <summary>
    /// Reads and writes follow whatever CurrLevelSet is at call time, so changing the current set
    /// redirects this property.
    /// </summary>
    public static int NumOfKeysOnCurrentGate
    {
        get
        {
            return GateButton.GetNumOfKeysOnLevelset(CurrLevelSet);
        }
        set
        {
            GateButton.SetNumOfKeysOnLevelset(CurrLevelSet, value);
        }
    }

    void Awake()
    {
        var eventPeriod = Defines.timeForNewLevelset;
        timer = new EventTimer(eventPeriod, PPManager.GetLastEventTime(TimeType.Quest), 5);
        price.text = Defines.priceUnlockLevelSet.ToString();
    }

    public override void OnShow()
    {
        UpdateView();
        LocalizationManager.Instance.UpdateTextMeshPro(_labelTitel, LocalizationKeys.NextPackOf);
        LocalizationManager.Instance.UpdateTextMeshPro(_buyAllKeys, LocalizationKeys.BuyAllKeys);
        LocalizationManager.Instance.UpdateTextMeshPro(_askFriends, LocalizationKeys.AskFriends1);
        LocalizationManager.Instance.UpdateTextMeshPro(_askFriends2, LocalizationKeys.AskFriends1);
        // All keys present or the countdown finished. This branch unlocks at once through
        // SetTimerRelativeThings.
        if (NumOfKeysOnCurrentGate == maxKeys || timer.TimeExceeded(false) > 0)
        {
            SetTimerRelativeThings(false, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.CongratulationsNextPackOpened), new Vector3(0, 31, -1));
        }
        else
        {
            SetTimerRelativeThings(true, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.NextLevelPackReadyIn), new Vector3(0, 3, -1));
            StartUpdateTimer();
        }
    }

    private void UpdateView()
    {
        SetButtons();
        SetIcons();
    }

    private void SetTimerRelativeThings(bool showTimer, string message, Vector3 messagePos)
    {
        timerLabel.gameObject.SetActive(showTimer);
        // Quests stay disabled while the countdown is showing.
        btnQuests.Enabled = !showTimer;
        messageLabel.text = message;
        messageLabel.transform.localPosition = messagePos;

        if (!showTimer)
        {
            UnlockCurrLevelSet();
        }
    }

    public override void OnHide()
    {
        StopUpdateTimer();
    }

    public void UnlockCurrLevelSet()
    {
        // 0 means no gate has been made current yet. With level 40 as the last opened level, the
        // gate becomes 41.
        if (CurrLevelSet == 0)
        {
            var newLevel = LevelsController.LastOpenedLevel + 1;
            CurrLevelSet = newLevel;
        }
        NumOfKeysOnCurrentGate = maxKeys;

        LevelsController.I.OpenLevel(CurrLevelSet);
        GuiManager.Instance.guiMapForm.mapScrollController.Redraw();

        UpdateView();
    }

    public bool UnlockLevelSetAfterLevel(int level)
    {
        var gateLevel = 41;
        // Levels below 41 all point to gate 41; later levels point to the first level of the
        // following pack.
        if (level >= gateLevel)
        {
            var pack = LevelsController.I.GetLevelPack(level);
            gateLevel = LevelsController.I.GetFirstLevelOfPack(pack + 1);
        }

        // A gate that is already full returns false, so a key is awarded once per gate.
        // OpenGateAndMakeCurrent runs before the key write because that setter writes to whichever
        // set is current.
        if (GateButton.GetNumOfKeysOnLevelset(gateLevel) != maxKeys)
        {
            GateButton.OpenGateAndMakeCurrent(gateLevel);
            NumOfKeysOnCurrentGate = maxKeys;
            return true;
        }

        return false;
    }

    private void OnBuyUnlock(Button btn)
    {
        var product = CoinProducts.UnlockLevelSet.ToString();
        CoinsManager.TrySpend(product, Defines.priceUnlockLevelSet, () =>
        {
            // Goes through GuiManager's UnlockForm rather than this instance. CurrLevelSet is read
            // after the unlock, so the analytics call sees a set that was just assigned from 0.
            GuiManager.Instance.UnlockForm.UnlockCurrLevelSet();
            GuiManager.Instance.UnlockForm.Hide();
            GAMessageManager.OnSetUnlockViaBuy();
            GAMessageManager.OnCoinsSpend(product, CurrLevelSet);
        }, this, -1);
    }

    private void AskFriendsPressed()
    {
        GuiManager.Instance.guiSocialForm.BackForm = this;
        GuiManager.Instance.guiSocialForm.OpenSocialWindow(RequestType.UnlockLevelPack, false);
    }

    public bool AddKey(string friendId, int levelSet)
    {
        // A key counts only for the current set and only once per friend.
        if (IsUnlockKeyValid(friendId, levelSet))
        {
            SetUserIdForKey(friendId, levelSet);
            // The third key unlocks the set immediately.
            NumOfKeysOnCurrentGate++;
            if (NumOfKeysOnCurrentGate == maxKeys)
            {
                UnlockCurrLevelSet();
            }

            GuiManager.Instance.guiMapForm.mapScrollController.UpdateAllItems();
            return true;
        }

        Debug.Log(string.Format("key not valid, id: {0}, levelset: {1}", friendId, levelSet));
        return false;
    }

    public void ResetTimer()
    {
        // The stored quest time is cleared, while the running timer restarts from now in memory.
        PPManager.SetLastEventTime(TimeType.Quest, default(System.DateTime));
        timer.LastEvent = System.DateTime.UtcNow;
    }

    public static void SetUserIdForKey(string Id, int levelSet)
    {
        for (int i = 1; i <= maxKeys; i++)
        {
            // Slot keys look like LU_41_Friend2 for set 41, slot 2. The first free slot is filled
            // and the loop stops; when all three slots are taken, nothing is stored.
            string key = LU + levelSet + FRIEND + i;
            if (!(PlayerPrefs.HasKey(key)))
            {
                PlayerPrefs.SetString(key, Id);
                PPManager.Save();
                break;
            }
        }
    }

    public static bool IsUnlockKeyValid(string Id, int levelSet)
    {
        if (CurrLevelSet != levelSet)
        {
            return false;
        }

        for (int i = 1; i <= maxKeys; i++)
        {
            string key = LU + levelSet + FRIEND + i;

            if (PlayerPrefs.GetString(key, string.Empty) == Id)
            {
                return false;
            }
        }
        return true;
    }

    private void StartUpdateTimer()
    {
        StartCoroutine("UpdateTimer");
    }

    private void StopUpdateTimer()
    {
        StopCoroutine("UpdateTimer");
    }

    private IEnumerator UpdateTimer()
    {
        // The label refreshes every frame until the countdown ends.
        while (timer.TimeExceeded(false) == 0)
        {
            timerLabel.text = timer.TimeLeftTillDays;
            yield return null;
        }
        //если 0 значит время вышло, меняем текст
        SetTimerRelativeThings(false, LocalizationManager.Instance.GetStringByKey(LocalizationKeys.CongratulationsNextPackOpened), new Vector3(0, 31, -1));
    }


    //ICONS
    private void SetButtons()
    {
        bool keysFull = NumOfKeysOnCurrentGate == maxKeys;
        btnPlayOn.SetActive(keysFull);
        btnBuy.gameObject.SetActive(!keysFull);
        titleLabel.SetActive(!keysFull);
        // Both ask-friends buttons stay hidden whatever the key count.
        btnAskFriendsBBM.SetActive(false);
        btnAskFriendsFB.SetActive(false);
    }



    private void SetIcons()
    {
        var keys = NumOfKeysOnCurrentGate;
        for (int i = 0; i < maxKeys; i++)
        {
            // Two keys show key, key, plus; iconsSprites needs at least three entries.
            iconsSprites[i].sprite = i < keys ? key : plus;
        }
    }
}
