/*
 * Requests a time value from the server by posting a form from a coroutine, then passes the parsed
 * integer to an optional callback. The callback gets 0 both when the request fails and when the
 * reply is not a plain integer, so callers cannot tell those apart from a real zero.
 */
using System;
using System.Collections;
using UnityEngine;

public class ServerTime : MonoBehaviour
{
    private const string PHPUrl = "http://gamesocial.example/servertime";

    public static ServerTime Instance;

    void Awake()
    {
        Instance = this;
    }

    public void GetServerTime(Action<int> callback = null)
    {
        WWWForm form = new WWWForm();
        form.AddField("time", "now");
        StartCoroutine(WaitingForResponse(new WWW(PHPUrl, form), callback));
    }

    private IEnumerator WaitingForResponse(WWW www, Action<int> callback = null)
    {
        yield return www; //wait until connection is established

        if (www.error == null)
        {
            if (callback != null)
            {
                int time = ConvertStringToInt(www.text);
                callback(time);
                callback = null;
            }
        }
        else
        {
            if (callback != null)
            {
                callback(0);
                callback = null;
            }
        }

        www.Dispose();
    }

    private int ConvertStringToInt(string s)
    {
        int result;
        // TryParse accepts only an optional sign and digits, so "42" gives 42 while "42.5" or ""
        // falls back to 0.
        bool isConverted = Int32.TryParse(s, out result);
        if(isConverted)
            return result;
        else
            return 0;
    }
}
