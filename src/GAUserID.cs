/*
 * Chooses the player id for analytics at Start. It uses the device's unique identifier, or the
 * graphics device id when that is empty. When the result is shorter than five characters, it falls
 * back to a previously saved id or a new SHA-256 hash of time and device details. The chosen id is
 * saved through PPManager in every case except the reuse of a saved one.
 */
using UnityEngine;
using System;
using GA;
using System.Security.Cryptography;
using System.Text;

public class GAUserID : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SettingsGA.SetCustomUserID (GetID ());
	}

	public string GetID()
	{
		string returnID = string.Empty;
		// graphicsDeviceID is used only when deviceUniqueIdentifier is empty.
		returnID = SystemInfo.deviceUniqueIdentifier.ToString () == string.Empty ? SystemInfo.graphicsDeviceID.ToString () : SystemInfo.deviceUniqueIdentifier.ToString ();
		if (returnID.Length < 5) 
		{
			// A saved id of five or more characters is reused, so the fallback id stays the same
			// across launches.
			if(PPManager.GetPlayerID().Length < 5)
            {
                returnID = DateTime.Now.DayOfWeek.ToString () + 
                    DateTime.Now.Month.ToString () + 
                    DateTime.Now.Millisecond.ToString () +
                    DateTime.Now.Second.ToString () + 
                    DateTime.Now.Minute.ToString () +  
                    SystemInfo.deviceType +
				    SystemInfo.deviceName +
				    SystemInfo.deviceModel;
			
			    returnID = SHA256Hash(returnID);
				PPManager.SavePlayerID(returnID);
			}
            else
            {
            	returnID = PPManager.GetPlayerID();
            }
		}
		else 
		{
			PPManager.SavePlayerID(returnID);
		}
		return returnID;
	}
	
	/// <summary>
	/// Hashes the UTF-8 bytes and returns the digest as 64 lowercase hex characters, two per byte.
	/// </summary>
	public static string SHA256Hash (string str)
	{
	    UTF8Encoding ue = new UTF8Encoding();
	    byte[] bytes = ue.GetBytes(str);
	 
	    SHA256Managed sha256 = new SHA256Managed();
	    byte[] hash = sha256.ComputeHash(bytes);
	 
	    string res = string.Empty;
	    foreach( byte x in hash)
	    {
	        res += String.Format("{0:x2}", x) ;
	    }
	    return res;
	
	}
}
