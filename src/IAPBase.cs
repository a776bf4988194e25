/*
 * Shared base for the platform purchase classes. It keeps the shop window and the pending-request
 * queues in static fields, so every subclass instance reports to one shop. GetPrice and BuySKU
 * either forward to the platform subclass or, when editorMode is set, queue the SKU and run a
 * coroutine stub that answers after a delay with a random outcome. Init must run before any
 * request so that shop is set. Awake must also have run so that Instance can host the stub
 * coroutines.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class IAPBase : MonoBehaviour, IInAppPurchase
{
	protected static IShopWindow shop;
	protected static Queue<string> _currGetPriceProducts;
	/// <summary>
	/// Created lazily, so the getter always returns a non-null queue.
	/// </summary>
	protected static Queue<string> CurrGetPriceProducts {
		get {
			if (_currGetPriceProducts == null) {
				_currGetPriceProducts = new Queue<string>();
			}
			return _currGetPriceProducts;				
		}
	}

	private static Queue<string> _currBuyProducts = new Queue<string>();
	protected static Queue<string> CurrBuyProducts {
		get {
			if (_currBuyProducts == null) {
				_currBuyProducts = new Queue<string>();
			}
			return _currBuyProducts;
		}
	}
	

	private static IAPBase Instance;
	private static bool editorMode = false; // testing getPrice and buy

	protected abstract void GetPricePlatformSpecific(string product);

	protected abstract void BuySKUPlatformSpecific(string product);

	#region Unity Methods

	protected void Awake ()
	{
		Instance = this;
	}

	#endregion

	#region Editor Testing
	[Range(0, 100)]
	[SerializeField]
	private float getPriceChance = 97;
	[Range(0, 100)]
	[SerializeField]
	private float buyChance = 97;

	#endregion
	#region IInAppPurchase implementation

	public virtual void Init (IShopWindow sh, bool betaTesting)
	{
		shop = sh;
	}

	public void GetPrice (string product)
	{
		if (editorMode) {
			CurrGetPriceProducts.Enqueue(product);
			StartGetPriceStub();
		} else {
			// Only the platform path logs the request through GAMessageManager; stubbed requests
			// are not logged.
			GetPricePlatformSpecific(product);
			GAMessageManager.OnGetPrice(product);
		}		
	}

	public virtual void ReportProductFulfillment (string product) {		
	}

	public virtual bool FulFillActiveProducts () {
		return false;
	}

	public void BuySKU (string product)
	{
		if (editorMode) {
			CurrBuyProducts.Enqueue(product);
			StartBuyProductStub();
		} else {	
			BuySKUPlatformSpecific(product);
		}
	}

	#endregion

	#region Editor getPrice testing

	private void StartGetPriceStub () {
		if (Instance != null) {
			Instance.StartCoroutine("GetPriceStub");
		} else {
			print("Instance == null");
		}
	}
	
	private void StopGetPriceStub () {
		Instance.StopCoroutine("GetPriceStub");
	}
	
	/// <summary>
	/// Dequeues in request order, so each finished stub answers the oldest pending SKU. The price
	/// is 0.99 plus the product index, so index 2 gives 2.99, formatted with the current culture.
	/// </summary>
	private System.Collections.IEnumerator GetPriceStub () {
		yield return new WaitForSeconds(0.5f);
		
		string sku = CurrGetPriceProducts.Dequeue();
		int productIndex = BuyCoinsForm.GetProductIndex(sku);
		
		// Random.Range with int arguments yields 0 to 99. With getPriceChance at 97, the values
		// 97, 98 and 99 fail, which is about 3 in 100.
		if (Random.Range(0, 100) >= getPriceChance) {
			shop.GetPriceFailed("test error for GetPrice. Product: " + sku);
		} else {
			shop.GetPriceSuccessful(sku, (0.99f + productIndex).ToString());
		}
	}
	#endregion    

	#region Editor buy product testing

	private void StartBuyProductStub () {
		Instance.StartCoroutine("BuyProductStub");
	}
	
	private void StopBuyProductStub () {
		Instance.StopCoroutine("BuyProductStub");
	}
	
	System.Collections.IEnumerator BuyProductStub () {
		yield return new WaitForSeconds(0.2f);
		
		string sku = CurrBuyProducts.Dequeue();
		
		if (Random.Range(0, 100) >= buyChance) {
			shop.PurchaseFailed(sku, "test eror for Buy product", ErrorCode.Error);
		} else {
			shop.PurchaseSuccessful(sku);
		}
	}
	#endregion
}
