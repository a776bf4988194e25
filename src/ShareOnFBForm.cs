/*
 * Asks the player to tell friends, and pressing OK posts through FacebookAPI.Post. Its WP8 and iOS
 * checks allow the form at most once per form instance while extra lives for a post are available.
 * The BB10 check always declines.
 */
using UnityEngine;

public class ShareOnFBForm : CustomMessageForm
{
#pragma warning disable 649
    [SerializeField]
    private TMPro.TextMeshPro _label;
    [SerializeField]
    private TMPro.TextMeshPro _noThanks;
    [SerializeField]
    private TMPro.TextMeshPro _okTell;
#pragma warning restore 649

    private bool shareMessageShown = false;

    protected override System.Action OkActionInternal
    {
        get
        {
            // Method group conversion yields a delegate that calls FacebookAPI.Post with no
            // arguments.
            return FacebookAPI.Post;
        }
    }

    public override void OnShow()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_label, LocalizationKeys.TellYourFriends);
        LocalizationManager.Instance.UpdateTextMeshPro(_noThanks, LocalizationKeys.NoThanks);
        LocalizationManager.Instance.UpdateTextMeshPro(_okTell, LocalizationKeys.OkTell);

        base.OnShow();
    }

    protected override bool CheckShowWP8()
    {
        if (!shareMessageShown && FacebookAPI.ExtraLivesForPostAvailable())
        {
            // Setting the flag here makes later checks on this instance fail, even while the
            // reward stays available.
            shareMessageShown = true;
            return true;
        }
        return false;
    }

    protected override bool CheckShowIOS()
    {
        if (!shareMessageShown && FacebookAPI.ExtraLivesForPostAvailable())
        {
            shareMessageShown = true;
            return true;
        }
        return false;
    }

	protected override bool CheckShowBB10(){
		return false;
	} 
}
