/*
 * Connects the shared purchase flow to an Android billing manager through events. Init subscribes
 * the handlers and loads the store. Once billing connects, product details are fetched and each
 * price is pushed to the shop. A successful purchase is consumed before the shop hears of it, so
 * OnProductConsumed, not OnProductPurchased, reports completed buys. An already-owned item is
 * consumed rather than reported as a failure.
 */
using System;
using UnityEngine;

public class IAPAndroid : IAPBase
{
	private const string Key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

	public IAPAndroid()
	{
	}

	public override void Init (IShopWindow sh, bool betaTesting)
	{
		Debug.Log ("Shop init");
		base.Init(sh, betaTesting);
		AndroidInAppPurchaseManager.ActionProductPurchased += OnProductPurchased;
		AndroidInAppPurchaseManager.ActionProductConsumed += OnProductConsumed;
		AndroidInAppPurchaseManager.ActionBillingSetupFinished += OnBillingConnected;
		SA_Singleton<AndroidInAppPurchaseManager>.instance.loadStore(Key);
	}	

	/// <summary>
	/// Only a successful connection subscribes the product-details handler, so a failed setup
	/// leaves the shop without prices from this path.
	/// </summary>
	void OnBillingConnected(BillingResult result) {
		if (result.isSuccess) {
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished += OnRetrieveProductsFinised;
			AndroidInAppPurchaseManager.instance.retrieveProducDetails();
		}
		Debug.Log("Connection Responce: " + result.response.ToString() + " " + result.message);
	}

	void OnRetrieveProductsFinised(BillingResult obj)	{
		if (obj.isSuccess) {
			foreach (GoogleProductTemplate item in AndroidInAppPurchaseManager.instance.inventory.products) {			
				shop.GetPriceSuccessful(item.SKU, item.price);
			}
		} else {
			shop.GetPriceFailed(obj.message);
		}
	}

	void OnProductConsumed (BillingResult obj) {
		if (obj.isSuccess) {
			shop.PurchaseSuccessful(obj.purchase.SKU);
		} else {
			ErrorCode error = ConvertIntToErrorCode(obj.response);
			shop.PurchaseFailed(obj.purchase.SKU, obj.message, error);
		}
	}

	/// <summary>
	/// Response 7 maps to AlreadyPurchased, and consuming that SKU lets the flow finish as a
	/// success through OnProductConsumed.
	/// </summary>
	void OnProductPurchased(BillingResult obj) {
		if (obj.isSuccess) {
			AndroidInAppPurchaseManager.instance.consume(obj.purchase.SKU);
		} else {
			ErrorCode error = ConvertIntToErrorCode(obj.response);
			if (error == ErrorCode.AlreadyPurchased) {
				AndroidInAppPurchaseManager.instance.consume(obj.purchase.SKU);
			} else {
				shop.PurchaseFailed(obj.purchase.SKU, obj.message, error);
			}
		}
	}
	
	/// <summary>
	/// Empty because prices reach the shop from OnRetrieveProductsFinised after billing connects.
	/// </summary>
	protected override void GetPricePlatformSpecific(string product) {
	}

	protected override void BuySKUPlatformSpecific (string product) {
		// The SKU is lowercased, so a shop SKU such as "Coins_1" is bought as "coins_1".
		AndroidInAppPurchaseManager.instance.purchase(product.ToLower());
	}

	/// <summary>
	/// Code 2, code 8 and any unlisted value all map to Undefined.
	/// </summary>
	static ErrorCode ConvertIntToErrorCode(int i) {
		switch (i) {
		case 0:
			return ErrorCode.None;
		case 1:
			return ErrorCode.UserCancelled;
		case 3:
			return ErrorCode.Busy;
		case 4:
			return ErrorCode.NotFound;
		case 5:
			return ErrorCode.Undefined;
		case 6:
			return ErrorCode.Error;
		case 7:
			return ErrorCode.AlreadyPurchased;
		case 8:
			return ErrorCode.Undefined;
		default:
			return ErrorCode.Undefined;
		}
	}
}
