/*
 * Coin shop form backed by an in-app purchase component created in Awake. A product id is
 * productPrefix plus a pack index, and that index also picks the coin amount, button and price
 * text. The GetPrices coroutine fetches prices one at a time, waiting on waitingForPrice until a
 * price callback clears it. Buying shows a loading form until a purchase callback hides it. A
 * successful purchase adds the pack's coins, marks the user as paid, disables ads and syncs
 * scores.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class BuyCoinsForm : Form, IShopWindow
{
	public const string productPrefix = "iap_ff_coinspack_";
	
	[SerializeField]
	private List<TextMeshPro> m_goldCount = new List<TextMeshPro>();

  	[SerializeField]
	private GameObject buyGoldLabel = null;
    
	[SerializeField]
	private GameObject disableAdsLabel = null;

    [SerializeField]
    private Button[] pricesButtons = null;

    [SerializeField]
    private GameObject localTestingLabel = null;
	
	[SerializeField]
	private TextMeshPro[] pricesTexts = null;
	
	[SerializeField]
	private TextMeshPro _buyTexts = null;
	[SerializeField]
    private TMPro.TextMeshPro _purchaseTitle = null;

	private IInAppPurchase iap;
	private bool waitingForPrice = false;
	private const bool betaTesting = false;
    private bool getPriceRunning = false;
    private const string payedOnceKey = "payedOnce";
	public string[] formattedPrices = new string[Defines.coinsPackNum];

	/// <summary>
	/// The IAP component is attached and initialized here, before Start begins fetching prices.
	/// Price texts show the pack coin values until real prices arrive.
	/// </summary>
	void Awake()
	{
		iap = gameObject.AddComponent<IAPAndroid>();
		iap.Init(this, false);

        localTestingLabel.SetActive(false);
        
        for(int i = 0; i < pricesTexts.Length; i++)
        {
			pricesTexts[i].text = Defines.coinPackValues[i].ToString();
        }

		for(int i = 0; i < m_goldCount.Count; i++)
		{
			m_goldCount[i].text = Defines.coinPackValues[i].ToString();
		}
	}

    void Start()
	{
		StartGetPrices();
	}

    public override void OnShow()
    {
		LocalizationManager.Instance.UpdateTextMeshPro(_buyTexts, LocalizationKeys.BuyGold);
		LocalizationManager.Instance.UpdateTextMeshPro(_purchaseTitle, LocalizationKeys.PurchaseTitle);

        // Packs with a cached price are enabled with that price as caption. The rest show "..."
        // and stay disabled until a price arrives.
        for (int i = 0; i < pricesButtons.Length; i++)
        {
            Button btn = pricesButtons[i];
            if (!string.IsNullOrEmpty(formattedPrices[i]))
            {
                btn.Enabled = true;
                btn.Caption = formattedPrices[i];
            }
            else
            {
                btn.Caption = "...";
                btn.Enabled = false;
            }
        }

        StartGetPrices();
        UpdateTopLabel();
    }

    private void UpdateTopLabel()
    {
        buyGoldLabel.SetActive(!AdsManager.AdsEnabled);
        disableAdsLabel.SetActive(AdsManager.AdsEnabled);
    }

    public override void OnHide()
    {
        StopGetPrices();
    }

    /// <summary>
    /// The running flag stops a second GetPrices coroutine from starting when Start and OnShow both
    /// call this.
    /// </summary>
    public void StartGetPrices()
    {
        if (!getPriceRunning)
        {
            getPriceRunning = true;
            StartCoroutine("GetPrices");
        }
    }

    private void StopGetPrices()
    {
        StopCoroutine("GetPrices");
        getPriceRunning = false;
    }

    /// <summary>
    /// Each pack without a cached price waits one second, requests its price, then yields every
    /// frame until a callback clears waitingForPrice. Cached prices are applied again through
    /// GetPriceSuccessful. A failed request moves on to the next pack, and that pack is retried on
    /// the next run.
    /// </summary>
    IEnumerator GetPrices()
    {
        for (int i = 0; i < Defines.coinsPackNum; i++)
        {
            string price = formattedPrices[i];
            string productName = productPrefix + i;
            
            if (string.IsNullOrEmpty(price))
            {
                yield return new WaitForSeconds(1);
                waitingForPrice = true;
                iap.GetPrice(productName);
                while (waitingForPrice)
                {
                    yield return null;
                }
            }
            else
            {
                GetPriceSuccessful(productName, price);
            }
        }

        getPriceRunning = false;
    }

    private void Buy(Button btn)
    {
        GuiManager.Instance.LoadingForm.Show();
        
        int productId = btn.buttonTag;
        string productSKU = productPrefix + productId;
        
        iap.BuySKU(productSKU);
    }

	public void GetPriceSuccessful(string sku, string formattedPrice)
	{
		waitingForPrice = false;
		int productIndex = GetProductIndex(sku);
		if (productIndex >= 0)
		{
			formattedPrices[productIndex] = formattedPrice;

            Button btn = pricesButtons[productIndex];
            
            btn.Caption = formattedPrice;

			pricesTexts[productIndex].text = formattedPrice;
            
            btn.Enabled = true;
        }
	}
	
	/// <summary>
	/// Strips productPrefix and parses the rest, e.g. productPrefix + "3" gives 3. A sku without
	/// the prefix or with a non-numeric tail gives -1. An exception is reported to GAMessageManager
	/// before -1 is returned.
	/// </summary>
	public static int GetProductIndex(string sku)
	{
        try
        {
            if (sku.Contains(productPrefix))
            {
                sku = sku.Substring(productPrefix.Length);
            }
            else
            {
                return -1;
            }

            int res;

            if (int.TryParse(sku, out res))
            {
                return res;
            }
            else
            {
                DebugConsole.Log("coudnt parse string: " + sku);
                return -1;
            }
        }
        catch (Exception exc)
        {
            GAMessageManager.SKUParseError(sku, "GetProductIndex: " + exc.ToString());
        }

        return -1;
	}
    
	public void GetPriceFailed(string error)
	{
		waitingForPrice = false;
	}

    /// <summary>
    /// Stored through PPManager under payedOnceKey. The setter only ever writes true, so the flag
    /// cannot be cleared through it.
    /// </summary>
    public static bool UserPayedOnce
    {
        get { return PPManager.GetBool(payedOnceKey, false); }
        private set { if(value) PPManager.SetBool(payedOnceKey, value); }
    }

    /// <summary>
    /// The paid flag and ad removal apply to any successful purchase, before the sku is checked.
    /// Coins, the fulfillment report, the score sync and the GAMessageManager event happen only for
    /// a recognised pack index. The old coin total is kept before the addition so Sync gets both
    /// the old and the new values.
    /// </summary>
    public void PurchaseSuccessful(string product)
	{
        UserPayedOnce = true;

		AdsManager.DisableAds();

        UpdateTopLabel();

        GuiManager.Instance.LoadingForm.Hide();
		
	    int productIndex = GetProductIndex(product);
		if (productIndex >= 0)
		{
			MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.PurcheKey), string.Empty, null, string.Empty, null);

			int old = CoinsManager.Coins;
			CoinsManager.Coins += Defines.coinPackValues[productIndex];
			
			iap.ReportProductFulfillment(product);

			SyncScoresManager.Instance.Sync(BeansManager.Beans, old, CoinsManager.Coins, product, null, null);

			GAMessageManager.OnPurchaseSuccessful(product, Defines.coinPackUSDPrices[productIndex]);
		}
	}
		
	/// <summary>
	/// A user cancellation just closes the loading form. Other errors also show a message, and
	/// every failure is reported to GAMessageManager.
	/// </summary>
	public void PurchaseFailed(string product, string error, ErrorCode errorCode)
	{
        GuiManager.Instance.LoadingForm.Hide();
        
		if (errorCode != ErrorCode.UserCancelled)
		{
			MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorOccuredKey), string.Empty, null, string.Empty, null);
		}

		GAMessageManager.OnPurchaseFailed(product, error);
	}		
}
