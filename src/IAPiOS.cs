/*
 * Wraps an iOS store kit for purchases. Start loads a fixed list of five product ids
 * asynchronously and caches the returned products. Price requests and buys look products up in
 * that cache, so both fail or do nothing until loading has finished. Buy results reach the shop
 * saved at Init through TransactionComplete.
 */
using UnityEngine;

public class IAPiOS : IAPBase
{
	private IShopWindow m_shop;
	private bool m_isBeta;
	private ProductIAP[] _products;
	private string[] _ids;

	public IAPiOS () {
	}

	void Start() {
		_ids = new string[] {"IAP_FF_CoinsPack_0", "IAP_FF_CoinsPack_1", "IAP_FF_CoinsPack_2", "IAP_FF_CoinsPack_3", "IAP_FF_CoinsPack_4"};
		doLoadProducts();
	}

	public void doLoadProducts() {
		// The assignment sits inside the loop, so an empty result leaves _products unchanged.
		DalrerelStoreKit.shared.LoadProducts(_ids, delegate(ProductIAP[] products) {
			foreach (ProductIAP p  in products) {
				Debug.Log ("Product: " + p.productIdentifier);
				_products = products;
			}
		});
	}

	public bool doCanBuyProduct(string sku) {
		bool canBuy = DalrerelStoreKit.shared.CanBuy (sku);

		if (canBuy) {
			Debug.Log ("Available: " + sku);
		} else {
			Debug.Log ("Not Available: " + sku);
		}
		return canBuy;
	}


	public void doBUY(string sku) {
		// When no products are loaded, the buy only logs and returns, and the shop receives no
		// result.
		if (_products == null || _products.Length == 0) {
			Debug.Log ("No products , doLoadProducts() first");
			return;
		}

		ProductIAP product = GetProduct(sku);


		DalrerelStoreKit.shared.Buy (product, delegate(bool success, string productIdentifier) {			
			TransactionComplete(productIdentifier, success);
			
			if (success) {
				Debug.Log ("Success: " + productIdentifier);
			} else {
				Debug.Log ("Error Buy: " + productIdentifier); 
			}
			
		});
	
	}
	
	public ProductIAP GetProduct(string sku) {
		if (_products == null) {
			return null;
		}
		foreach (ProductIAP p in _products) {
			// Uses an exact, case-sensitive match on the identifier and returns null when the SKU
			// is absent.
			if (p.productIdentifier.Equals(sku)) {
				return p;
			}
		}
		return null;
	}
	#region implemented abstract members of IAPBase

	public override void Init (IShopWindow sh, bool betaTesting)
	{
		base.Init (sh, betaTesting);
		m_shop = sh;
		m_isBeta = betaTesting;	
	}
	
	protected override void BuySKUPlatformSpecific (string sku)
	{
		Debug.Log("Buy SKU iOS");
	
		// When the store reports that the SKU cannot be bought, nothing is reported to the shop.
		if (doCanBuyProduct (sku)) {
			doBUY (sku);
		}
	}

	#endregion

	

	protected override void GetPricePlatformSpecific (string sku)
	{
		ProductIAP product = GetProduct(sku);

		// Before loading finishes every lookup returns null, so early price requests are reported
		// as failures.
		if (product == null) {
			Debug.Log ("Don't Find This Stuff in Store: " + sku);
			m_shop.GetPriceFailed("Dont Finde This Stuff in Store");
			return;
		}


		Debug.Log (sku + ", price: " + product.price + " currencyCode: " + product.priceCurrencyCode + " currencySymbol: " + product.priceCurrencySymbol + "  localizedPrice: " + product.priceLocalized + " Title: " + product.localizedTitle + " Description: " + product.localizedDescription);
		m_shop.GetPriceSuccessful(sku, product.priceLocalized);
	}



	public void TransactionComplete(string sku, bool success) {
		if (success) {
			m_shop.PurchaseSuccessful(sku);
		}
		else {
			m_shop.PurchaseFailed(sku, "purchase fail", ErrorCode.Error);   
		}
	}

}
