/*
 * Drives the social window where the player picks friends to ask for lives or level-pack keys, or
 * accepts inbox messages. OpenSocialWindow first makes sure friends are collected through a
 * FacebookAPI login, or else checks the internet connection behind a loading form.
 * OpenSocialWindowReal then sets captions, header and contact list and shows the form. The chosen
 * request type is kept in CurrRequestType so that DoSocialAction later knows whether to send
 * requests to the selected contacts or accept the selected messages, after which the list is
 * rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;

public class SocialForm : Form
{
    /// <summary>
    /// Keys of one-shot flags handled by PPManager; ShowIntro shows each intro hint while its flag
    /// is active and then deactivates it.
    /// </summary>
    private const string LIFE_INTRO_ACTIVE = "intro_life_active";
    private const string KEY_INTRO_ACTIVE = "intro_key_active";
    private const string INBOX_INTRO_ACTIVE = "intro_inbox_active";

    [SerializeField]
    private TMPro.TextMeshPro headerLabel;
    [SerializeField]
    private GameObject buttonInviteOnBBM;
    [SerializeField]
    private GameObject buttonShareOnFB;

    [SerializeField]
    private Button buttonAction;
    [SerializeField]
    private Button selectAllButton;

    [SerializeField]
    private TMPro.TextMeshPro _askFriends;
    [SerializeField]
    private TMPro.TextMeshPro _send;
    [SerializeField]
    private TMPro.TextMeshPro _shareWith;
    [SerializeField]
    private TMPro.TextMeshPro _invite;

    [SerializeField]
    private GameObject extraLivesLabel;
    [SerializeField]
    private TMPro.TextMeshPro shareOnFbLabel;

    /// <summary>
    /// Two layouts for the share label. The available one is filled in Init from the label's scene
    /// position with smaller text; the other moves and enlarges the label when no extra-lives
    /// reward is on offer.
    /// </summary>
    private TextMeshData extraLivesAvailableLabelData;
    private TextMeshData extraLivesNOTAvailableLabelData = new TextMeshData
    {
        LocalPosition = new Vector3(1.33f, -1.244f, -1f),
        CharactersSize = 1.05f
    };

    private RequestType CurrRequestType = RequestType.None;

    /// <summary>
    /// ProcessShareOnFB reads extraLivesAvailableLabelData, so Init has to run first to capture the
    /// label's authored position before any layout change moves it.
    /// </summary>
    public override void Init()
    {
        base.Init();
        extraLivesAvailableLabelData = new TextMeshData
        {
            LocalPosition = shareOnFbLabel.transform.localPosition,
            CharactersSize = 0.8f
        };
    }

    public override void OnShow()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_send, LocalizationKeys.Send);
        LocalizationManager.Instance.UpdateTextMeshPro(_askFriends, LocalizationKeys.AskFriends);
        LocalizationManager.Instance.UpdateTextMeshPro(_shareWith, LocalizationKeys.ShareWith);
        LocalizationManager.Instance.UpdateTextMeshPro(_invite, LocalizationKeys.Invite1);
        // Every contact starts selected, and the select-all toggle is set to match.
        ContactManager.SelectAll(true);
        ContactManager.scrollController.Enabled = true;
        selectAllButton.Checked = true;

        ProcessShareOnFB();
    }

    public override void OnHide()
    {
        ContactManager.scrollController.Reset();
        ContactManager.scrollController.Enabled = false;
    }

    /// <summary>
    /// The extra-lives badge and the label layout follow FacebookAPI.ExtraLivesForPostAvailable
    /// each time the form is shown; the share form is then offered through TryShow.
    /// </summary>
    public void ProcessShareOnFB()
    {
        bool extraLivesAvailable = FacebookAPI.ExtraLivesForPostAvailable();
        extraLivesLabel.SetActive(extraLivesAvailable);
        TextMeshData td = extraLivesAvailable ? extraLivesAvailableLabelData : extraLivesNOTAvailableLabelData;
        Utils.SetTextMeshData(shareOnFbLabel, td);
        GuiManager.Instance.ShareOnFbForm.TryShow();
    }

    private void ShowInbox()
    {
        // Back navigation from the inbox leads to the map form.
        GuiManager.Instance.guiSocialForm.BackForm = GuiManager.Instance.guiMapForm;
        OpenSocialWindow(RequestType.Inbox);
    }

    public void OpenSocialWindow(RequestType requestType, bool firstCall = false)
    {
        // Without collected friends, OpenSocialWindowReal and the request type are handed to
        // FacebookAPI.Login instead of going through the connection check; firstCall skips the
        // login.
        if (!FacebookAPI.FriendsCollected && !firstCall)
        {
            FacebookAPI.Login(OpenSocialWindowReal, requestType);
        }
        else
        {
            GuiManager.Instance.LoadingForm.Show();
            // The first callback runs when the check passes and the second when it fails; both
            // hide the loading form first.
            SocialAPIHelper.CheckInternetConnection(
                () =>
                {
                    GuiManager.Instance.LoadingForm.Hide();
                    OpenSocialWindowReal(requestType);
                },
                    () =>
                    {
                        GuiManager.Instance.LoadingForm.Hide();
                        MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.CheckIC), string.Empty, null, string.Empty);
                    });
        }
    }

    private void OpenSocialWindowReal(RequestType requestType)
    {
        // Ignores calls while the window is already showing, and RequestType.None opens nothing.
        if (IsActive) return;

        if (requestType == RequestType.None) return;

        SetActionButton(requestType);
        SetInviteButton();

        // The inbox opens even with zero friends; for the other types, having no friends leads to
        // an invite prompt instead of a contact list.
        if (SocialFeaturesHelper.GetFriendsCount() > 0 || requestType == RequestType.Inbox)
        {
            ShowIntro(requestType);
            ContactManager.PopulateScrollController(requestType);
        }
        else
        {
            MessageForm.ShowMessage(
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.YouHaveNoFriends)
                ,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.OkTell),
                InviteFriends,
                LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Cancel),
                null);
        }

        // These steps run in both branches, so the form is shown behind the no-friends message
        // too.
        SetWindowLabel(requestType);
        CurrRequestType = requestType;
        GuiManager.Instance.guiSocialForm.Show();
    }

    private void SetWindowLabel(RequestType type)
    {
        // Types other than these three leave the header text unchanged.
        switch (type)
        {
            case RequestType.Inbox:
                LocalizationManager.Instance.UpdateTextMeshPro(headerLabel, LocalizationKeys.InboxMessages);
                break;
            case RequestType.Lives:
                LocalizationManager.Instance.UpdateTextMeshPro(headerLabel, LocalizationKeys.AskFriends);
                break;
            case RequestType.UnlockLevelPack:
                LocalizationManager.Instance.UpdateTextMeshPro(headerLabel, LocalizationKeys.AskKeys);
                break;
        }
    }

    private void SetInviteButton()
    {
        // Only the share button is shown here; the other invite button is hidden.
        buttonInviteOnBBM.SetActive(false);
        buttonShareOnFB.SetActive(true);
    }

    private void SetActionButton(RequestType type)
    {
        switch (type)
        {
            case RequestType.Lives:
            case RequestType.UnlockLevelPack:
                buttonAction.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Ask);
                break;
            case RequestType.Inbox:
                buttonAction.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Accept);
                break;
        }
    }

    /// <summary>
    /// Does nothing when no item is selected; otherwise it acts on the CurrRequestType stored by
    /// the last OpenSocialWindowReal.
    /// </summary>
    public void DoSocialAction()
    {
        var selectedItems = ContactManager.GetSelectedItems();

        if (selectedItems.Count == 0) return;

        switch (CurrRequestType)
        {
            case RequestType.None:
                Debug.LogError("something is very wrong!");
                break;

            case RequestType.Inbox:

                List<Message> messages = new List<Message>();
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    messages.Add(selectedItems[i].associatedMessage);
                }

                // When every listed message is accepted, the form closes. For example, 3 selected
                // out of 3 items hides it, while 2 out of 3 keeps it open.
                if (messages.Count == ContactManager.socialItemsData.Length)
                    this.Hide();
                RequestManager.AcceptInbox(messages);
                // Accepted messages are removed through ContactManager before the list is rebuilt
                // below.
                ContactManager.DeleteInboxMessages(messages);
                break;

            default:
                List<Contact> contacts = new List<Contact>();
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    contacts.Add(selectedItems[i].contact);
                }
                RequestManager.SendRequest(contacts, CurrRequestType);
                break;
        }

        // Resets scrolling and refills the list for the same type, so the window stays on the
        // current request.
        ContactManager.scrollController.Reset();
        ContactManager.PopulateScrollController(CurrRequestType);
    }

    public void InviteFriends()
    {
        FacebookAPI.Post();
        GAMessageManager.InviteToDownload();
    }

    private void ShowIntro(RequestType requestType)
    {
        // Each type has its own flag, so the lives, keys and inbox hints are tracked separately;
        // None shows nothing.
        switch (requestType)
        {
            case RequestType.Lives:
                if (PPManager.DisposableBoolActive(LIFE_INTRO_ACTIVE))
                {
                    MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.FriendSendLife), string.Empty, null, string.Empty);
                    PPManager.DeactivateDisposableBool(LIFE_INTRO_ACTIVE);
                }
                break;

            case RequestType.UnlockLevelPack:
                if (PPManager.DisposableBoolActive(KEY_INTRO_ACTIVE))
                {
                    MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.SendKeyLevelPack), string.Empty, null, string.Empty);
                    PPManager.DeactivateDisposableBool(KEY_INTRO_ACTIVE);
                }
                break;

            case RequestType.Inbox:
                if (PPManager.DisposableBoolActive(INBOX_INTRO_ACTIVE))
                {
                    MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.AcceptInbMess), string.Empty, null, string.Empty);
                    PPManager.DeactivateDisposableBool(INBOX_INTRO_ACTIVE);
                }
                break;
        }
    }
}
