/*
 * Drives a demo purchase flow through the shared store kit. Start fills the one product id, and
 * doLoadProducts asks the store for it and keeps what comes back. doCanBuyProduct and doBUY act on
 * the first id or product, and doRestoreProducts lists the restored identifiers. Every outcome is
 * only logged.
 */
using UnityEngine;

//------------------------------------------------------------------------------
// NOTES
// This component demonstrates how to implement In-app billing (IAP)
//------------------------------------------------------------------------------
public class DemoIAP : MonoBehaviour
{


	private ProductIAP[] products;
	private string[] ids;
	
	static BuyProductResponseCallback buyProductCallback;
	static RestoreProducsResponseCallback restoreProductsCallback;

	
	
	
	//------------------------------------------------------------------------------
	// Initialization
	//------------------------------------------------------------------------------
	
	void Start()
	{
		// This single id is used by the other methods through ids[0], so the load and availability
		// calls need Start to have run first.
		ids = new string[]{ "com.example.comicsstorm.ads" };
		
	}

	public void doLoadProducts()
	{
		DalrerelStoreKit.shared.LoadProducts( ids, delegate(ProductIAP[] products) {
			foreach (ProductIAP p in products) {
				Debug.Log ("Product: " + p.productIdentifier);
				// The assignment sits inside the loop, so an empty result leaves the earlier array
				// in place.
				this.products = products;
			}
		});
	}
	
	public void doCanBuyProduct()
	{
		
		bool isOK = DalrerelStoreKit.shared.CanBuy( this.ids[0]);
		if(isOK)
		{
			Debug.Log ("Available: " + this.ids[0]);
		}else{
			Debug.Log ("Not Available: " + this.ids[0]);
		}
	}

	public void doBUY()
	{
		if ( products == null || products.Length == 0 ) {
			Debug.Log ("No products , doLoadProducts() first");
			return;
		}
		DalrerelStoreKit.shared.Buy( products[0], delegate(bool success, string productIdentifier) {
			if ( success ) {
				Debug.Log ("Success: " + productIdentifier);
			} else {
				Debug.Log ("Error Buy: " + productIdentifier);
			}
		});
	}
	
	public void doRestoreProducts()
	{
		DalrerelStoreKit.shared.Restore( delegate(string[] products) {
			foreach (string p in products) {
				Debug.Log ("Restored: " + p);
			}
		});
	}	



}
