// Stands in for Stan's Assets Android Native plug-in: SA_Singleton<T>, the Google Play billing manager
// (AndroidInAppPurchaseManager with BillingResult and the product/purchase templates) and the local
// notification manager. No store is reached: the catalogue is AndroidInAppPurchaseManager.StoreProducts, a
// purchase answers unpaid ("user cancelled") unless a test sets TestPurchasesPay, and results arrive on a
// later frame. Notifications are kept in AndroidNotificationManager.Recorded and printed to the log.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T _instance;

	/// <summary>
	/// The one in the scene, or a new object carrying it.
	/// </summary>
	public static T instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<T>();
				if (_instance == null)
				{
					_instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
			}
			return _instance;
		}
	}
}

public class GoogleProductTemplate
{
	public string SKU { get; set; }
	public string price { get; set; }
}

public class GooglePurchaseTemplate
{
	public string SKU { get; set; }
}

public class AndroidInventory
{
	public List<GoogleProductTemplate> products { get; private set; } = new List<GoogleProductTemplate>();
}

/// <summary>
/// Google Play billing response codes: 0 OK, 1 user cancelled, 3 billing unavailable, 4 item unavailable,
/// 7 item already owned, 8 item not owned.
/// </summary>
public class BillingResult
{
	public BillingResult(int response, string message, GooglePurchaseTemplate purchase = null)
	{
		this.response = response;
		this.message = message;
		this.purchase = purchase;
	}

	public int response { get; private set; }
	public string message { get; private set; }
	public GooglePurchaseTemplate purchase { get; private set; }

	public bool isSuccess
	{
		get { return response == 0; }
	}
}

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
	public static Action<BillingResult> ActionBillingSetupFinished = delegate { };
	public static Action<BillingResult> ActionRetrieveProducsFinished = delegate { };
	public static Action<BillingResult> ActionProductPurchased = delegate { };
	public static Action<BillingResult> ActionProductConsumed = delegate { };

	/// <summary>
	/// The store's catalogue (as set up in the Play console): SKU to formatted price. The host fills it.
	/// </summary>
	public static readonly Dictionary<string, string> StoreProducts = new Dictionary<string, string>();

	/// <summary>
	/// False: every purchase answers unpaid. Only a test's own call may set it, to make purchases pay.
	/// </summary>
	public static bool TestPurchasesPay = false;

	private readonly AndroidInventory _inventory = new AndroidInventory();
	private readonly List<string> owned = new List<string>();
	private bool connected;

	public AndroidInventory inventory
	{
		get { return _inventory; }
	}

	public void loadStore(string base64EncodedPublicKey)
	{
		PluginCallbacks.NextFrame(() =>
		{
			connected = true;
			Raise(ActionBillingSetupFinished, new BillingResult(0, "Setup successful."));
		});
	}

	public void retrieveProducDetails()
	{
		PluginCallbacks.NextFrame(() => Raise(ActionRetrieveProducsFinished, RetrieveProducts()));
	}

	public void purchase(string SKU)
	{
		bool pays = TestPurchasesPay;
		PluginCallbacks.NextFrame(() => Raise(ActionProductPurchased, Purchase(SKU, pays)));
	}

	public void consume(string SKU)
	{
		PluginCallbacks.NextFrame(() =>
		{
			var p = new GooglePurchaseTemplate { SKU = SKU };
			Raise(ActionProductConsumed, owned.Remove(SKU) ? new BillingResult(0, "Successful consume.", p) : new BillingResult(8, "Item not owned", p));
		});
	}

	private BillingResult RetrieveProducts()
	{
		if (!connected)
			return new BillingResult(3, "Billing service unavailable");
		_inventory.products.Clear();
		foreach (var pair in StoreProducts)
			_inventory.products.Add(new GoogleProductTemplate { SKU = pair.Key, price = pair.Value });
		return new BillingResult(0, "Inventory refresh done.");
	}

	private BillingResult Purchase(string SKU, bool pays)
	{
		var p = new GooglePurchaseTemplate { SKU = SKU };
		if (!connected)
			return new BillingResult(3, "Billing service unavailable", p);
		if (!StoreProducts.ContainsKey(SKU))
			return new BillingResult(4, "Item unavailable", p);
		if (owned.Contains(SKU))
			return new BillingResult(7, "Item already owned", p);
		if (!pays)
			return new BillingResult(1, "User canceled, not paid", p);
		owned.Add(SKU);
		return new BillingResult(0, "Purchase successful.", p);
	}

	private static void Raise(Action<BillingResult> action, BillingResult result)
	{
		Debug.Log("AndroidInAppPurchaseManager: " + result.response + " " + result.message);
		if (action != null)
			action(result);
	}
}

public class AndroidNotificationManager : SA_Singleton<AndroidNotificationManager>
{
	/// <summary>
	/// "Schedule &lt;id&gt; in &lt;seconds&gt; s: &lt;title&gt; / &lt;message&gt;" and "CancelAll".
	/// </summary>
	public static readonly List<string> Recorded = new List<string>();

	private static int lastId;

	public int ScheduleLocalNotification(string title, string message, int seconds)
	{
		int id = ++lastId;
		Record("Schedule " + id + " in " + seconds + " s: " + title + " / " + message);
		return id;
	}

	public void CancelAllLocalNotifications()
	{
		Record("CancelAll");
	}

	private static void Record(string entry)
	{
		Recorded.Add(entry);
		Debug.Log("AndroidNotificationManager " + entry);
	}
}
