using UnityEngine;
/// <summary>
/// Окно предложения зайти в другое приложение пользователю.
/// </summary>
public class PromoForm : Form{

    [SerializeField]
    private SpriteRenderer spriteRenderer;

#pragma warning disable 649
    [SerializeField]
    private TMPro.TextMeshPro _promoLabel;
    [SerializeField]
    private TMPro.TextMeshPro _close;
    [SerializeField]
    private TMPro.TextMeshPro _try;
#pragma warning restore 649

    //!Тукущий активный проммо объект.
    private Promo currPromo;
    /// <summary>
    /// Рендерер для рисовалки картинок из промо.
    /// </summary>
    public SpriteRenderer PromoImageRenderer
    {
        get
        {
            return spriteRenderer;
        }
    }
 
    public override void OnShow()
    {
        base.OnShow();

        if (Defines.IsHappyFarmerGame())
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_promoLabel, LocalizationKeys.IfYouLikeHappyFSTryOther);
        }
        else
        {
            LocalizationManager.Instance.UpdateTextMeshPro(_promoLabel, LocalizationKeys.IfYouLikearmTryOther);
        }
        
        LocalizationManager.Instance.UpdateTextMeshPro(_close, LocalizationKeys.Close);
        LocalizationManager.Instance.UpdateTextMeshPro(_try, LocalizationKeys.Try);
    }

    /// <summary>
    /// Обработчик нажатия на кнопку, которая откроет другое приложение.
    /// </summary>
    void TryTheGame()
    {
        // Hide comes before the promo controller takes over.
        Hide();
        PromoController.I.ShowPromoPageAndClose();
    }

    void NoThanks()
    {
        Hide();
        PromoController.I.PromoClosed();
    }

    /// <summary>
    /// Runs the same path as the close button, and then the base back handling.
    /// </summary>
    public override void OnBackButton()
    {
        NoThanks();
        base.OnBackButton();
    }
}
