/*
 * Static wrappers around PlayerPrefs for lives, event timestamps, one-shot flags, the player ID
 * and daily bonus state. Most setters call Save, which batches writes: the first call hands the
 * SavePlayerPrefs coroutine to a Task, and isSaving absorbs further calls until the delayed flush
 * has run. The daily bonus setters write without calling Save. Timestamps are stored as DateTime
 * tick counts in strings.
 */
using UnityEngine;
using System.Collections;

public class PPManager
{
    const string LIVES_KEY = "Lives";
    public const string DailyBonusLastDate = "Daily Bonus Last Date";
    public const string DailyBonusStartDate = "Daily Bonus Start Date";
    public const string DailyBonusCell = "Daily Bonus Cell ";
    const string LANGUAGE_PP_KEY = "ChangeLanguageMenu";
    public const string LAST_ADDED_TIME = "LastAddedTime";
    const string BOOL_KEY = "BOOL_";


    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            PlayerPrefs.Save();
        }
    }

    private void OnApplicationQuit()
    {
        PlayerPrefs.Save();
    }

    /// <summary>
    /// True from the moment a save is scheduled until the delayed flush completes, which blocks
    /// duplicate scheduling.
    /// </summary>
    static bool isSaving;
    public static void Save()
    {
        if(!isSaving)
        {
            isSaving = true;
            new Task(SavePlayerPrefs(), true);
        }
    }

    static IEnumerator SavePlayerPrefs()
    {
        // The half-second delay lets several setter calls in quick succession share one
        // PlayerPrefs.Save.
        yield return new WaitForSeconds(0.5f);
        PlayerPrefs.Save();
        isSaving = false;
    }

    public static int GetLives()
    {
        // Reads 5 lives when the key has never been written.
        return PlayerPrefs.GetInt(LIVES_KEY, 5);
    }

    public static void SetLives(int lives)
    {
        PlayerPrefs.SetInt(LIVES_KEY, lives);
        Save();
    }

    public static System.DateTime GetLastEventTime(TimeType timeType)
    {
        // The key is LAST_ADDED_TIME followed by the enum name, so TimeType.Life reads
        // "LastAddedTimeLife".
        string value = PlayerPrefs.GetString(LAST_ADDED_TIME + timeType, string.Empty);
        if (value == string.Empty)
        {
            // With nothing stored, the last event is dated one full interval before the current
            // UTC time, so an interval counts as already elapsed.
            System.TimeSpan timeSpan = timeType == TimeType.Life ? Defines.lifeAddRate : Defines.timeForNewLevelset; 
            return System.DateTime.UtcNow - timeSpan;
        }
        // Convert.ToInt64 throws on a non-numeric value; the string overload below returns tick 0
        // in that case instead.
        long tiks = System.Convert.ToInt64(value);
        return new System.DateTime(tiks);
    }

    public static System.DateTime GetLastEventTime(string eventName)
    {
        string value = PlayerPrefs.GetString(eventName, string.Empty);

        long ticks;

        if (!string.IsNullOrEmpty(value) && long.TryParse(value, out ticks))
        {
            return new System.DateTime(ticks);
        }
        else
        {
            // A missing or unparsable value yields tick 0, the earliest DateTime, so any
            // elapsed-time check sees a very old event.
            return new System.DateTime(0);
        }
    }

    public static System.DateTime SetLastEventTime(string eventName, System.DateTime time)
    {
        // The "G" format writes a long as plain digits, which long.TryParse reads back.
        string value = time.Ticks.ToString("G");
        PlayerPrefs.SetString(eventName, value);
        Save();
        return time;
    }

    public static void SetLastEventTime(TimeType timeType, System.DateTime time = default(System.DateTime))
    {
        // The default value means "now in UTC", so this overload cannot store DateTime.MinValue
        // itself.
        string value = time == default(System.DateTime) ? System.DateTime.UtcNow.Ticks.ToString(): time.Ticks.ToString();
        PlayerPrefs.SetString(LAST_ADDED_TIME + timeType, value);
        Save();
    }

    #region GetSetBool
    public static bool GetBool(string key, bool defaultValue)
    {
        // Bools are stored as 1 or 0, and any other stored int reads as false.
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
    }

    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
        Save();
    }

    /// <summary>
    /// Returns true exactly once per key: the first call finds the default true and flips the flag
    /// to false.
    /// </summary>
    public static bool CheckDisposableBoolAndDeacticate(string key)
    {
        if (DisposableBoolActive(key))
        {
            DeactivateDisposableBool(key);
            return true;
        }
        return false;
    }

    public static bool DisposableBoolActive(string key)
    {
        // One-shot flags default to true when never written and live under the "BOOL_" prefix,
        // apart from plain bools that use the same key.
        return GetBool(BOOL_KEY + key, true);
    }

    public static void DeactivateDisposableBool(string key)
    {
        SetBool(BOOL_KEY + key, false);
    }
    #endregion

    #region PlayerID

    public static void SavePlayerID(string ID)
    {
        PlayerPrefs.SetString("playerID", ID);
        Save();
    }

    public static string GetPlayerID()
    {
        return PlayerPrefs.GetString("playerID", "0");
    }

    public static void SaveDailyBonusStartDate()
    {
        // Daily bonus dates are stored as the int from SocialAPIHelper.CurrentTime, and the
        // getters return 0 when nothing is stored.
        PlayerPrefs.SetInt(DailyBonusStartDate, SocialAPIHelper.CurrentTime);
    }

    public static void SaveDailyBonusLastDate()
    {
        PlayerPrefs.SetInt(DailyBonusLastDate, SocialAPIHelper.CurrentTime);
    }

    public static int GetDailyBonusStartDate()
    {
        return PlayerPrefs.GetInt(DailyBonusStartDate);
    }

    public static int GetDailyBonusLastDate()
    {
        return PlayerPrefs.GetInt(DailyBonusLastDate);
    }

    public static void OnDailyBonusReady(int cellNumber)
    {
        // Cell states are 1 for ready, 0 for collected and -1 for closed; a cell that was never
        // set also reads 0.
        PlayerPrefs.SetInt(PPManager.DailyBonusCell + cellNumber, 1);
    }

    public static void OnDailyBonusCollected(int cellNumber)
    {
        PlayerPrefs.SetInt(PPManager.DailyBonusCell + cellNumber, 0);
    }

    public static void OnDailyBonusClosed(int cellNumber)
    {
        PlayerPrefs.SetInt(PPManager.DailyBonusCell + cellNumber, -1);
    }

    public static int GetDailyBonusCellState(int cellNumber)
    {
        return PlayerPrefs.GetInt(PPManager.DailyBonusCell + cellNumber);
    }
    #endregion

}
