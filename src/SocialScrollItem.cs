/*
 * Holds the data for each row of the social list and draws one row from it. SocialScrollItem reads
 * the static SocialData and RequestType that ContactManager sets when it populates the list. The
 * scroll controller calls UpdateView with a row index, and tapping a row writes its checked state
 * into the shared SocialItemData, so ContactManager reads the selections from those same objects.
 */
using UnityEngine;

public class SocialItemData
{
    public Contact contact;
    public Message associatedMessage;
    public bool selected;

    public override string ToString()
    {
        return contact.ToString() + " " + associatedMessage + " " + selected;
    }
}

public class SocialScrollItem : Button, IViewUpdate
{
    public static SocialItemData[] SocialData;
    public static RequestType RequestType;


    /// <summary>
    /// Longer names are cut to 21 characters plus "...", so a 25-character name shows its first 21.
    /// </summary>
    const int maxNameLength = 21;
    [SerializeField]
    TextMesh textMesh;
    [SerializeField]
    SpriteRenderer messageImage;
    [SerializeField]
    Sprite img_envelope;
    [SerializeField]
    Sprite img_heart;
    [SerializeField]
    Sprite img_key;
    SocialItemData itemData;
    Vector3 imageInitScale = Vector3.zero;


    void Awake()
    {
        base.Awake();
        // The prefab scale is stored once so each UpdateView can restore it before picking a
        // layout.
        imageInitScale = messageImage.transform.localScale;
        checkTapMargin = true;
        // Taps go to ButtonPressed, which copies the button's checked state into the row data.
        ClickAction = ButtonPressed;
    }

    void ButtonPressed(Button btn)
    {
        Selected = btn.Checked;
    }

    public void Redraw() { }

    public void UpdateView(int index)
    {
        // An index out of range is logged and the row keeps showing its earlier data.
        if (index < 0 || index > SocialData.Length - 1)
        {
            Debug.LogError(string.Format("index is out of range: {0}, SocialItems.Length: {1}", index, SocialData.Length));
            return;
        }
        itemData = SocialData[index];

        Contact contact = itemData.contact;
        Message msg = itemData.associatedMessage;

        string name;
        if (contact.Name.Length > maxNameLength)
        {
            name = contact.Name.Substring(0, maxNameLength) + "...";
        }
        else
        {
            name = contact.Name;
        }

        messageImage.transform.localScale = imageInitScale;
        // With a message, its text picks the wording and icon, and the two request kinds shrink
        // the icon to 0.9; unknown texts keep the earlier text. Without a message, the row shows a
        // friend's name for sending, with a heart for Lives and a key otherwise.
        if (msg != null)
        {
            if(msg.message == LivesRequest.livesRequest)
            {
                textMesh.text = name + " asks\nyou to send a life!";
                messageImage.sprite = img_envelope;
                messageImage.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            }
            if(msg.message == UnblockRequest.unblockRequest)
            {
                textMesh.text = "Help " + name + "\nto unlock next episode!";
                messageImage.sprite = img_envelope;
                messageImage.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            }
            if(msg.message == LivesRequest.livesAnswer)
            {
                textMesh.text = name + "\ngave you a life!";
                messageImage.sprite = img_heart;
            }
            if(msg.message == UnblockRequest.unblockAnswer)
            {
                textMesh.text = name + " helped\nyou to unlock\nthe next level!";
                messageImage.sprite = img_key;
            }
            
        }
        else
        {
            textMesh.text = name;
            messageImage.sprite = RequestType == RequestType.Lives ? img_heart : img_key;
            messageImage.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
        }

        // Sets the button's checked state from the stored flag, so rows show selections made
        // earlier or by SelectAll.
        Checked = Selected;
    }

    /// <summary>
    /// Reads and writes the current itemData, so UpdateView must have run first.
    /// </summary>
    public bool Selected
    {
        get
        {
            return itemData.selected;
        }
        set
        {
            itemData.selected = value;
        }
    }

    public override string ToString()
    {
        return itemData.contact.ToString();
    }
}
