/*
 * Sends and fetches player-to-player messages by posting forms to a server from coroutines.
 * SendMessage packs a batch into indexed form fields signed with a SHA-256 hash. RecieveMessages
 * asks for an inbox and routes the reply through XmlParser into SocialAPIHelper. Every reply that
 * arrives without a network error is first checked against a fixed set of server error strings,
 * and b_loaded lets callers poll whether the last inbox fetch has finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Plain data record of one message; ToMessage copies it into the Message type, with messageArg
/// becoming levelToUnlock.
/// </summary>
public struct SocialAPIMessage
{
    public string sender;
    public string receiver;
    public string message;

    public int messageArg;
    public int timeStamp;

    public SocialAPIMessage(string sender, string receiver, string message, int timeStamp = 0, int messageArg = 0)
    {
        this.sender = sender;
        this.receiver = receiver;
        this.message = message;
        this.timeStamp = timeStamp;
        this.messageArg = messageArg;
    }

    public Message ToMessage()
    {
        return new Message
        {
            levelToUnlock = messageArg,
            message = message,
            senderID = sender,
            targetID = receiver,
            timeStamp = timeStamp
        };
    }

    public override string ToString()
    {
        return string.Format("sender: {0}; receiver: {1}; message: {2}; arg: {3}; time: {4}", sender, receiver, message, messageArg, timeStamp);
    }
}

public class SocialAPI :MonoBehaviour {
    private const string PHPUrl = "http://gamesocial.example/social";
    private const string hashKey = "HASH_KEY_PLACEHOLDER";
    private const string hashKey2 = "HASH_KEY2_PLACEHOLDER";

    public static SocialAPI Instance;

    private WWWForm obj_WWW;
    /// <summary>
    /// RecieveMessages clears this and LoadXMLData sets it, so it stays false if that request ends
    /// with a network error.
    /// </summary>
    private bool b_loaded = false;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Needs at least one message, since the sender and the hash both come from messages[0]; the
    /// sender fields of later entries are not sent.
    /// </summary>
    public void SendMessage(SocialAPIMessage[] messages)
    {
        WWWForm obj_WWW = new WWWForm();
        obj_WWW.AddField("action", "SendMessage");
        obj_WWW.AddField("hash", Encryptor.SHA256Hash(hashKey + "-" + messages[0].sender + "-" + hashKey2));
        obj_WWW.AddField("sender", messages[0].sender);
        obj_WWW.AddField("amount", messages.Length);
        // Fields are numbered from 0, and amount tells the server how many to read; for example,
        // two messages give receiver_0 and receiver_1.
        for (int i = 0; i < messages.Length; i++)
        {
            obj_WWW.AddField("receiver_" + i.ToString(), messages[i].receiver);
            obj_WWW.AddField("message_" + i.ToString(), messages[i].message);
            obj_WWW.AddField("message_arg_" + i.ToString(), messages[i].messageArg);
        }

        StartCoroutine(WaitingForResponse(new WWW(PHPUrl, obj_WWW), Checker));
    }

    /// <summary>
    /// On a network error neither ResponceChecker nor the callback runs, and the callback's bool
    /// result is ignored.
    /// </summary>
    public IEnumerator WaitingForResponse(WWW www, Func<string, bool> callback)
    {
        yield return www; // Wait until connection is established
        if (www.error == null)//noErrors
        {
            ResponceChecker(www.text);
            if (callback != null)
            {
                callback(www.text);
                callback = null;
            }
        }

        www.Dispose();
    }

    private void ResponceChecker(string txt)
    {
        // Only exact matches are reported through GAMessageManager.ServerError; any other text,
        // including the success replies, passes silently.
        switch (txt)
        {
            case "Could not connect to server!":
            case "Could not select levelscores DB!":
            case "Could not select messages DB!":
            case "Hash doesn't match (scores)!":
            case "Unknown action (scores)!":
            case "Hash doesn't match (messages)!":
            case "Unknown action (messages)!":
            case "MySQL SendScore query error!":
            case "MySQL GetLastSavedLevel query error!":
            case "MySQL GetUserDBID query error!":
            case "MySQL RetrieveScores query error!":
            case "MySQL AddNewUser query error!":
            case "MySQL RecieveMessages query error!":
            case "MySQL SendMessage query error!":
                GAMessageManager.ServerError(txt); 
                break;
            case "Data was send successfully!":
                break;
            case "Message was send successfully!":
                break;
        }
    }

    public void RecieveMessages(string reciever, string timeStamp = "0")
    {
        b_loaded = false;
        WWWForm obj_WWW = new WWWForm();
        obj_WWW.AddField("action", "RecieveMessages");
        obj_WWW.AddField("receiver", reciever);
        obj_WWW.AddField("timeStamp", timeStamp);
        StartCoroutine(WaitingForResponse(new WWW(PHPUrl, obj_WWW), LoadXMLData));
    }
    public bool LoadXMLData(string str)
    {
        // Null means the reply could not be parsed or had no entries; b_loaded is still set
        // afterwards.
        SocialAPIMessage[] messages = XmlParser.ParseMessageXML(str);        
        if (messages != null)
        {
            SocialAPIHelper.HandleInboxMessages(messages);           
        }

        b_loaded = true;
        return true;
    }

    public bool Checker(string str)
    {
        return true;
    }

    public bool IsLoaded()
    {
        return b_loaded;
    }
}
