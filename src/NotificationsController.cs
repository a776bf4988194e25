/*
 * Schedules and cancels an Android local notification for the moment lives reach their maximum,
 * and sends a game-start signal on Android; the other platform hooks have empty bodies. Scheduling
 * needs AndroidNotificationManager.instance to exist, while cancelling checks for it first.
 */
using System;
using UnityEngine;

public class NotificationsController
{
    public const string NotifDataFileName = "notifdata";
    public const string shellToastParameterName = "shellToastCall";
    private const string fileName = "data";
    private const string BGAgentDescription = "sends you a notification when lives count is max";

    public static void CollectWP8NotificationsAnalytics()
    {
    }

    public static void CollectBB10NotificationsAnalytics()
    {
    }

    public static void CollectIOSNotificationsAnalytics()
    {
    }

    public static void CollectAndroidNotificationsAnalytics()
    {
        GAMessageManager.GameStart(true);        
    }

    public static void EnableMaxLivesNotification()
    {
        // The delay is the whole number of seconds from now until LivesCounter's max-lives time,
        // truncated toward zero, and it is negative if that time has already passed.
        int remainSeconds = (int)(LivesCounter.GetMaxLivesTime() - DateTime.Now).TotalSeconds;
        AndroidNotificationManager.instance.ScheduleLocalNotification("Farm Friends Story",
                                            "You have maximum lives now!", remainSeconds);
    }

    public static void DisableMaxLivesNotification()
    {
        if (AndroidNotificationManager.instance != null)
        {
            // This cancels every scheduled local notification, not only the max-lives one.
            AndroidNotificationManager.instance.CancelAllLocalNotifications();
        }
    }

    private static void SetMaxLivesTime(DateTime maxLivesTime)
    {

    }
}
