/*
 * Bridges to native iOS store code imported from "__Internal". Each request (load products, buy,
 * restore) gets a new GUID and stores its callback under that GUID in requests. It then sends the
 * native side a JSON object naming the GUID, the receiving GameObject and the response method. The
 * reply comes back as a JSON string to that method, which finds the callback by GUID, removes it
 * and invokes it. On other platforms each call answers at once with an empty or failed result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class DalrerelStoreKit : MonoBehaviour
{
	static string ObjectName = "DalrerelStoreKit_Static";
	
	/// <summary>
	/// Searches the scene on every access; if none exists, it creates a GameObject named ObjectName
	/// so native replies addressed to that name reach it.
	/// </summary>
	public static DalrerelStoreKit shared {
		get {
			DalrerelStoreKit instance = (DalrerelStoreKit) FindObjectOfType (typeof(DalrerelStoreKit));
			if (instance == null) {
				GameObject obj = (GameObject) Instantiate (new GameObject ());
				obj.name = ObjectName;
				obj.isStatic = true;
				obj.AddComponent<DalrerelStoreKit> ();
				instance = obj.GetComponent<DalrerelStoreKit> ();
				// The pending-callback table is set up on this creation path.
				instance.requests = new Dictionary<string, Delegate> ();
			}
			return instance;
		}
	}
	
	/// <summary>
	/// Callbacks waiting for a native reply, keyed by request GUID; each is removed when its reply
	/// arrives.
	/// </summary>
	private Dictionary<string, Delegate> requests;
	
	//Load Products
	
	public void LoadProducts (string[] identifiers, LoadProducsResponseCallback callback)
	{
		// An empty identifier list skips the native call and returns an empty product array, the
		// same result as on other platforms.
		if (Application.platform == RuntimePlatform.IPhonePlayer && identifiers.Length > 0) {
			string guid = System.Guid.NewGuid ().ToString ();
			JSONObject dic = new JSONObject (JSONObject.Type.OBJECT);
			dic.AddField ("guid", guid);
			dic.AddField ("receiver", ObjectName);
			// The method value must match the handler name below exactly, because the reply is
			// addressed by that name.
			dic.AddField ("method", "LoadProductsResponse");
			
			JSONObject products = new JSONObject (JSONObject.Type.ARRAY);
			dic.AddField ("identifiers", products);
			
			foreach (string identifier in identifiers) {
				products.Add (identifier);
			}
			
			string json = dic.Print ();
			if (callback != null) {
				requests [guid] = callback;
			}
			_LoadProducts (json);
		} else if (callback != null) {
			callback.Invoke (new ProductIAP[0]);
		}
	}
	
	[DllImport ("__Internal")]
	private static extern void _LoadProducts (string json);
	
	/// <summary>
	/// The reply carries the request GUID and a products array; each entry becomes one ProductIAP,
	/// in the same order.
	/// </summary>
	void LoadProductsResponse (string responce)
	{
		JSONObject response = new JSONObject (responce);
		string guid = response.GetField ("guid").str;
		
		JSONObject products = response.GetField ("products");
		ProductIAP[] validProducts = new ProductIAP[products.list.Count];
		for (var i = 0; i < products.list.Count; i++) {
			JSONObject productInfo = products.list [i];
			ProductIAP product = new ProductIAP (productInfo);
			validProducts [i] = product;
		}
		// The cast matches the delegate type that LoadProducts stored under this GUID.
		LoadProducsResponseCallback callback = (LoadProducsResponseCallback)requests [guid];
		requests.Remove (guid);
		if (callback != null) {
			callback.Invoke (validProducts);
		}
	}
	
//CanBuy
	
	public bool CanBuy (string identifier)
	{
		// Always false outside iOS.
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return _CanBuy (identifier);
		}
		return false;
	}
	
	[DllImport ("__Internal")]
	private static extern bool _CanBuy (string identifier);
	
	//Buy 
	
	public void Buy (ProductIAP product, BuyProductResponseCallback callback)
	{
		// A null product or a non-iOS platform reports failure at once, passing the identifier
		// when there is a product and null otherwise.
		if (Application.platform == RuntimePlatform.IPhonePlayer && product != null) {
			string guid = System.Guid.NewGuid ().ToString ();
			JSONObject dic = new JSONObject (JSONObject.Type.OBJECT);
			dic.AddField ("guid", guid);
			dic.AddField ("receiver", ObjectName);
			dic.AddField ("method", "BuyProductResponse");
			
			dic.AddField ("productIdentifier", product.productIdentifier);
			
			String json = dic.Print ();
			if (callback != null) {
				requests [guid] = callback;
			}
			_Buy (json);
		} else if (callback != null) {
			callback.Invoke (false, product != null ? product.productIdentifier : null);
		}
	}
	
	[DllImport ("__Internal")]
	private static extern void _Buy (string json);
	
	void BuyProductResponse (string responce)
	{
		JSONObject response = new JSONObject (responce);
		
		string guid = response.GetField ("guid").str;
		bool success = response.GetField ("success").b;
		string productIdentifier = response.GetField ("productIdentifier").str;
		
		// The callback is removed before it is invoked, so each GUID is answered once.
		BuyProductResponseCallback callback = (BuyProductResponseCallback)requests [guid];
		requests.Remove (guid);
		if (callback != null) {
			callback.Invoke (success, productIdentifier);
		}
	}
	
	//Restore
	
	public void Restore (RestoreProducsResponseCallback callback)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			string guid = System.Guid.NewGuid ().ToString ();
			JSONObject dic = new JSONObject (JSONObject.Type.OBJECT);
			dic.AddField ("guid", guid);
			dic.AddField ("receiver", ObjectName);
			// This names the handler method RestoreProducsResponseCallback below, which has the
			// same name as the callback delegate type.
			dic.AddField ("method", "RestoreProducsResponseCallback");
			
			String json = dic.Print ();
			if (callback != null) {
				requests [guid] = callback;
			}
			_RestoreProducts (json);
		} else if (callback != null) {
			callback.Invoke (new string[0]);
		}
	}
	
	[DllImport ("__Internal")]
	private static extern void _RestoreProducts (string json);
	
	/// <summary>
	/// Restored purchases arrive as an array of product identifier strings.
	/// </summary>
	void RestoreProducsResponseCallback (string responce)
	{
		JSONObject response = new JSONObject (responce);
		string guid = response.GetField ("guid").str;
		JSONObject products = response.GetField ("products");
		string[] productIdentifiers = new string[products.list.Count];
		for (var i = 0; i < products.list.Count; i++) {
			productIdentifiers [i] = products.list [i].str;
		}
		RestoreProducsResponseCallback callback = (RestoreProducsResponseCallback)requests [guid];
		requests.Remove (guid);
		if (callback != null) {
			callback.Invoke (productIdentifiers);
		}
	}
}

/// <summary>
/// Product details from the native store; each field is read from the JSON key of the same name.
/// </summary>
[System.Serializable]
public class ProductIAP
{
	public string localizedDescription;
	public string localizedTitle;
	public float price;
	public string productIdentifier;
	public bool downloadable;
	public long downloadContentLengths;
	public long downloadContentVersion;
	public string priceLocalized;
	public string priceLanguageCode;
	public string priceCountryCode;
	public string priceCurrencySymbol;
	public string priceCurrencyCode;

	public ProductIAP (JSONObject json)
	{
		localizedDescription = json.GetField ("localizedDescription").str;
		localizedTitle = json.GetField ("localizedTitle").str;
		// The price is read as a float from the numeric field; the two download fields are cast
		// from the integer field.
		price = json.GetField ("price").n;
		productIdentifier = json.GetField ("productIdentifier").str;
		downloadable = json.GetField ("downloadable").b;
		downloadContentLengths = (long)json.GetField ("downloadContentLengths").i;
		downloadContentVersion = (long)json.GetField ("downloadContentVersion").i;
		priceLocalized = json.GetField ("priceLocalized").str;
		priceLanguageCode = json.GetField ("priceLanguageCode").str;
		priceCountryCode = json.GetField ("priceCountryCode").str;
		priceCurrencySymbol = json.GetField ("priceCurrencySymbol").str;
		priceCurrencyCode = json.GetField ("priceCurrencyCode").str;
	}
}
