/*
 * A reusable dialog with a message, an OK button and an optional cancel button, reached through
 * the static ShowMessage on the instance that GuiManager holds. ShowMessageInternal sets the
 * captions, stores the callbacks and shows the form. OnOk and OnCancel hide it and run the stored
 * callbacks.
 */
using UnityEngine;

public class MessageForm : Form {

    [SerializeField]
    private Transform holderBtns;
    [SerializeField]
    private Button btnOk;
    [SerializeField]
    private Button btnCancel;
    [SerializeField]
    private TMPro.TextMeshPro messageLabel;

    protected virtual System.Action OkAction { get; private set; }
    private System.Action CancelAction;

    public static void ShowMessage(string message, 
        string okName = "", System.Action OkAction = null,
        string cancelName = "", System.Action CancelAction = null)
    {
        print("ShowMessage()");
        
        // If GuiManager holds no message form, the call does nothing.
        var messageForm = GuiManager.Instance.guiMessageForm;

        if (messageForm != null)
        {
            messageForm.ShowMessageInternal(message, okName, OkAction, cancelName, CancelAction);
        }
    }

    private void ShowMessageInternal(
    string message,
    string okName = "", System.Action OkAction = null,
    string cancelName = "", System.Action CancelAction = null)
    {
        // With no OK caption, the button shows the localized Ok text and any passed OK callback is
        // dropped, so OK only hides the form.
        if (okName == "")
        {
            btnOk.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Ok);
            this.OkAction = null;
        }
        else
        {
            btnOk.Caption = okName;
            this.OkAction = OkAction;           
        }

        btnCancel.Caption = cancelName;
        this.CancelAction = CancelAction;

        // With no cancel caption, the cancel button is hidden and the button holder moves to x 12;
        // otherwise the holder sits at x 0.
        if (cancelName == "")
        {
            btnCancel.gameObject.SetActive(false);
            holderBtns.localPosition = new Vector3(12, holderBtns.localPosition.y, holderBtns.localPosition.z);
        }
        else
        {
            btnCancel.gameObject.SetActive(true);
            holderBtns.localPosition = new Vector3(0, holderBtns.localPosition.y, holderBtns.localPosition.z);
        }

        messageLabel.text = message;

        Show();
    }

    void OnOk()
    {
        if (OkAction == null)
        {
            Hide();
        }
        else
        {
            // The form hides before the OK callback runs, which is the reverse of OnCancel's
            // order.
            Hide();
            OkAction();
        }
    }

    void OnCancel()
    {
        if (CancelAction != null)
        {
            CancelAction();
        }

        Hide();
    }
}
