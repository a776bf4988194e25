using UnityEngine;
using System.Collections.Generic;

public class SocialFeaturesHelper : MonoBehaviour
{
    private const string uniqueUserIdKey = "uniqueID"; // PlayerPrefs key

    private static SocialFeaturesHelper Instance;
    private static Contact[] testContacts = new Contact[0];
    private static string _uniqueUserID = string.Empty;
    private static string _socialUserId = string.Empty;

    [SerializeField]
    private TestUser testUser;

    void Awake()
    {
    }

    void Start()
    {
        if (UniqueUserID != string.Empty)
        {
            SyncScoresManager.Instance.SetUniqueUserId(UniqueUserID);
            SyncScoresManager.Instance.Sync();
        }
        else
        {
            MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.DeviceInfo), string.Empty, null, string.Empty);
        }
    }

    public static string UniqueUserID
    {
        get
        {
            if (_uniqueUserID == string.Empty)
            {
                string savedUniqueID = PlayerPrefs.GetString(uniqueUserIdKey, string.Empty);
                if (savedUniqueID != string.Empty)
                {
                    _uniqueUserID = savedUniqueID;
                    return _uniqueUserID;
                }

                string uid = SystemInfo.deviceUniqueIdentifier;
                if (uid != string.Empty)
                {
                    string platformCode = "BB10";
#if UNITY_ANDROID
                    platformCode = "ANDROID";
#endif
                    _uniqueUserID = platformCode + uid;
                    PlayerPrefs.SetString(uniqueUserIdKey, _uniqueUserID);
                    PPManager.Save();
                }
            }

            return _uniqueUserID;
        }
    }

    public static string SocialUserId
    {
        get
        {
            if (_socialUserId != string.Empty)
                return _socialUserId;

            _socialUserId = FacebookAPI.SelfId;
            return _socialUserId;
        }
    }

    public static List<Contact> GetFriends()
    {
        return FacebookAPI.GetInstalledFriends();
    }

    public static string GetFriendsName(string ID)
    {
        return FacebookAPI.GetFriendsNameByID(ID);
    }

    public static int GetFriendsCount()
    {
        return FacebookAPI.GetInstalledFriends().Count;
    }
}
