/*
 * Offers a rate prompt after enough victories and remembers a permanent decline through a one-shot
 * flag in PPManager under RATE_US_ACTIVE_KEY. Rating or declining clears the flag so the prompt
 * stops appearing. Not Now only restarts the victory count.
 */
using UnityEngine;

public class RateUsForm : Form
{
    private const string RATE_US_ACTIVE_KEY = "rate_us_active";
#pragma warning disable 649
    [SerializeField]
    private TMPro.TextMeshPro _label;
    [SerializeField]
    private TMPro.TextMeshPro _rate;
    [SerializeField]
    private TMPro.TextMeshPro _noThanks;
    [SerializeField]
    private TMPro.TextMeshPro _notNow;
#pragma warning restore 649

    public bool CheckIfReadyToShow(int numOfVictories)
    {
        // The prompt is off when Defines disables it or once the flag has been cleared.
        if (!Defines.RateUsEnabled || !PPManager.DisposableBoolActive(RATE_US_ACTIVE_KEY)) 
        {
            return false;
        }

        // Ten victories trigger the prompt and reset the count. For example, 9 returns false
        // without a reset, while 12 returns true and counting restarts.
        if (numOfVictories >= 10)
        {
            GuiManager.ResetVictories();
            return true;
        }

        return false;
    }

    public override void OnShow()
    {
        if (Defines.IsHappyFarmerGame())
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_label, LocalizationKeys.IfYouLikeHappyFS);
        }
        else
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_label, LocalizationKeys.IfYouLikeFarm);
        }        
        LocalizationManager.Instance.UpdateTextMeshPro(_rate, LocalizationKeys.Rate);
        LocalizationManager.Instance.UpdateTextMeshPro(_noThanks, LocalizationKeys.NoThanks);
        LocalizationManager.Instance.UpdateTextMeshPro(_notNow, LocalizationKeys.NotNow);
    }

    void NotNow()
    {
        // Leaves the flag active, so the prompt can return after another ten victories.
        GuiManager.ResetVictories();        
        Close(null);
    }

    void Rate()
    {
        Application.OpenURL(Defines.UniversalLink);
        // Only Rate and NoThanks clear the flag.
        PPManager.DeactivateDisposableBool(RATE_US_ACTIVE_KEY);
        Hide();
    }

    void NoThanks()
    {
        PPManager.DeactivateDisposableBool(RATE_US_ACTIVE_KEY);
        Hide();
    }
}
