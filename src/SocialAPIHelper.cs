/*
 * Tracks server time and connectivity, batches outgoing social messages, and passes received ones
 * to ContactManager. Time lookups go through ServerTime, and a returned 0 counts as no connection.
 * Outgoing messages collect in a buffer for one second and leave as one batch through SocialAPI.
 * Received batches move forward a per-user last-message time in PlayerPrefs, so the next fetch
 * asks only for newer messages.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SocialAPIHelper : MonoBehaviour
{
    public static bool InternetIsAvailable { get; private set; }
    public static int CurrentTime { get; private set; }

    private const string LAST_HISTORY_UPDATE_TIME_KEY = "last_history_update_time_";
    private static SocialAPIHelper Instance;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        UpdateInternetTime();
    }

    /// <summary>
    /// The connection counts as available until the first check reports otherwise.
    /// </summary>
    static SocialAPIHelper()
    {
        messagesBuffer = new List<SocialAPIMessage>();
        InternetIsAvailable = true;
    }

    /// <summary>
    /// CurrentTime is overwritten even with 0, and InternetIsAvailable follows that value; each
    /// response runs at most one of the callbacks.
    /// </summary>
    public static void CheckInternetConnection(Callback SuccessCallback = null, Callback FailureCallback = null)
    {
        ServerTime.Instance.GetServerTime((time) =>
        {
            CurrentTime = time;
            if (time != 0)
            {
                InternetIsAvailable = true;
                if (SuccessCallback != null)
                {
                    SuccessCallback();
                }
            }
            else
            {
                InternetIsAvailable = false;
                if (FailureCallback != null)
                {
                    FailureCallback();
                }
            }
        });
    }

    /// <summary>
    /// Unlike CheckInternetConnection, this leaves InternetIsAvailable as it is; the callback runs
    /// only for a nonzero time.
    /// </summary>
    public static void UpdateInternetTime(Action<int> callback = null)
    {
        ServerTime.Instance.GetServerTime((time) =>
        {
            CurrentTime = time;

            if (CurrentTime != 0)
            {
                if (callback != null)
                {
                    callback(time);
                }
            }
        });
    }
    private static List<SocialAPIMessage> messagesBuffer = new List<SocialAPIMessage>();
    private static bool sending = false;

    public static void SendMessage(string targetID, string message, int levelToUnlock = 0)
    {
        var socMessage = new SocialAPIMessage(SocialFeaturesHelper.SocialUserId, targetID, message, 0, levelToUnlock);
        AddMessageToPack(socMessage);
    }

    /// <summary>
    /// The first message of a batch starts the coroutine, and messages added during the one-second
    /// wait join the same batch; Instance must exist.
    /// </summary>
    private static void AddMessageToPack(SocialAPIMessage msg)
    {
        messagesBuffer.Add(msg);
        if(!sending)
        {
            sending = true;
            Instance.StartCoroutine(SendMessagesPack());
        }
    }

    private static IEnumerator SendMessagesPack()
    {
        yield return new WaitForSeconds(1);
        // The buffer is copied to an array before Clear, and sending is reset so the next message
        // starts a new batch.
        SocialAPI.Instance.SendMessage(messagesBuffer.ToArray());
        messagesBuffer.Clear();
        sending = false;
    }

    public static void RecieveMessages()
    {
        // Asks for messages after the stored last time; with nothing stored this asks from 1.
        SocialAPI.Instance.RecieveMessages(SocialFeaturesHelper.SocialUserId, (GetLastMessageTime() + 1).ToString());
    }

    /// <summary>
    /// A message with no text, receiver or sender ends handling of the rest of the batch. The
    /// stored last time moves forward before the validity check, so messages that are turned down
    /// are not fetched again.
    /// </summary>
    public static void HandleInboxMessages(SocialAPIMessage[] inboxMessages)
    {
        foreach(var msg in inboxMessages)
        {
            if(msg.message == null)
            {
                return;
            }

            if(msg.receiver == null)
            {
                Debug.LogError("social: receiver is null");
                return;
            }

            if(msg.sender == null)
            {
                Debug.LogError("social: sender is null");
                return;
            }

            if(msg.timeStamp > GetLastMessageTime())
            {
                SetLastMessageTime(msg.timeStamp);
            }

            var message = msg.ToMessage();
            // An empty sender or target, or a zero time, keeps the message out of the inbox.
            if (message.senderID != string.Empty && message.timeStamp != 0 && message.targetID != string.Empty)
            {
                ContactManager.AddInboxMessage(message, true);
            }
        }
    }

    /// <summary>
    /// Keyed by user ID, so each account keeps its own fetch position.
    /// </summary>
    static int GetLastMessageTime()
    {
        return PlayerPrefs.GetInt(LAST_HISTORY_UPDATE_TIME_KEY + SocialFeaturesHelper.SocialUserId, 0);
    }

    static void SetLastMessageTime(int time)
    {
        PlayerPrefs.SetInt(LAST_HISTORY_UPDATE_TIME_KEY + SocialFeaturesHelper.SocialUserId, time);
        PPManager.Save();
    }
}
