using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using UnityEngine;

/// <summary>
/// Helper for messenger contacts. Only starting and closing the connection are declared as native
/// calls, and the other members below return fixed values.
/// </summary>
public class BbmspHelper : MonoBehaviour
{

    [DllImport("uBbmsp", EntryPoint = "u_bmm_start_connection")]
    private static extern int u_bmm_start_connection(string uuid);

	[DllImport("uBbmsp", EntryPoint = "u_bmm_close_connection")]
	private static extern int u_bmm_close_connection();


    /// <summary>
    /// Each size counts the characters of the fixed native buffer, including its terminator, and
    /// sets the SizeConst of the matching ByValTStr field. These must match the native struct
    /// layout or the marshalled fields will be shifted.
    /// </summary>
    private const int BBMSP_CONTACT_DISPLAY_NAME_MAX = 257;
    private const int BBMSP_CONTACT_PPID_MAX = 257;
    private const int BBMSP_CONTACT_PERSONAL_MSG_MAX = 161;
    private const int BBMSP_CONTACT_STATUS_MSG_MAX = 257;
    private const int BBMSP_CONTACT_HANDLE_MAX = 257;

    public const int BBMSP_ACCESS_ALLOWED = 0;	///<    0:Access allowed
    public const int BBMSP_ACCESS_UNKNOWN = 1;	///<    1:Access status unknown
    public const int BBMSP_ACCESS_UNREGISTERED = 2;	///<    2:App is unregistered with BlackBerry and not BBM enabled
    public const int BBMSP_ACCESS_PENDING = 3;	///<    3:Access request is pending. Access has not been granted by the user yet.
    public const int BBMSP_ACCESS_BLOCKED_BY_USER = 4;	///<    4:User blocked the app to access BBMSP.
    public const int BBMSP_ACCESS_BLOCKED_BY_RIM = 5;	///<    5:BlackBerry blocked the app to access BBMSP.
    public const int BBMSP_ACCESS_NO_DATA_CONNECTION = 6;	///<    6:Cannot connect to the network (only returned at initial connection)
    public const int BBMSP_ACCESS_UNEXPECTED_ERROR = 7;	///<    7:Errors which don't fit in other status codes. (e.g. internal C++ exception is thrown.)
    public const int BBMSP_ACCESS_INVALID_UUID = 8;	///<    8:UUID which the application passed isn't valid.
    public const int BBMSP_ACCESS_TEMPORARY_ERROR = 9;	///<    9:Temporarily error.
    public const int BBMSP_ACCESS_MAX_DOWNLOADS_REACHED = 10;	///<   10:The download limit has been reached on the signed application.
    public const int BBMSP_ACCESS_EXPIRED = 11;	///<   11:The signed application has expired.
    public const int BBMSP_ACCESS_CANCELLED_BY_USER = 12;	///<   12:The registration dialog has been closed by the user without making an explicit choice.
    public const int BBMSP_ACCESS_MAX_APPS_REACHED = 13;	///<   13:Total amount of registered applications on this device has been reached.
    public const int BBMSP_ACCESS_BLOCKED_BBM_DISABLED = 14;	///<   14:BBM has bean disabled on the device. Either the user or an administrator has disabled BBM on the device.
    public const int BBMSP_ACCESS_BLOCKED_ENTERPRISE_PERIMETER = 15; ///<   15:An administrator or policy has blocked the connection between an external app and BBM Social Platform.

