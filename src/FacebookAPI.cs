/*
 * Connects the game to Facebook through the Facebook Unity SDK: initialising, logging in, fetching
 * the friend list, posting to the feed, and caching friends and the user ID in PlayerPrefs. All
 * state is static, and the one MonoBehaviour instance stored in Awake is used only to run
 * coroutines, so Awake must have run before Login, the post stub or FeedRequest. A first Login
 * goes through Init and OnInitComplete, then either straight to GetFriends or through FB.Login and
 * LoginCallback. GetFriendsCallback ends the chain by saving friends, hiding the loading form and
 * calling the pending callback once. Posting may grant extra lives, gated by an EventTimer built
 * with a one-day span.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Facebook;
using UnityEngine;

public class FacebookAPI : MonoBehaviour
{
    private const string WAS_CONNECTED_ONCE_KEY = "FB_was_connected_once";
	private const string LAST_POST_TIME_KEY = "last_fb_post_time";
    private const string loginRewardKey = "oneTimeFBLoginReward";
    private const string SELF_ID_KEY = "self_if";
    private const string FRIEND_KEY = "friend_";
    private const string FRIENDS_COUNT_KEY = "friend_count";

    public TestUser testUser;

    private static bool isInited;

    private static FacebookAPI Instance;

    private static int friendsCountOnStart = 0;
	private static bool _friendsCollected;

    private static string _checkIc = string.Empty;
    private static string _errorOccuredFb = string.Empty;
    private static string _fbPost = string.Empty;
    private static EventTimer eventTimer;

    private static readonly List<FacebookFriend> facebookFriends = new List<FacebookFriend>();

    /// <summary>
    /// Starts SelfId as an empty string rather than null, so the string.Empty checks in
    /// LoadDataFromPlayerPrefs and SaveFieldsToPlayerPrefs work before anything is stored.
    /// </summary>
    static FacebookAPI()
    {
        SelfId = string.Empty;
    }

    public static bool FriendsCollected
	{
		get {return _friendsCollected;}
	}

    public static string SelfId { get; private set; }

    /// <summary>
    /// Caller's callback for the current login; it is cleared after it runs once, or when the
    /// six-second wait in WaitLabelTimer ends first.
    /// </summary>
    private static SocialWindowCallback FriendsCollectedCallback;

    private static RequestType currRequestType;

    /// <summary>
    /// The localized text is loaded on first read and cached; an empty string means not loaded yet,
    /// so an empty lookup result is fetched again on every read.
    /// </summary>
    private static string CheckIc
    {
        get
        {
            if (_checkIc == string.Empty)
            {
                _checkIc = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.CheckIC);
            }

            return _checkIc;
        }
    }

    private static string ErrorOccuredFb
    {
        get
        {
            if (_errorOccuredFb == string.Empty)
            {
                _errorOccuredFb = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorOccuredFb);
            }

            return _errorOccuredFb;
        }
    }

    private static string FbPost
    {
        get
        {
            if (_fbPost == string.Empty)
            {
                _fbPost = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.FbPost);
            }

            return _fbPost;
        }
    }

    /// <summary>
    /// Persisted flag that decides whether TryConnect logs in without user action; every write is
    /// saved at once.
    /// </summary>
    public static bool WasConnectedOnce
    {
        get
        {
            return PPManager.GetBool(WAS_CONNECTED_ONCE_KEY, false);
        }

        private set
        {
            PPManager.SetBool(WAS_CONNECTED_ONCE_KEY, value);
            PPManager.Save();
        }
    }

    private void Awake()
	{
		Instance = this;
		// Loading must come after Instance is set and before the timer, so cached friends are
		// available as soon as the component wakes.
		LoadDataFromPlayerPrefs();
	    var timeSpan = TimeSpan.FromDays(1);
        // The timer gets a one-day span and the last post time kept under LAST_POST_TIME_KEY,
        // which PostCallback refreshes after each post.
        eventTimer = new EventTimer(timeSpan, PPManager.GetLastEventTime(LAST_POST_TIME_KEY), 1);
    }

    /// <summary>
    /// Silent reconnect: logs in only when an earlier login was recorded, with no callback and no
    /// request type.
    /// </summary>
    public static void TryConnect()
    {
        if (WasConnectedOnce)
        {
            Login(null, RequestType.None);
        }
    }

	#region public methods

    /// <summary>
    /// Re-entered from OnInitComplete once the SDK is ready, which is why the callback and request
    /// type are kept in statics rather than passed along. Each call restarts the loading wait and
    /// replaces any pending callback.
    /// </summary>
    public static void Login(SocialWindowCallback callback = null, RequestType type = RequestType.None)
	{
		Debug.Log("Login");
        StartWaitingForLogin();
	    FriendsCollectedCallback = callback;
        currRequestType = type;
		if (!isInited)
		{
			Init();
		} else
		{
		    if (FB.IsLoggedIn)
		    {
                // This path, for a session that is already logged in, uses up the one-time flag
                // and reports analytics but adds no coins; coins are added only in LoginCallback.
                WasConnectedOnce = true;
                SelfId = FB.UserId;
                if (OneTimeLoginRewardAvailable())
                {
                    PPManager.DeactivateDisposableBool(loginRewardKey);
                    GAMessageManager.OnUniqueUserLoginToFacebook();
                } else
                    GAMessageManager.OnSuccessfulLoginToFacebook();
                GetFriends();
		    }
            else
            {
                FB.Login("email,user_friends,public_profile", LoginCallback);
            }
		}
	}

    private static void StartWaitingForLogin()
    {
        // Started by name so that StopWaitingForLogin can stop it with the string overload of
        // StopCoroutine.
        Instance.StartCoroutine("WaitLabelTimer");
    }

    private static void StopWaitingForLogin()
    {
        Instance.StopCoroutine("WaitLabelTimer");
        GuiManager.Instance.LoadingForm.Hide();
    }

    /// <summary>
    /// Time-out for the loading form: if friends have not arrived within six seconds, the form is
    /// hidden and the pending callback is dropped, so a late GetFriendsCallback will not call it.
    /// </summary>
    private IEnumerator WaitLabelTimer()
    {
        GuiManager.Instance.LoadingForm.Show();
        yield return new WaitForSeconds(6f);
        FriendsCollectedCallback = null;
        GuiManager.Instance.LoadingForm.Hide();
    }

    public static void Post()
	{
        GuiManager.Instance.LoadingForm.Show();
		var link = Defines.UniversalLink;
		// Opens the SDK feed dialog; PostCallback hides the loading form shown above whatever the
		// outcome.
		FB.Feed(string.Empty, link, Defines.GameName, " ", Defines.GameDescriptionFB, Defines.PictureLink, string.Empty, string.Empty, string.Empty, string.Empty, null, PostCallback);
    }

    private static void StartPostCallbackStub()
    {
        Instance.StartCoroutine("PostCallbackStub");
    }

    /// <summary>
    /// Calls PostCallback with a fixed text result after one second, without going through the SDK,
    /// then hides the loading form.
    /// </summary>
    private IEnumerator PostCallbackStub()
    {
        yield return new WaitForSeconds(1f);
        PostCallback(new FBResult("some test data", null));
        GuiManager.Instance.LoadingForm.Hide();
    }

	/// <summary>
	/// Nothing happens when not logged in. On logout only the in-memory friends are cleared; the
	/// friend entries saved in PlayerPrefs stay in place.
	/// </summary>
	public static void Logout()
	{
	    if (FB.IsLoggedIn)
		{
			FB.Logout();
			WasConnectedOnce = false;
			_friendsCollected = false;
			facebookFriends.Clear();
		}
	}

	public static List<Contact> GetInstalledFriends()
	{
		var res = new List<Contact>();
		if (facebookFriends != null)
		{
			foreach (var f in facebookFriends)
			{
				if (f.Installed)
					res.Add(new Contact(f.Name, f.ID));
			}
		}
		return res;
	}

	public static string GetFriendsNameByID(string id)
	{
		foreach (var item in facebookFriends)
		{
			if (item.ID == id)
				return item.Name;
		}

		return "your friend";
	}
	#endregion

	#region private methods
	/// <summary>
	/// Reads back what SaveFieldsToPlayerPrefs wrote. With no stored self ID nothing is loaded, so
	/// a user who never logged in starts with an empty friend list.
	/// </summary>
	private void LoadDataFromPlayerPrefs()
	{
		SelfId = GetSelfID();
		if (SelfId == string.Empty)
			return;
		friendsCountOnStart = GetFriendCount ();
		for (var i = 0; i < friendsCountOnStart; ++i)
		{
			var fData = GetFriend(i);
			var ff = new FacebookFriend();
			if (ff.TryDeserialize(fData))
			{
				DebugConsole.Log("deserialized! name: " + ff.Name + "; ID: " + ff.ID);
				// Each stored entry is removed as soon as it is read, so stored data stays only in
				// memory until the next save writes it again.
				DeleteFriend(i);
				if (!facebookFriends.Contains(ff))
					facebookFriends.Add(ff);
			}
		}

		SelfId = GetSelfID();
	}

	/// <summary>
	/// Runs only after a friends response has arrived. It first removes the entries counted at
	/// startup, then writes every friend that serializes to a non-empty string and stores how many
	/// were written.
	/// </summary>
	private static void SaveFieldsToPlayerPrefs()
	{
		if (!_friendsCollected)
			return;

		for (int i = 0; i < friendsCountOnStart; ++i)
		{
			DeleteFriend(i);
		}

		int counter = 0;
		for (int i = 0; i < facebookFriends.Count; ++i)
		{
			if (facebookFriends[i] == null)
				continue;

			var fData = facebookFriends[i].Serialize();

			DebugConsole.Log("serr friend: " + fData);

			if (fData != string.Empty)
			{
				SetFriend(i, fData);
				++counter;
			}
		}

		SetFriendCount(counter);

		if (SelfId != string.Empty)
			SetSelfID(SelfId);
	}

    /// <summary>
    /// FB.Init calls OnInitComplete when it finishes, and OnInitComplete calls Login again;
    /// isInited is set only there.
    /// </summary>
    private static void Init()
    {
        if (FB.IsInitialized)
            return;

        FB.Init(OnInitComplete, OnHideUnity);
    }

    private static void OnInitComplete()
    {
        Debug.Log("OnInitComplete");
        isInited = true;
        Login(FriendsCollectedCallback, currRequestType);
    }

    #region main API calls
    private static void LoginCallback(FBResult result)
	{
        Debug.Log("LoginCallback");
        Debug.Log("Login callback text: " + result.Text + " error: " + result.Error);
		// SelfId is read from the SDK before the error check, so it is updated even when the login
		// failed.
		SelfId = FB.UserId;
        if (result.Error != null)
        {
            StopWaitingForLogin();
            MessageForm.ShowMessage(CheckIc, string.Empty);
        }
        else
        {
            if (FB.IsLoggedIn)
            {
                WasConnectedOnce = true;
                if (OneTimeLoginRewardAvailable())
                {
                    // First successful login through the dialog adds the connect bonus, then turns
                    // off the one-time flag so the bonus cannot be paid twice.
                    CoinsManager.Coins += Defines.coinsForFBConnect;
                    PPManager.DeactivateDisposableBool(loginRewardKey);
                    GAMessageManager.OnUniqueUserLoginToFacebook();
                }
                else
                    GAMessageManager.OnSuccessfulLoginToFacebook();
                GetFriends();
            }
            else
            {
                StopWaitingForLogin();
                Debug.Log("_checkIc 2");
                MessageForm.ShowMessage(CheckIc, string.Empty);
            }
        }
    }

    public static bool OneTimeLoginRewardAvailable()
    {
        return PPManager.DisposableBoolActive(loginRewardKey);
    }

    private static void GetFriends()
    {
        // Asks the Graph API for the id, name and installed fields of each friend.
        const string query = "me/friends?fields=id,name,installed";
        FB.API(query, HttpMethod.GET, GetFriendsCallback);
    }

    private static void GetFriendsCallback(FBResult result)
    {
        if (result.Error != null)
        {
            DebugConsole.Log("FB get friends error: " + result.Error);
        }
		else
		{
			// Assumes a "data" array whose items each have "id" and "name". Friends are matched by
			// FacebookFriend.Contains equality, so a friend already in the cache is not added a
			// second time.
			// Set before the save below, which waits for a friends response, and set even when the
			// response text is empty.
			_friendsCollected = true;
			if (result.Text != string.Empty)
			{
				var dict = Facebook.MiniJSON.Json.Deserialize (result.Text) as IDictionary;
				var list = dict ["data"] as IList;
				foreach (IDictionary friend in list)
				{
					// Installed is true when the friend object has an installed key at all; the
					// value under that key is not read.
					var f = new FacebookFriend{ID = friend["id"].ToString(), Name = friend["name"].ToString(), Installed = friend.Contains("installed")};
					if (friend.Contains("username"))
					    f.UserName = friend["username"].ToString();
                    if (!facebookFriends.Contains(f))
						facebookFriends.Add(f);
				}
				
				// Saving happens only when the response text is not empty, so an empty reply
				// leaves the stored friends as they were.
				SaveFieldsToPlayerPrefs();
			}
            GuiManager.Instance.guiMenuForm.UpdateFBButton();
            StopWaitingForLogin();
			// Runs the caller's callback once with the stored request type, then clears both so a
			// later response cannot call it again.
			if (FriendsCollectedCallback != null)
			{
                FriendsCollectedCallback(currRequestType);
				FriendsCollectedCallback = null;
                currRequestType = RequestType.None;
			}
		}
    }

    private static void PostCallback(FBResult result)
    {
        Debug.Log("PostCallback");
        Debug.Log("result Text: " + result.Text);
        if (result.Error != null)
        {
            Debug.Log("Result Errore: " + result.Error);
            Debug.Log("_errorOccuredFb");
            MessageForm.ShowMessage(ErrorOccuredFb, string.Empty);
        }
        else
        {
            // A response text of exactly {"cancelled":true} means the dialog was dismissed: no
            // lives, no timestamp and no message, only the loading form is hidden.
            if (result.Text != "{\"cancelled\":true}")
            {
                if (ExtraLivesForPostAvailable())
                    LivesCounter.CurrLives += Defines.livesForFBPost;
                // Stores the post time as UTC and gives the same value to the timer, so
                // ExtraLivesForPostAvailable sees the new post at once.
                eventTimer.LastEvent = PPManager.SetLastEventTime(LAST_POST_TIME_KEY, DateTime.UtcNow);
                Debug.Log("_fbPost");
                MessageForm.ShowMessage(FbPost, string.Empty);
                GuiManager.Instance.guiSocialForm.ProcessShareOnFB();
            }
        }
        GuiManager.Instance.LoadingForm.Hide();
    }

    /// <summary>
    /// Lives are granted only while the timer reports a value above zero.
    /// </summary>
    public static bool ExtraLivesForPostAvailable()
    {
        return eventTimer.TimeExceeded(false) > 0;
    }
    #endregion

    private static void OnHideUnity(bool isGameShown)
	{
    }

	#region player prefs methods
	public static string GetSelfID()
	{
	    return PlayerPrefs.GetString(SELF_ID_KEY, string.Empty);
	}

	public static void SetSelfID(string id)
	{
		PlayerPrefs.SetString(SELF_ID_KEY, id);
		PPManager.Save();
	}

	public static int GetFriendCount()
	{
	    return PlayerPrefs.GetInt(FRIENDS_COUNT_KEY, 0);
	}

	public static void SetFriendCount(int count)
	{
		PlayerPrefs.SetInt(FRIENDS_COUNT_KEY, count);
		PPManager.Save();
	}

	/// <summary>
	/// Friends are stored under FRIEND_KEY plus their index, for example friend_0, friend_1, with
	/// the count kept under FRIENDS_COUNT_KEY.
	/// </summary>
	public static string GetFriend(int index)
	{
	    return PlayerPrefs.GetString(FRIEND_KEY + index, string.Empty);
	}

	public static void DeleteFriend(int index)
	{
		PlayerPrefs.DeleteKey(FRIEND_KEY + index);
		PPManager.Save();
	}

	public static void SetFriend(int index, string name)
	{
		PlayerPrefs.SetString(FRIEND_KEY + index, name);
		PPManager.Save();
	}

	#endregion

    /// <summary>
    /// Waits for the web request to finish, wraps it in an FBResult and passes it to the delegate
    /// when one is given.
    /// </summary>
    private static IEnumerator GetFBResult(string url, WWWForm form, FacebookDelegate fbDelegate)
    {
        WWW www = new WWW(url, form);
        yield return www;
        if (fbDelegate != null)
            fbDelegate(new FBResult(www));
    }

    /// <summary>
    /// Posts to the Graph feed endpoint directly over HTTP. It does nothing when not logged in, and
    /// each string argument must be non-null because its Length is read.
    /// </summary>
    public static void FeedRequest(string toId = "",
            string link = "",
            string linkName = "",
            string linkCaption = "",
            string linkDescription = "",
            string picture = "",
            string mediaSource = "",
            string actionName = "",
            string actionLink = "",
            string reference = "",
            Dictionary<string, string[]> properties = null,
            FacebookDelegate callback = null)
    {
        if (!FB.IsLoggedIn)
        {
            return;
        }
        if (toId == string.Empty)
        {
            toId = "me";
        }
        var renderUrl = "https://graph.facebook.com/" + toId + "/feed?method=post";
        var form = new WWWForm();

        if (link.Length > 0)
        {
            form.AddField("link", link);
        }

        if (linkName.Length > 0)
        {
            form.AddField("name", linkName);
        }

        if (linkCaption.Length > 0)
        {
            form.AddField("caption", linkCaption);
        }

        if (linkDescription.Length > 0)
        {
            form.AddField("description", linkDescription);
        }

        if (picture.Length > 0)
        {
            form.AddField("picture", picture);
        }

        if (mediaSource.Length > 0)
        {
            form.AddField("source", mediaSource);
        }

        if (reference.Length > 0)
        {
            // The reference argument is sent as the form field named type.
            form.AddField("type", reference);
        }

        // The current access token is always added, and the request is run as a coroutine on
        // Instance.
        form.AddField("access_token", FB.AccessToken);
        Debug.Log(renderUrl);
        Debug.Log(form.ToString());
        Instance.StartCoroutine(GetFBResult(renderUrl, form, callback));
    }

    #endregion
}
