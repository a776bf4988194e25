/*
 * Keeps the player's coins, beans, opened level and per-level stars and scores in step with a
 * server. The first Sync of a session posts the client totals and takes the server's merged reply
 * as authoritative, writing coins, beans, opened level, ad state and any returned level records
 * into the game. If that reply holds no level records and the server is behind, it uploads the
 * missing levels. Later Syncs upload only purchases and levels above the last saved level known
 * from that reply. Requests carry a SHA-256 hash of the action and user id, and the map is redrawn
 * when a sync coroutine ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public struct LevelData
{
    public LevelData(int levelNumber, int levelScore, int levelStarsAmount)
    {
        lvlNum = levelNumber;
        lvlScore = levelScore;
        lvlStars = levelStarsAmount;
    }

    public int lvlNum;
    public int lvlScore;
    public int lvlStars;
}

/// <summary>
/// The server's view of the player, as parsed by XmlParser.ParseUserData. Fields missing from the
/// reply keep these constructor defaults, so an absent purchase tag counts as purchased.
/// </summary>
public class UserData
{
    public int Coins;
    public int Beans;
    public int LastSavedLevel;
    public int LastOpenedLevel;
    public LevelData[] LevelsData;
    public bool Purchased;

    public UserData()
    {
        Coins = 0;
        LastOpenedLevel = 1;
        LastSavedLevel = 0;
        LevelsData = null;
        Purchased = true;
    }

    public int GetLastOpenedLevel()
    {
        // The further of the two wins; for example, opened 4 and saved 7 gives 7.
        return Mathf.Max(LastOpenedLevel, LastSavedLevel);
    }
}

public class SyncScoresManager : MonoBehaviour
{
    private const string PhpUrl = "http://gamesocial.example/ffsdatasync";
    private const string HashKey = "SYNC_HASH_KEY_PLACEHOLDER";
    private const string HashKey2 = "SYNC_HASH_KEY2_PLACEHOLDER";
    public static SyncScoresManager Instance;

    private string _uniqueUserId = string.Empty;
    /// <summary>
    /// Merged reply from the session's first sync. Its LastSavedLevel marks which levels the server
    /// already holds and is advanced after each successful upload.
    /// </summary>
    private UserData _lastSyncSessionData = null;

    private LevelData[] _clientData;
    private int _clientMaxLevel;
    private int _clientOpenedLevel;
    private int _clientCoins;
    private int _clientBeans;

    /// <summary>
    /// Stays true until a first-sync attempt succeeds, so after a failed attempt the next Sync runs
    /// the full retrieve again.
    /// </summary>
    private bool _sessionFirstSync = true;

    void Awake()
    {
        Instance = this;
    }

    public void SetUniqueUserId(string id)
    {
        _uniqueUserId = id;
    }

    public void Sync()
    {
        // No product is given, so after the first sync only pending level uploads are sent.
        Sync(BeansManager.Beans, CoinsManager.Coins, CoinsManager.Coins);
    }

    public void Sync(int beansCount, int oldCoins, int newCoins, string product = "", System.Action OnSuccess = null, System.Action OnFail = null)
    {
        // Used only on the first-sync path, where AdsManager.Init follows the caller's success
        // callback; later syncs get OnSuccess directly.
        System.Action internalSuccess = () =>
        {
            if (OnSuccess != null)
                OnSuccess();
            AdsManager.Init();
        };

        // The caller's success callback still runs, but AdsManager.Init and the map redraw do not.
        if (_uniqueUserId == string.Empty)
        {
            //data was not send, because there is no uniqueUserId
            if (OnSuccess != null)
                OnSuccess();
        }
        else
        {
            _clientData = SyncScoresManager.GetLevelData();
            // GetLevelData lists levels in ascending order, so the last entry is the highest level
            // with stars. For example, stars on levels 1, 2 and 5 give 5, and no stars on level 1
            // gives 0.
            _clientMaxLevel = _clientData != null && _clientData.Length > 0 ? _clientData[_clientData.Length - 1].lvlNum : 0;
            _clientOpenedLevel = LevelsController.LastOpenedLevel;
            _clientCoins = CoinsManager.Coins;
            _clientBeans = BeansManager.Beans;

            if (_sessionFirstSync)
                StartCoroutine(SyncDataOnSessionStart(internalSuccess, OnFail));
            else
                StartCoroutine(SyncData(beansCount, oldCoins, newCoins, product, OnSuccess, OnFail));
        }
    }

    private IEnumerator SyncDataOnSessionStart(System.Action OnSuccess = null, System.Action OnFail = null)
    {
        // The client's highest starred level goes to the server as startLevel, along with coins,
        // beans and opened level.
        WWW www = new WWW(PhpUrl, RetrieveDataForm(_clientCoins, _clientOpenedLevel, _clientMaxLevel, _clientBeans));
        yield return www;

        if (www.error == null && !IsErrorMessage(www.text))
        {
            UserData merged = XmlParser.ParseUserData(www.text);
            www.Dispose();

            if (merged != null)
            {
                _lastSyncSessionData = merged;

                CoinsManager.Coins = merged.Coins;
                BeansManager.Beans = merged.Beans;

                if (merged.Purchased && !Defines.DebugMode)
                    AdsManager.DisableAds();
                else
                    AdsManager.EnableAds();

                LevelsController.LastOpenedLevel = merged.GetLastOpenedLevel();

                // Once any merged reply has arrived this key is stored, and RetrieveDataForm stops
                // sending firstUpd.
                if (!PlayerPrefs.HasKey("firstUpdate"))
                {
                    PlayerPrefs.SetString("firstUpdate", "firstUpdate");
                    PPManager.Save();
                }

                // Three outcomes. Returned level records are written locally. Otherwise, if the
                // server's saved level is below the client's highest, levels from LastSavedLevel +
                // 1 upward are uploaded; for example, saved 3 and client 6 sends levels 4 to 6.
                // Otherwise nothing more is needed.
                if (merged.LevelsData != null)
                {
                    _sessionFirstSync = false;
                    SaveLevelData(merged.LevelsData);

                    if (OnSuccess != null)
                        OnSuccess();
                }
                else if (merged.LastSavedLevel < _clientMaxLevel)
                {
                    WWWForm wForm = SendDataFormHeader();
                    AddLevelDataToTheForm(ref wForm, merged.LastSavedLevel + 1);
                    www = new WWW(PhpUrl, wForm);
                    yield return www;

                    try
                    {
                        if (www.error == null && !IsErrorMessage(www.text))
                        {
                            // Records that the server now holds everything up to the client's
                            // highest level, so later SyncData calls skip these levels.
                            _lastSyncSessionData.LastSavedLevel = _clientData[_clientData.Length - 1].lvlNum;
                            _sessionFirstSync = false;

                            if (OnSuccess != null)
                                OnSuccess();
                        }
                        else
                        {
                            if (OnFail != null)
                                OnFail();
                        }
                    }
                    catch (System.SystemException ex)
                    {
                        GAMessageManager.SyncScoresError(ex.Message + " SyncDataOnSessionStart1");
                        if (OnFail != null)
                            OnFail();
                    }

                    www.Dispose();
                }
                else
                {
                    _sessionFirstSync = false;

                    if (OnSuccess != null)
                        OnSuccess();
                }
            }
            else
            {

                www.Dispose();
                if (OnFail != null)
                    OnFail();
            }
        }
        else
        {
            www.Dispose();
            if (OnFail != null)
                OnFail();
        }

        GuiCall();
    }

    private IEnumerator SyncData(int beansCount, int oldCoins = -1, int newCoins = -1, string product = "", System.Action OnSuccess = null, System.Action OnFail = null)
    {
        // Sends only when there is a purchase to report or there are levels beyond the last saved
        // one; otherwise the coroutine just redraws the map. While _lastSyncSessionData is still
        // null, no levels qualify.
        if (product != string.Empty || (_clientData != null && _lastSyncSessionData != null && _lastSyncSessionData.LastSavedLevel < _clientData[_clientData.Length - 1].lvlNum))
        {
            WWWForm wForm = SendDataFormHeader();

            try
            {
                if (product != string.Empty)
                {
                    wForm.AddField("coins", newCoins);
                    wForm.AddField("beans", beansCount);
                    wForm.AddField("openedLevel", LevelsController.LastOpenedLevel);
                    wForm.AddField("product", product);
                    // The price is the coin change; for example, 100 before and 250 after gives
                    // 150.
                    wForm.AddField("price", Mathf.Abs(newCoins - oldCoins));
                    if (product.StartsWith("IAP_FF_CoinsPack", System.StringComparison.OrdinalIgnoreCase))
                        wForm.AddField("purchase", 1);
                }

                if (_clientData != null && _lastSyncSessionData.LastSavedLevel < _clientData[_clientData.Length - 1].lvlNum)
                {
                    AddLevelDataToTheForm(ref wForm, _lastSyncSessionData.LastSavedLevel + 1);
                }
            }
            catch (System.SystemException ex)
            {
                GAMessageManager.SyncScoresError(ex.Message + " SyncData1");
                if (OnFail != null)
                    OnFail();
            }

            WWW www = new WWW(PhpUrl, wForm);
            yield return www;
            try
            {
                if (www.error == null && !IsErrorMessage(www.text))
                {
                    if (_clientData != null)
                        _lastSyncSessionData.LastSavedLevel = _clientData[_clientData.Length - 1].lvlNum;
                    if (OnSuccess != null)
                        OnSuccess();
                }
                else
                {
                    if (OnFail != null)
                        OnFail();
                }
            }
            catch (System.SystemException ex)
            {
                GAMessageManager.SyncScoresError(ex.Message + " SyncData1");
                if (OnFail != null)
                    OnFail();
            }
            www.Dispose();
        }

        GuiCall();
    }

    private void GuiCall()
    {
        GuiManager.Instance.guiMapForm.mapScrollController.Redraw();
    }

    private WWWForm RetrieveDataForm(int coins, int openedLevel, int savedLevel, int beans)
    {
        WWWForm form = new WWWForm();

        form.AddField("action", "RetrieveData");
        form.AddField("hash", Encryptor.SHA256Hash(HashKey + "-RetrieveData-" + _uniqueUserId + "-" + HashKey2));
        form.AddField("userID", _uniqueUserId);
        form.AddField("startLevel", savedLevel);
        form.AddField("coins", coins);
        form.AddField("beans", beans);
        form.AddField("openedLevel", openedLevel);

        if (!PlayerPrefs.HasKey("firstUpdate"))
            form.AddField("firstUpd", "firstUpd");

        return form;
    }

    private WWWForm SendDataFormHeader()
    {
        WWWForm form = new WWWForm();

        form.AddField("action", "SendData");
        // The action name is part of the hashed text, so a SendData hash differs from a
        // RetrieveData hash for the same user.
        form.AddField("hash", Encryptor.SHA256Hash(HashKey + "-SendData-" + _uniqueUserId + "-" + HashKey2));
        form.AddField("userID", _uniqueUserId);

        return form;
    }

    private void AddLevelDataToTheForm(ref WWWForm wForm, int startLevel)
    {
        // If no levels qualify, nothing is added and the form is sent with the header fields only.
        LevelData[] lvlData = SyncScoresManager.GetLevelData(startLevel);

        if (lvlData != null)
        {
            wForm.AddField("amount", lvlData.Length);

            for (int i = 0; i < lvlData.Length; i++)
            {
                wForm.AddField("Level_" + i, lvlData[i].lvlNum);
                wForm.AddField("Stars_" + i, lvlData[i].lvlStars);
                wForm.AddField("Scores_" + i, lvlData[i].lvlScore);
            }
        }
    }

    /// <summary>
    /// Returns null when level 1 has no stars, even if later levels do, and when no level from
    /// startLevel onward has stars. Levels without stars are skipped, so form indices do not match
    /// level numbers: stars on 1, 2 and 4 with startLevel 2 give levels 2 and 4 as Level_0 and
    /// Level_1.
    /// </summary>
    private static LevelData[] GetLevelData(int startLevel = 1)
    {
        if (LevelsController.GetStars(1) > 0)
        {
            var resultList = new List<LevelData>();

            int start = startLevel;
            if (start <= 0) start = 1;

            for (int i = start; i <= LevelsController.MaxLevel; i++)
            {
                if (LevelsController.GetStars(i) > 0)
                {
                    resultList.Add(new LevelData(i, LevelsController.GetLevelScore(i), LevelsController.GetStars(i)));
                }
            }

            if (resultList.Count > 0)
                return resultList.ToArray();
            else
                return null;
        }
        else
            return null;
    }

    private void SaveLevelData(LevelData[] myData)
    {
        // Starts at 1, so even an empty array opens gates and boosters up to level 1.
        int maxSavedLevel = 1;
        foreach (LevelData lvlData in myData)
        {
            LevelsController.SetLevelData(lvlData.lvlNum, lvlData.lvlStars, lvlData.lvlScore);
            if (maxSavedLevel < lvlData.lvlNum)
                maxSavedLevel = lvlData.lvlNum;
        }

        GateButton.OpenGateButtonsTillLevel(maxSavedLevel);
        BoosterManager.OpenBoosters(maxSavedLevel, true);
    }

    private bool IsErrorMessage(string message)
    {
        if (message.StartsWith("Error"))
        {
            GAMessageManager.SyncScoresError(message);
            return true;
        }
        else
            return false;
    }
}