    /// <summary>
    /// The field order must match the native contact struct, since sequential marshalling depends
    /// on the order of declaration.
    /// </summary>
    [Serializable]
	public struct sContacts
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = BBMSP_CONTACT_DISPLAY_NAME_MAX)]
		public string display_name;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = BBMSP_CONTACT_PERSONAL_MSG_MAX)]
		public string personal_message;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = BBMSP_CONTACT_STATUS_MSG_MAX)]
		public string status_message;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = BBMSP_CONTACT_PPID_MAX)]
        public string ppid; //Pin-To-Pin ID (Friends ID).

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BBMSP_CONTACT_HANDLE_MAX)]
        public string handle;

        public Contact ToContact()
        {
            return new Contact(display_name, ppid);
        }
	};

	private static bool contactsInitialised = false;
    private static bool _bbmConnected;
	private static sContacts[] contacts;

	private static string display_name = string.Empty;
	private static int connectionResult = -1;

	/// <summary>
	/// The getter always returns true and ignores _bbmConnected.
	/// </summary>
	public static bool BbmConnected
	{
		get
		{
		    return true;
		}
		private set {_bbmConnected = value;}
	}

    void Start()
    {
        StartCoroutine(StartConnectionCoroutine());
    }

    IEnumerator StartConnectionCoroutine()
    {
        yield return null;
        StartConnection();
    }

	void OnApplicationPause(bool pause)
	{
		if (!pause)
		{
            StartCoroutine(InitialiseBMAfBterPause());
		}
	}

    /// <summary>
    /// The short delay gives the app time to resume first. Resetting connectionResult makes
    /// CheckBBMConnection return 0, so StartConnection is not called here.
    /// </summary>
    IEnumerator InitialiseBMAfBterPause()
    {
        yield return new WaitForSeconds(0.5f);
        connectionResult = -1;
        if(CheckBBMConnection() != BBMSP_ACCESS_BLOCKED_BY_USER && CheckBBMConnection() != BBMSP_ACCESS_ALLOWED)
        {
            StartConnection();
        }
    }

    public static void StartConnection()
    {
    }

	/// <summary>
	/// Maps each access status code to a localized message. Status 0 and any code not listed show
	/// an empty message.
	/// </summary>
	private static void ShowErrorMessage(int errorID)
	{
	    var message = string.Empty;
        switch (errorID)
		{
            case BBMSP_ACCESS_ALLOWED:	///<    0:Access allowed
		    {
		    }
                break;
            case BBMSP_ACCESS_UNKNOWN:	///<    1:Access status unknown
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
		    }
                break;
            case BBMSP_ACCESS_UNREGISTERED:	///<    2:App is unregistered with BlackBerry and not BBM enabled
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
		    }
                break;
            case BBMSP_ACCESS_PENDING:	///<    3:Access request is pending. Access has not been granted by the user yet.
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorBBMTemporary);
		    }
                break;
            case BBMSP_ACCESS_BLOCKED_BY_USER:	///<    4:User blocked the app to access BBMSP.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ConnectToBBM);
            }
                break;
            case BBMSP_ACCESS_BLOCKED_BY_RIM:	///<    5:BlackBerry blocked the app to access BBMSP.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
		    }
                break;
            case BBMSP_ACCESS_NO_DATA_CONNECTION:	///<    6:Cannot connect to the network (only returned at initial connection)
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.TroublesIC);
            }
                break;
            case BBMSP_ACCESS_UNEXPECTED_ERROR:	///<    7:Errors which don't fit in other status codes. (e.g. internal C++ exception is thrown.)
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
            }
                break;
            case BBMSP_ACCESS_INVALID_UUID:	///<    8:UUID which the application passed isn't valid.
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
            }
                break;
            case BBMSP_ACCESS_TEMPORARY_ERROR:	///<    9:Temporarily error.
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorBBMTemporary);
            }
                break;
            case BBMSP_ACCESS_MAX_DOWNLOADS_REACHED:	///<   10:The download limit has been reached on the signed application.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
            }
                break;
            case BBMSP_ACCESS_EXPIRED:	///<   11:The signed application has expired.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
            }
                break;
            case BBMSP_ACCESS_CANCELLED_BY_USER:	///<   12:The registration dialog has been closed by the user without making an explicit choice.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.SocialFeature);
            }
                break;
            case BBMSP_ACCESS_MAX_APPS_REACHED:	///<   13:Total amount of registered applications on this device has been reached.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ProblemOccuredBBM);
            }
                break;
            case BBMSP_ACCESS_BLOCKED_BBM_DISABLED:	///<   14:BBM has bean disabled on the device. Either the user or an administrator has disabled BBM on the device.
		    {
                message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ReEnBBM);
            }
                break;
            case BBMSP_ACCESS_BLOCKED_ENTERPRISE_PERIMETER: ///<   15:An administrator or policy has blocked the connection between an external app and BBM Social Platform.
		    {
		        message = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.NeedToInstal);
            }
                break;
		}
        MessageForm.ShowMessage(message, string.Empty);
    }

    /// <summary>
    /// -1 means no status has been recorded, and that case is reported as 0, the allowed code.
    /// </summary>
    public static int CheckBBMConnection()
    {
        if(connectionResult != -1)
        {
            return connectionResult;
        }
         return 0;
    }

	public static List<Contact> GetContacts()
    {
        List<Contact> res = new List<Contact>();
        var cont = GetBBMContacts();
        if (cont != null)
        {
            foreach (sContacts s in cont)
            {
                res.Add(s.ToContact());
            }
        }
        return res;
    }

    /// <summary>
    /// Returns null whenever _bbmConnected is false, and GetContacts turns that into an empty list.
    /// Nothing in this class ever fills contacts.
    /// </summary>
    private static sContacts[] GetBBMContacts()
    {
        if (!_bbmConnected)
            return null;

        if(contactsInitialised)
            return contacts;
		sContacts[] tmp = null;
			if(contacts != null)
				DebugConsole.Log("contacts count from BBM: " + contacts.Length);
			else
				DebugConsole.Log("contacts is NULL");

		return contacts;
    }

    /// <summary>
    /// Returns 0 unless the connection check reports 0. Otherwise the result is the fixed number 5,
    /// not taken from any contact data.
    /// </summary>
    public static int GetContactsCount()
    {
        DebugConsole.Log("GetContactsCount()");
        int count = 0;


        if (CheckBBMConnection() != BBMSP_ACCESS_ALLOWED)
        {
            return count;
        }

        count = 5;

        return count;
    }

	public static void InviteToDownload()
	{
		DebugConsole.Log("invite to download is not available on this platform");
	}

	public static string GetSelfID()
	{
        return string.Empty;

    }

    /// <summary>
    /// display_name is never assigned, so this returns an empty string.
    /// </summary>
    public static string GetUserName()
    {
        DebugConsole.Log("bbmspHelper.GetUserName called");
        if(display_name != string.Empty)
        {
            return display_name;
        }
		sContacts tmp = new sContacts();
		DebugConsole.Log("self name: " + tmp.display_name);
        return display_name;
    }

	/// <summary>
	/// Uses the same fallback text for an unknown id as FacebookAPI.GetFriendsNameByID.
	/// </summary>
	public static string GetFriendsNameByID(string ID)
	{
		if (contacts != null) {
            foreach (var item in contacts)
            {
                if (item.ppid == ID) 
					return item.display_name;
            }
		}

		DebugConsole.Log ("friend not found. ID: " + ID);
		return "your friend";
	}

	public static bool Check()
	{
		return false;
    }
}
