/*
 * Keeps the player's social inbox and outbox in static lists, saves both to PlayerPrefs as
 * numbered string entries plus a count, and builds the row data the social scroll list shows.
 * Awake must run before any static method that uses Instance or scrollController. Start loads the
 * inbox at once but loads the outbox only after a server-time check succeeds. Outbox entries limit
 * how often a friend can be asked again: the same request to the same friend is allowed once per
 * server-time day. PopulateSocialItems fills socialItemsData and hands it to SocialScrollItem, and
 * GetSelectedItems reads back the selection flags that rows set.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ContactManager : MonoBehaviour
{
    /// <summary>
    /// Entry i is stored under this prefix followed by i; the matching count key tells the loader
    /// how many indices to scan.
    /// </summary>
    public const string INBOX_MESSAGE_KEY = "inbox_message_"; //to save messages
    public const string INBOX_MESSAGE_COUNT_KEY = "inbox_message_count";
    public const string OUTBOX_REQUEST_KEY = "outbox_request_"; //to save messages
    public const string OUTBOX_REQUEST_COUNT_KEY = "outbox_request_count";
    [SerializeField]
    private ScrollController ScrollController;
    /// <summary>
    /// Static copy of the serialized field, set in Awake so that static methods can reach the list
    /// without an instance.
    /// </summary>
    public static ScrollController scrollController { get; private set; }

    /// <summary>
    /// Row data for the list now shown; it stays null until PopulateSocialItems first runs, and the
    /// selection helpers check for that.
    /// </summary>
    public static SocialItemData[] socialItemsData;
    private static MapForm mapForm;
    private static List<Message> outboxRequests = new List<Message>();
    private static List<Message> inboxMessages = new List<Message>();

    /// <summary>
    /// Set in Awake; the static add, delete and clear methods save through it, so they need the
    /// component to exist.
    /// </summary>
    private static ContactManager Instance;
    private static bool messageWasShown;
    /// <summary>
    /// Entry counts read from PlayerPrefs at load; the save methods loop over these when removing
    /// entries stored earlier.
    /// </summary>
    private int inboxMessagesCountOnStart = 0;
    private int outboxRequestCountOnStart = 0;

    void Awake()
    {
        scrollController = ScrollController;
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        mapForm = GuiManager.Instance.guiMapForm;
        // Outbox loading waits for the server time because LoadOutboxRequests drops entries from
        // earlier days by comparing them with CurrentTime; if the check fails, no outbox entries
        // are loaded this session.
        SocialAPIHelper.CheckInternetConnection(LoadOutboxRequests);
        LoadInboxMessages();

        // update inbox counter falue for on start
        mapForm.UpdateInboxMessagesCounter(inboxMessages.Count);
    }

    public static void AddOutboxMessage(string ID, string outboxMessage)
    {
        // Removing an existing entry for the same friend and text first keeps one outbox entry per
        // pair, so a resend refreshes the timestamp instead of adding a duplicate.
        DeleteOutboxMessage(ID, outboxMessage);
        Message msg = new Message
        {
            targetID = ID,
            message = outboxMessage,
            timeStamp = SocialAPIHelper.CurrentTime
        };
        outboxRequests.Add(msg);
        Instance.SaveOutboxRequests();
    }

    /// <summary>
    /// Matches on targetID and message text, removes and saves only the first match, then stops.
    /// </summary>
    private static void DeleteOutboxMessage(string ID, string outboxMessage)
    {
        for (int i = 0; i < outboxRequests.Count; ++i)
        {
            if (outboxRequests[i].EqualsToOutbox(ID, outboxMessage))
            {
                outboxRequests.RemoveAt(i);
                Instance.SaveOutboxRequests();
                return;
            }
        }
    }

    /// <summary>
    /// Finds the outbox entry for this friend and request text; with no entry the request is
    /// allowed, otherwise only once that entry's day is earlier than today.
    /// </summary>
    private static bool CanSendNextRequest(string ID, RequestType requestType)
    {
        // Any type other than Lives is checked against the unlock request text.
        string message = requestType == RequestType.Lives ? LivesRequest.livesRequest : UnblockRequest.unblockRequest;
        for (int i = 0; i < outboxRequests.Count; ++i)
        {
            if (outboxRequests[i].EqualsToOutbox(ID, message))
            {
                return TimeExceeded(outboxRequests[i].timeStamp);
            }
        }

        return true;
    }

    /// <summary>
    /// Divides both times into whole days, so 86399 and 86400 give days 0 and 1 and return true
    /// although they are one second apart, while 0 and 86399 both give day 0 and return false.
    /// Without internet it returns false, which blocks new requests and keeps stored outbox entries
    /// from being dropped.
    /// </summary>
    public static bool TimeExceeded(int messageTime)
    {
        if (!SocialAPIHelper.InternetIsAvailable)
        {
            return false;
        }

        int currentTimeInSeconds = SocialAPIHelper.CurrentTime;
        currentTimeInSeconds = DayFromSeconds(currentTimeInSeconds);
        messageTime = DayFromSeconds(messageTime);

        if (currentTimeInSeconds > messageTime)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    /// <summary>
    /// Integer division, so 119 seconds gives 1.
    /// </summary>
    private static int MinuteFromSeconds(int seconds)
    {
        return seconds / 60;
    }

    private static int DayFromSeconds(int seconds)
    {
        return seconds / (60 * 60 * 24);
    }

    /// <summary>
    /// Populate is called only when there is at least one row; with zero rows the controller is not
    /// told to repopulate.
    /// </summary>
    public static void PopulateScrollController(RequestType requestType)
    {
        PopulateSocialItems(requestType);
        if (socialItemsData != null && socialItemsData.Length > 0)
        {
            scrollController.Populate(socialItemsData.Length);
        }
    }

    public static void PopulateSocialItems(RequestType requestType)
    {
        List<Contact> contactsToAddToRequest = new List<Contact>();

        switch (requestType)
        {
            case RequestType.Inbox:
                // Inbox rows pair each message with a contact built from it, index for index, so
                // the contact list and inboxMessages line up.
                contactsToAddToRequest.AddRange(inboxMessages.Select(msg => msg.ToContact()));
                socialItemsData = new SocialItemData[inboxMessages.Count];

                for (int i = 0; i < socialItemsData.Length; i++)
                {
                    socialItemsData[i] = new SocialItemData
                    {
                        contact = contactsToAddToRequest[i],
                        associatedMessage = inboxMessages[i]
                    };
                }
                break;

            case RequestType.Lives:
            case RequestType.UnlockLevelPack:
                // A friend gets a row only if not already listed, if CanSendNextRequest allows
                // another request, and, for unlock packs, if UnlockForm.IsUnlockKeyValid accepts
                // the friend for the current level set.
                List<Contact> friends = SocialFeaturesHelper.GetFriends();
                foreach (var friend in friends)
                {
                    if (contactsToAddToRequest.Contains(friend))
                    {
                        continue;
                    }

                    if (!CanSendNextRequest(friend.ID, requestType))
                    {
                        continue;
                    }

                    if (requestType == RequestType.Lives)
                    {
                        // A new Contact with empty message text is stored rather than the friend
                        // object itself.
                        contactsToAddToRequest.Add(new Contact(friend.Name, friend.ID, string.Empty));
                    }
                    else
                    {
                        if (UnlockForm.IsUnlockKeyValid(friend.ID, UnlockForm.CurrLevelSet))
                        {
                            contactsToAddToRequest.Add(new Contact(friend.Name, friend.ID, string.Empty));
                        }
                    }
                }

                // These rows carry no associatedMessage, and SocialScrollItem uses that to show
                // only the friend's name.
                socialItemsData = new SocialItemData[contactsToAddToRequest.Count];

                for (int i = 0; i < socialItemsData.Length; i++)
                {
                    socialItemsData[i] = new SocialItemData
                    {
                        contact = contactsToAddToRequest[i],
                    };
                }

                break;

            default:
                // Only Inbox, Lives and UnlockLevelPack are handled; any other type throws.
                throw new System.Exception("GetSelectableContacts is called with wrong parameter: " + requestType);
        }

        // Rows read these statics in UpdateView, so they must be set before the scroll controller
        // asks for views; PopulateScrollController keeps that order.
        SocialScrollItem.SocialData = socialItemsData;
        SocialScrollItem.RequestType = requestType;
    }

    /// <summary>
    /// Returns the row objects themselves, so callers see any later changes made to them.
    /// </summary>
    public static List<SocialItemData> GetSelectedItems()
    {
        var selectedItems = new List<SocialItemData>();
        if (socialItemsData == null) {
            return selectedItems;
        }
        for (int i = 0; i < socialItemsData.Length; i++)
        {
            if (socialItemsData[i].selected)
            {
                selectedItems.Add(socialItemsData[i]);
            }
        }

        return selectedItems;
    }

    /// <summary>
    /// Sets the flag on every row, then asks the controller to redraw so the checkboxes match.
    /// </summary>
    public static void SelectAll(bool selectAll)
    {
        if (socialItemsData == null) {
            return;
        }
        for (int i = 0; i < socialItemsData.Length; i++)
        {
            socialItemsData[i].selected = selectAll;
        }
        scrollController.UpdateAllItems();
    }

    /// <summary>
    /// Messages from the player's own ID are ignored. Lives answers are appended without
    /// replacement, so several gifts from one friend pile up. Unlock answers are kept only if the
    /// key check passes, and they, like both request kinds, replace an earlier message with the
    /// same sender and text. Any other text is not stored, but the save and the counter update
    /// still run.
    /// </summary>
    public static void AddInboxMessage(Message message, bool needSave)
    {
        if (message.senderID == SocialFeaturesHelper.SocialUserId)
        {
            return;
        }

        if (string.IsNullOrEmpty(message.name))
        {
            message.name = SocialFeaturesHelper.GetFriendsName(message.senderID);
        }

        string messageText = message.message;
        if(messageText == LivesRequest.livesAnswer)
        {
            inboxMessages.Add(message);
        }
        else if(messageText == UnblockRequest.unblockAnswer)
        {
            if (UnlockForm.IsUnlockKeyValid(message.senderID, message.levelToUnlock)) {
                AddMessageOrReplace(message);
            }
        }else if(messageText == LivesRequest.livesRequest || messageText == UnblockRequest.unblockRequest)
        {
            AddMessageOrReplace(message);
        }

        if (needSave)
        {
            Instance.SaveInboxMessages();
        }

        // update inbox counter falue for every new message
        mapForm.UpdateInboxMessagesCounter(inboxMessages.Count);
    }

    /// <summary>
    /// Matching on sender and text keeps one message per friend and kind, and the replacement moves
    /// to the end of the list. Returning right after Remove keeps the foreach from going on over
    /// the changed list.
    /// </summary>
    private static void AddMessageOrReplace(Message message)
    {
        foreach (var inboxMsg in inboxMessages)
        {
            if (inboxMsg.senderID == message.senderID && inboxMsg.message == message.message)
            {
                inboxMessages.Remove(inboxMsg);
                inboxMessages.Add(message);
                return;
            }
        }

        inboxMessages.Add(message);
    }

    /// <summary>
    /// Messages not found in the inbox are skipped; the list is saved and the counter refreshed
    /// once at the end.
    /// </summary>
    public static void DeleteInboxMessages(List<Message> messages)
    {
        foreach (var message in messages)
        {
            inboxMessages.Remove(message);
        }
        Instance.SaveInboxMessages();

        // update inbox counter falue for every new message
        mapForm.UpdateInboxMessagesCounter(inboxMessages.Count);
    }

    public static void ClearInboxMessages()
    {
        inboxMessages.Clear();
        Instance.SaveInboxMessages();

        // update inbox counter falue for every new message
        mapForm.UpdateInboxMessagesCounter(inboxMessages.Count);
    }

    /// <summary>
    /// Reads entries 0 to count-1, where the "null" default marks a missing key and entries that
    /// fail to parse are logged and skipped. Each loaded message goes through AddInboxMessage, so
    /// it gets the same filtering and replacement as a message that arrives live.
    /// </summary>
    private void LoadInboxMessages()
    {
        try
        {
            inboxMessagesCountOnStart = PlayerPrefs.GetInt(INBOX_MESSAGE_COUNT_KEY, 0);

            for (int i = 0; i < inboxMessagesCountOnStart; i++)
            {
                string msgString = PlayerPrefs.GetString(INBOX_MESSAGE_KEY + i, "null");
                if (msgString == "null")
                {
                    continue;
                }

                try
                {
                    Message msg = DeserializeMessage(msgString);
                    if (msg == null)
                    {
                        continue;
                    }

                    if (msg.name == null)
                    {
                        msg.name = SocialFeaturesHelper.GetFriendsName(msg.senderID);
                    }

                    // Only the last index saves, which rewrites the whole list once; if that entry
                    // is missing or can't be read, nothing is saved during the load.
                    bool needSave = i == inboxMessagesCountOnStart - 1;
                    AddInboxMessage(msg, needSave);
                    
                }
                catch (System.Exception exc)
                {
                    Debug.Log("exeption while deserilizing: " + exc.ToString());
                }
            }

        }
        catch (System.Exception err)
        {
            DebugConsole.Log("LoadInboxMessages error: " + err.ToString());
        }
    }

    /// <summary>
    /// Deletes the indices that existed at load, writes the current list at 0 to Count-1, then
    /// stores the new count.
    /// </summary>
    private void SaveInboxMessages()
    {
        for (int i = 0; i < inboxMessagesCountOnStart; i++)
        {
            PlayerPrefs.DeleteKey(INBOX_MESSAGE_KEY + i);
        }

        for (int i = 0; i < inboxMessages.Count; i++)
        {
            string msg = SerializeMessage(inboxMessages[i]);
            // An empty serialization is not written and leaves that index unset; the loader then
            // skips it through the "null" default.
            if (msg != string.Empty)
            {
                PlayerPrefs.SetString(INBOX_MESSAGE_KEY + i, msg);
            }
        }
        PlayerPrefs.SetInt(INBOX_MESSAGE_COUNT_KEY, inboxMessages.Count);
        PPManager.Save();
    }   

    /// <summary>
    /// Entries that fail to parse, or whose day has passed, are deleted from PlayerPrefs instead of
    /// loaded, so only today's requests keep blocking new ones.
    /// </summary>
    private void LoadOutboxRequests()
    {
        outboxRequestCountOnStart = PlayerPrefs.GetInt(OUTBOX_REQUEST_COUNT_KEY, 0);

        for (int i = 0; i < outboxRequestCountOnStart; i++)
        {
            string msg = PlayerPrefs.GetString(OUTBOX_REQUEST_KEY + i, "null");
            if (msg == "null")
            {
                continue;
            }
            try
            {
                Message request = DeserializeMessage(msg);
                if (request == null || TimeExceeded(request.timeStamp))
                {
                    PlayerPrefs.DeleteKey(OUTBOX_REQUEST_KEY + i);
                }
                else
                {
                    outboxRequests.Add(request);
                }
            }
            catch (System.Exception exc)
            {
                Debug.Log("!!! " + exc.ToString());
            }           
        }
        PPManager.Save();
    }

    /// <summary>
    /// Writes every current request at 0 to Count-1 and stores the count; entries of any age are
    /// kept until the next load.
    /// </summary>
    private void SaveOutboxRequests()
    {
        for (int i = 0; i < outboxRequestCountOnStart; i++)
        {
            PlayerPrefs.DeleteKey(OUTBOX_REQUEST_COUNT_KEY + i);
        }

        for (int i = 0; i < outboxRequests.Count; i++)
        {
            string msg = SerializeMessage(outboxRequests[i]);
            PlayerPrefs.SetString(OUTBOX_REQUEST_KEY + i, msg);
        }
        PlayerPrefs.SetInt(OUTBOX_REQUEST_COUNT_KEY, outboxRequests.Count);
        PPManager.Save();
    }

    string SerializeMessage(Message msg)
    {
        return msg.Serialize();
    }

    /// <summary>
    /// Returns null when TryDeserialize reports failure, and both loaders skip such entries.
    /// </summary>
    Message DeserializeMessage(string serializedInboxMessage)
    {
        Message msg = new Message();
        return msg.TryDeserialize(serializedInboxMessage) ? msg : null;
    }
}

/// <summary>
/// Stored through SimpleSerializable as six strings in a fixed order; ParseDataStrings and
/// GetAllDataInStrings must keep the same index order.
/// </summary>
public class Message : SimpleSerializable
{
    public string name;
    public string senderID;
    public string targetID;
    public string message;
    public int levelToUnlock = 0;
    public int timeStamp;

    public Message() { }

    /// <summary>
    /// The contact's message field takes the message text, so each inbox row keeps its request
    /// kind.
    /// </summary>
    public Contact ToContact()
    {
        return new Contact(name, senderID, message);
    }

    public override string ToString()
    {
        return string.Format("sender: {0}; receiver: {1}; message: {2}; arg: {3}; time: {4}", senderID, targetID, message, levelToUnlock, timeStamp);
    }

    public bool EqualsToOutbox(string _targetID, string _message)
    {
        return targetID == _targetID && message == _message;
    }

    /// <summary>
    /// Indices 0 to 3 are copied as they are; 4 and 5 must parse as ints or the parse fails, and
    /// any fields already assigned stay assigned.
    /// </summary>
    protected override bool ParseDataStrings(string[] data)
    {
        this.name = data[0];
        this.senderID = data[1];
        this.targetID = data[2];
        this.message = data[3];
        int var;
        if (int.TryParse(data[4], out var))
        {
            levelToUnlock = var;
        }
        else
        {
            return false;
        }

        if (int.TryParse(data[5], out var))
        {
            this.timeStamp = var;
        }
        else
        {
            return false;
        }

        return true;
    }

    protected override string[] GetAllDataInStrings()
    {
        // Numbers use the "G" format so that int.TryParse in ParseDataStrings reads them back.
        return new string[] { 
            name,
            senderID,
            targetID,
            message,
            levelToUnlock.ToString("G"),
            timeStamp.ToString("G")
        };
    }
}
