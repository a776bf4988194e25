/*
 * Turns player actions into request objects: SendRequest builds one per chosen contact and calls
 * Send, and AcceptInbox builds one per inbox message and calls Accept. BuildRequest picks the
 * class from the request type, or for inbox items from the message text. LivesRequest and
 * UnblockRequest send their text through SocialAPIHelper and record sent requests in
 * ContactManager's outbox. When accepting, they either reply to the sender or apply the life or
 * key they received, and they report analytics events along the way.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
public class RequestManager
{
    public static void SendRequest(List<Contact> contacts, RequestType requestType)
    {
        foreach(var contact in contacts)
        {
            IRequest request = BuildRequest(requestType, contact);
            request.Send();
        }
    }

    public static void AcceptInbox(List<Message> messages)
    {
        foreach(var message in messages)
        {
            IRequest request = BuildRequest(RequestType.Inbox, null, message);
            request.Accept();
        }
    }

    /// <summary>
    /// For Inbox the message argument is required and its text picks the class; the send types use
    /// only contact. Unknown texts or types throw.
    /// </summary>
    static IRequest BuildRequest(RequestType requestType, Contact contact, Message message = null)
    {        
        switch(requestType)
        {
            case RequestType.Lives:
                return new LivesRequest(contact);
            case RequestType.UnlockLevelPack:
                return new UnblockRequest(contact);
            case RequestType.Inbox:
                if(message.message == LivesRequest.livesAnswer || message.message == LivesRequest.livesRequest)
                {
                    return new LivesRequest(null, message);
                }
                if(message.message == UnblockRequest.unblockAnswer || message.message == UnblockRequest.unblockRequest)
                {
                    return new UnblockRequest(null, message);
                }
                else
                {
                    throw new System.Exception("wrong type! " + message.message);
                }
            default:
                throw new System.Exception("wrong type: " + requestType);                
        }
    }
}

/// <summary>
/// Keeps the contact for sending and the message for accepting; each path of a subclass uses one of
/// them.
/// </summary>
abstract class Request : IRequest
{
    protected Message msg;
    protected Contact contact;

    protected Request(Contact contact, Message msg = null)
    {
        this.msg = msg;
        this.contact = contact;
    }

    public abstract void Send();

    public abstract void Accept();

}

class LivesRequest : Request
{
    /// <summary>
    /// Both texts end in Defines.GameID, and inbox handling, row display and BuildRequest compare
    /// message text against these exact values.
    /// </summary>
    public static readonly string livesRequest = "LR" + Defines.GameID;
    public static readonly string livesAnswer = "LA" + Defines.GameID;
  
    public LivesRequest(Contact contact, Message msg = null) : base(contact, msg)
    {

    }

    public override void Send()
    {
        if(contact == null)
        {
            Debug.LogError("contact is null");
            return;
        }

        // The message is queued first and then recorded in the outbox, and that entry starts the
        // one-day wait checked by ContactManager.
        SocialAPIHelper.SendMessage(contact.ID, livesRequest);
        ContactManager.AddOutboxMessage(contact.ID, livesRequest);

        GAMessageManager.LifeRequested();
    }

    public override void Accept()
    {
        if(msg == null)
        {
            Debug.LogError("message is null2!");
            return;
        }

        // Accepting a request sends a life answer back to the sender; accepting an answer adds a
        // life here.
        if(msg.message == livesRequest)
        {
            SocialAPIHelper.SendMessage(msg.senderID, livesAnswer);
            GAMessageManager.LifeRequestAccepted();

        }
        else if (msg.message == livesAnswer)
        {
            LivesCounter.PlusLife();
            NotificationsController.DisableMaxLivesNotification();
            GAMessageManager.LifeAccepted();
        }
        else
        {
            Debug.LogError("wrong message");
        }
    }
}

class UnblockRequest : Request
{
    public static readonly string unblockRequest = "UR" + Defines.GameID;//2016-06-20: UR means Unlock Request not UnRet
    public static readonly string unblockAnswer = "UA" + Defines.GameID;

    public UnblockRequest(Contact contact, Message msg = null) : base(contact, msg)
    {

    }

    public override void Send()
    {
        int levelSet = UnlockForm.CurrLevelSet;
        // The current level set goes with the request, and Accept sends that same level back in
        // the answer.
        SocialAPIHelper.SendMessage(contact.ID,unblockRequest, levelSet);
        ContactManager.AddOutboxMessage(contact.ID, unblockRequest);

        GAMessageManager.UnlockKeyRequested(levelSet);
    }

    public override void Accept()
    {
        // Uses msg, which BuildRequest sets for inbox items; the requested level is sent back
        // unchanged in the answer.
        if(msg.message == unblockRequest)
        {
            SocialAPIHelper.SendMessage(msg.senderID,unblockAnswer,msg.levelToUnlock);

            GAMessageManager.KeyRequestAccepted(msg.levelToUnlock);
        }
        else if(msg.message == unblockAnswer)
        {
            // The analytics event is sent only when AddKey reports that the key was added.
            if (GuiManager.Instance.UnlockForm.AddKey(msg.senderID, msg.levelToUnlock))
            {
                GAMessageManager.KeyAccepted(msg.levelToUnlock);
            }
           
        }
        else
        {
            Debug.LogError("wrong message");
        }
    }
}
