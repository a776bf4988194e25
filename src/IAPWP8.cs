/*
 * Runs purchases on the Windows Phone store. Init can load test licenses, then fetches listing
 * information asynchronously. When the listing arrives, the class first reports any still-active
 * licenses as purchases and then asks the shop to start requesting prices. Prices come from the
 * cached listing. Each buy first re-reports active licenses and starts a new purchase only when
 * none are found.
 */
using System;
using Prime31.WinPhoneStore;
using UnityEngine;

public class IAPWP8 : IAPBase
{
	ListingInformation listingInformation;

	public IAPWP8 () {
	}

	#region implemented abstract members of IAPBase

	public override void Init (IShopWindow sh, bool betaTesting)
	{
		base.Init (sh, betaTesting);	

		// In beta mode, a test license file named fftestproducts must exist in Resources;
		// otherwise an error is logged and the non-test listing load still follows.
		if (betaTesting) {
			TextAsset testXml = (TextAsset) Resources.Load("fftestproducts", typeof(TextAsset));
			if(testXml != null)
			{
				Store.loadTestingLicenseXml(testXml.text);
			}
			else
			{
				Debug.LogError("no such file found in Resources folder: fftestproducts");
			}
		}

		LoadListingInformation();
	}

	private void LoadListingInformation(){
		Store.loadListingInformation( delegate ( ListingInformation listingInfo ) {	
			// A null result leaves listingInformation unset, so later GetPrice calls fail and no
			// price round is started from here.
			if (listingInfo != null)
			{
				listingInformation = listingInfo;
				FulFillActiveProducts();
				shop.StartGetPrices();
			}
		});	
	}

	protected override void GetPricePlatformSpecific (string sku)
	{
		DebugConsole.Log("real get price: " + sku);
		// A missing listing or an unknown SKU is thrown and caught, so both end in one path that
		// logs, reports analytics and tells the shop.
		try {
			if (listingInformation != null)	{
				ProductListing info;
				if (listingInformation.productListings.TryGetValue(sku, out info)) {
					shop.GetPriceSuccessful(sku, info.formattedPrice);
				} else {
					throw new Exception("product not found in productListings: " + sku);
				}
			} else {
				throw new Exception("listingInformation == null");
			}
		} catch (Exception e) {
			DebugConsole.Log(string.Format("GetPrice failed for product {0}; exeption is: {1}", sku, e));
			GAMessageManager.IAPException(sku, "RequestProductListing: " + e.ToString());
			shop.GetPriceFailed("GetPriceFailed: " + e.ToString());		
		}	
	}

	protected override void BuySKUPlatformSpecific (string sku)
	{
		try	{
			// Any active license found is reported as a purchase, and the requested SKU is then
			// not bought in this call.
			if (FulFillActiveProducts()) {
				return;
			}

			Store.requestProductPurchase( sku, delegate(string receipt, Exception error){
				if( receipt != null ){
					shop.PurchaseSuccessful(sku);					
				} else if( error != null){					
					// Cancellation is recognised only by this message text; every other error maps
					// to Error.
					ErrorCode err = error.Message.Contains("User has clicked on Cancel") ? ErrorCode.UserCancelled : ErrorCode.Error;
					shop.PurchaseFailed(sku, error.ToString(), err);
				}
			});
		} catch (Exception e) {
			DebugConsole.Log(string.Format("BuySKU failed for product {0}; exeption is: {1}", sku, e));
			GAMessageManager.IAPException(sku, "RequestPurchase: " + e.ToString());
			shop.PurchaseFailed(sku, e.ToString(), ErrorCode.Error);
		}
	}

	public override void ReportProductFulfillment (string product)
	{
		Store.reportProductFulfillment(product);
	}

	public override bool FulFillActiveProducts ()
	{
		if (listingInformation == null) {
			return false;
		}

		try {					
			bool hasActiveProducts = false;
			if (listingInformation.productListings != null) {
				foreach (var pair in listingInformation.productListings) {
					ProductListing item = pair.Value;
					if (item != null) {
						ProductLicense productLicense = Store.getProductLicense(item.productId);
						// Each active license produces a PurchaseSuccessful call, so the same
						// product is reported again on every pass while its license stays active.
						if (productLicense != null && productLicense.isActive ) {
							shop.PurchaseSuccessful(productLicense.productId);						
							hasActiveProducts = true;
						}
					} else {
						DebugConsole.Log("fulfill: product is null!");
					}
				}
			}
			return hasActiveProducts;
		}
		catch (System.Exception e) {
			DebugConsole.Log("fulfill exception: " + e);
			GAMessageManager.IAPException("Unknown", "FulfillProduct: " + e.ToString());
			return false;
		}
	}

	#endregion

}
