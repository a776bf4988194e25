// Stands in for the BlackBerry 10 in-app purchase plug-in (BlackBerryIAP), used only by the dead BB10 shop.
// No BlackBerry World store is reachable: a price request finds nothing and a purchase answers unpaid.
using System;
using UnityEngine;

public static class BlackBerryIAP
{
	public enum ErrorCode
	{
		UserCancelled,
		Busy,
		Error,
		NotFound,
		AlreadyPurchased
	}

	public class ErrorEventArgs
	{
		public ErrorEventArgs(ErrorCode error, string errorText)
		{
			Error = error;
			ErrorText = errorText;
		}

		public ErrorCode Error { get; private set; }
		public string ErrorText { get; private set; }
	}

	public class PriceEventArgs
	{
		public string DigitalGoodSKU { get; set; }
		public string Price { get; set; }
	}

	public class PurchaseEventArgs
	{
		public string DigitalGoodSKU { get; set; }
	}

	public static Action<PriceEventArgs> GetPriceSuccessfulEvent = delegate { };
	public static Action<ErrorEventArgs> GetPriceFailedEvent = delegate { };
	public static Action<PurchaseEventArgs> PurchaseSuccessfulEvent = delegate { };
	public static Action<ErrorEventArgs> PurchaseFailedEvent = delegate { };

	private static bool localMode;

	public static void SetConnectionMode(bool local)
	{
		localMode = local;
	}

	public static void GetPrice(string sku)
	{
		GetPriceFailedEvent(new ErrorEventArgs(ErrorCode.NotFound, "No BlackBerry World store" + (localMode ? " (local mode)" : string.Empty) + ": " + sku + " not found"));
	}

	public static void Purchase(string sku, string name, string metadata, string purchaseAppName, string purchaseAppIcon, string extraParameterKey, string extraParameterValue)
	{
		Debug.Log("BlackBerryIAP: purchase of " + sku + " not paid");
		PurchaseFailedEvent(new ErrorEventArgs(ErrorCode.UserCancelled, "Purchase cancelled: not paid"));
	}
}
