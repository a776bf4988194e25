/*
 * Keeps the player's life count between 0 and maxLives, saves it through PPManager and refills it
 * over time with an EventTimer built from Defines.lifeAddRate. Init must run first, because it
 * sets the static instance, timer and panel that every other member uses. Every change goes
 * through the CurrLives setter, which clamps the value, refreshes the ILivesGoldPanel and saves
 * it. While the game runs, a coroutine started by StartUpdateLivesTimer grants lives as they come
 * due and sends the remaining time to the panel each frame.
 */
namespace NorveFen.Core.Common {
using UnityEngine;
using System;
using System.Collections;

public class LivesCounter : MonoBehaviour {
    public const int maxLives = 5;

    private static LivesCounter Instance;
    private static ILivesGoldPanel LivesHolder;
    private static EventTimer timer;
    private static int currLives;
    #region Public properties

    public static int CurrLives {
        get { return currLives; }
        set {
            // Only the step from full to exactly 4 resets timer.LastEvent to now. Any other change
            // leaves the timer's last event as it is.
            if (value == 4) {
                if (currLives == maxLives) {
                    timer.LastEvent = DateTime.UtcNow;
                    PPManager.SetLastEventTime(TimeType.Lives, new DateTime());
                }
            }
            // Clamping happens before the panel and PPManager see the value. So PlusLife at 5, or
            // MinusLife at 0, stores the unchanged bound.
            currLives = Mathf.Clamp(value, 0, maxLives);
            LivesHolder.UpdateLivesCounter(currLives);
            LivesHolder.ShowTimer(currLives != maxLives);
            PPManager.SetLives(currLives);
        }
    }

    public void Init(ILivesGoldPanel timerHolder) {
        Instance = this;

        var lastLifeTime = PPManager.GetLastEventTime(TimeType.Lives);
        var offset = lastLifeTime - DateTime.UtcNow;
        if (offset > new TimeSpan()) {
            lastLifeTime += offset;
        }
        timer = new EventTimer(Defines.lifeAddRate, lastLifeTime, maxLives);

        currLives = PPManager.GetLives();
        LivesHolder = timerHolder;
        // LivesHolder is assigned before GiveLives because any lives it adds go through the
        // CurrLives setter, which calls the panel.
        GiveLives();
        // Reassigning through the setter clamps the loaded count and pushes it to the panel and
        // PPManager, even when GiveLives added nothing.
        CurrLives = currLives;
    }
    #endregion

    #region Type interactions

    public static void PlusLife() {
        ++CurrLives;
    }

    public static void MinusLife() {
        --CurrLives;
    }

    public static void SetMaxLives() {
        CurrLives = maxLives;
        NotificationsController.DisableMaxLivesNotification();
    }

    #endregion

    #region Type management

    public static void GiveLives() {
        // TimeExceeded returns the number of lives to add. The timer's new LastEvent is saved only
        // when that number is above zero.
        var lifesToAdd = timer.TimeExceeded(true);
        if (lifesToAdd <= 0) {
            return;
        }
        CurrLives += lifesToAdd;
        PPManager.SetLastEventTime(TimeType.Lives, timer.LastEvent);
    }

    public static void StartUpdateLivesTimer() {
        // Start and stop use the same string name, because Unity's StopCoroutine by name only
        // stops coroutines that were started by name.
        Instance.StartCoroutine("UpdateLivesTimer");
    }
    public static void StopUpdateLivesTimer() {
        Instance.StopCoroutine("UpdateLivesTimer");
    }

    private IEnumerator UpdateLivesTimer() {
        while (true) {
            var livesToAdd = timer.TimeExceeded(true);
            if (livesToAdd > 0) {
                CurrLives += livesToAdd;
                PPManager.SetLastEventTime(TimeType.Lives, timer.LastEvent);
                // The loop ends only right after an addition reaches maxLives. Otherwise it
                // refreshes the timer text once per frame until StopUpdateLivesTimer is called.
                if (CurrLives == maxLives) {
                    yield break;
                }
            }
            LivesHolder.UpdateLivesTimer(timer.TimeLeftTillMinutes);

            yield return null;
        }
    }

    public static DateTime GetMaxLivesTime() {
        // Example: with 2 lives the result is now plus timer.TimeLeft plus 2 × lifeAddRate, since
        // 5 − 2 − 1 = 2. A full count returns a DateTime of zero ticks.
        if (CurrLives == maxLives) {
            return new DateTime(0);
        } else {
            return new DateTime(DateTime.Now.Ticks + timer.TimeLeft.Ticks +
                                    (Defines.lifeAddRate.Ticks * (maxLives - CurrLives - 1)));
        }
    }

    #endregion
}
}
