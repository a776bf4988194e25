/*
 * Holds one booster's persisted stock, unlock state and optional regeneration timer, and defines
 * the Execute flow that subclasses fill in through StartBooster. Stock lives in PlayerPrefs under
 * a key built from Name, with -1 meaning the booster is still locked; OpenBooster lifts it to a
 * real count. When the stock drops to zero and a restore time is configured, the Count setter
 * stamps the usage time so the timer starts. UpdateRestoreTime later adds one charge back once the
 * timer reports that its period has passed.
 */
using UnityEngine;
using System;

/// <summary>
/// Base class for in game boosters and start game boosters.
/// </summary>
public abstract class AbstractBooster {

    private const string BoosterKey = "booster_";

    protected abstract void StartBooster();

    protected	string _nameKey;
    protected	string _introTextkey;

    private readonly EventTimer eventTimer;
    private TimeSpan restoreTime;

    protected BoosterType booster_type;

    public bool OnStartBooster = false;

    private int _count = -1;
    
    private bool _selected;

    protected AbstractBooster(BoosterType _type) {
        booster_type = _type;
        // Restore time is configured in hours. The timer exists only when it is positive, so
        // boosters with zero restore time never regain charges and report no restore time to the
        // GUI.
        restoreTime = TimeSpan.FromHours(BoosterDefines.Instance.GetRestoreTime(Type));
        if (restoreTime > EventTimer.zeroTime) {
            eventTimer = new EventTimer(restoreTime, LastUsageTime, 5);
        }
    }

    public int Count {
        get {
            // Reads PlayerPrefs on every access, so _count is only the last value seen; -1 means
            // the booster is not yet opened.
            _count = PlayerPrefs.GetInt(BoosterKey + Name, -1);
            return _count;
        }
        set {
            // The new value is compared with the last one read or written, so any decrease, such
            // as Count-- in Execute, is reported as a usage.
            if (value < _count) {
                GAMessageManager.BoosterUsed(Name, GameController.Instance.CurrLevel);
            }
            _count = value;
            PlayerPrefs.SetInt(BoosterKey + Name, _count);
            PPManager.Save();
            // Reaching zero starts the restore countdown from now.
            if (_count == 0 && eventTimer != null) {
                LastUsageTime = DateTime.UtcNow;
                eventTimer.LastEvent = DateTime.UtcNow;
            }
        }
    }

    public void UpdateRestoreTime() {
        if (Count > 0) {
            return;
        }
        // Adds one charge per call when the timer reports an exceeded period. Incrementing through
        // the setter persists the value, and because the value grows, no usage is reported.
        if (eventTimer != null && eventTimer.TimeExceeded() > 0) {
            Count++;
        }
    }

    // string for GUI:
    public string GetRestoreTime() {
        if (eventTimer != null && Count == 0 && eventTimer.TimeLeft > EventTimer.zeroTime) {
            return eventTimer.TimeLeftTillHours;
        }
        return string.Empty;
    }

    // fader for GUI
    public float GetNormalizedRestoreTime() {
        if (eventTimer != null && Count == 0) {
            // Fraction of the restore period still remaining, e.g. 3 hours left of a 12-hour
            // period gives 0.25.
            return (float)eventTimer.TimeLeft.Ticks / (float)restoreTime.Ticks;
        }
        return 0;
    }

    private string ppKey {
        get {
            return "LastAddedTime" + Name;
        }
    }

    private DateTime LastUsageTime {
        get {
            var ppString = PlayerPrefs.GetString(ppKey, string.Empty);
            long num;
            // Stored as a tick count string; a missing or unparsable entry yields DateTime(0).
            if (!string.IsNullOrEmpty(ppString) && long.TryParse(ppString, out num)) {
                return new DateTime(num);
            }
            return new DateTime(0);
        }
        set {
            var str = value.Ticks.ToString("G");
            PlayerPrefs.SetString(ppKey, str);
            PPManager.Save();
        }
    } 

    public void OpenBooster(int count) {
        // Writes only while the booster is locked, so opening it again never resets an existing
        // stock.
        if (Count < 0) {
            PlayerPrefs.SetInt(BoosterKey + Name, count);
        }
    }

    public BoosterType Type { get { return booster_type; } }

    /// <summary>
    /// Both PlayerPrefs keys derive from Name, so a subclass that overrides it shares stock and
    /// restore time with the booster of that name.
    /// </summary>
    public virtual string Name {
        get {
            return booster_type.ToString();
        }
    }

    public int Price {
        get {
            return BoosterDefines.Instance.GetPrice(booster_type);
        }
    }

    public int CountInOneBuy {
        get {
            return BoosterDefines.Instance.GetCountInOneBuy(booster_type);
        }
    }

    public bool Selected {
        get { return _selected; }
        set {
            _selected = value;
        }
    }
		
	public virtual void Execute() {
		if (Count > 0){
			StartBooster ();
			Count--;
		}
	}

	public abstract string GetBlankName();
	public abstract string GetIconName();

	public string GetName() {
		return LocalizationManager.Instance.GetStringByKey(_nameKey);
	}

	public string GetIntroText() {
		return LocalizationManager.Instance.GetStringByKey(_introTextkey);
	}

    public virtual bool IsAllowed(LevelSettings settings) {
        return true;
    }

    public override string ToString() {
        return Name +  "(" + Count + "): " + Selected;
    }
}
