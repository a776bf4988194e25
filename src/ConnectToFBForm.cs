/*
 * Prompts the player to connect to Facebook, and pressing OK starts a Facebook login. The WP8 and
 * iOS checks allow the form at most once per form instance. They allow it only while a one-time
 * login reward is available and friends have not been collected. The BB10 check always declines.
 */
using UnityEngine;

public class ConnectToFBForm : CustomMessageForm
{
#pragma warning disable 649
    [SerializeField]
    private TMPro.TextMeshPro _label;
    [SerializeField]
    private TMPro.TextMeshPro _noThanks;
    [SerializeField]
    private TMPro.TextMeshPro _connect;
#pragma warning restore 649

    private bool fbIntroShown = false;

    /// <summary>
    /// Each read returns a new delegate. CustomMessageForm forwards MessageForm's OkAction here, so
    /// pressing OK starts a login with no callback and RequestType.None.
    /// </summary>
    protected override System.Action OkActionInternal
    {
        get
        {
            return () =>
            {
                FacebookAPI.Login(null, RequestType.None);
            };
        }
    }

    public override void OnShow()
    {
        // The headline key depends on which game build is running. Both button labels are set
        // before base.OnShow runs.
        if (Defines.IsHappyFarmerGame())
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_label, LocalizationKeys.ConnectHappyFS);
        }
        else
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_label, LocalizationKeys.ConnectFarmFriends);
        }
        LocalizationManager.Instance.UpdateTextMeshPro(_noThanks, LocalizationKeys.NoThanks);
        LocalizationManager.Instance.UpdateTextMeshPro(_connect, LocalizationKeys.Connect);

        base.OnShow();
    }

    protected override bool CheckShowWP8()
    {
        if (!fbIntroShown && FacebookAPI.OneTimeLoginRewardAvailable() && !FacebookAPI.FriendsCollected)
        {
            // Setting the flag before returning makes every later check on this instance return
            // false, even if the reward is still available.
            fbIntroShown = true;
            return true;
        }
        return false;
    }

    protected override bool CheckShowIOS()
    {
        // This uses the same rule as the WP8 check and shares its once-only flag, so showing
        // through either path blocks the other.
        if (!fbIntroShown && FacebookAPI.OneTimeLoginRewardAvailable() && !FacebookAPI.FriendsCollected)
        {
            fbIntroShown = true;
            return true;
        }

        return false;
    }

	protected override bool CheckShowBB10(){
		return false;
	} 
}
