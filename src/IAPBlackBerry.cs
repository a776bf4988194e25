/// <summary>
/// Adapts the shared purchase flow to the BlackBerry IAP events and forwards price and purchase
/// results to the shop. Each purchase SKU is queued in CurrBuyProducts. Whichever purchase result
/// arrives next dequeues it, and failures take their SKU from that queue, so results must come back
/// in request order.
/// </summary>
public class IAPBlackBerry : IAPBase
{
	public IAPBlackBerry () {
	}

	#region implemented abstract members of IAPBase

	public override void Init (IShopWindow sh, bool betaTesting)
	{
		base.Init (sh, betaTesting);	
		// betaTesting selects the connection mode handed to the IAP library.
		BlackBerryIAP.SetConnectionMode(betaTesting);
		BlackBerryIAP.PurchaseSuccessfulEvent += PurchaseSuccessful;		
		BlackBerryIAP.GetPriceSuccessfulEvent += GetPriceSuccessful;		
		BlackBerryIAP.PurchaseFailedEvent += PurchaseFailed;		
		BlackBerryIAP.GetPriceFailedEvent += GetPriceFailed;		
	}

	protected override void GetPricePlatformSpecific (string sku)
	{
		BlackBerryIAP.GetPrice(sku);
	}

	protected override void BuySKUPlatformSpecific (string sku)
	{
		CurrBuyProducts.Enqueue(sku);
		BlackBerryIAP.Purchase(sku, null, null, null, null, null, null);	
	}

	#endregion

	private void GetPriceSuccessful (BlackBerryIAP.PriceEventArgs args)
	{
		shop.GetPriceSuccessful(args.DigitalGoodSKU, args.Price);
	}
	
	public void GetPriceFailed (BlackBerryIAP.ErrorEventArgs args)
	{
		shop.GetPriceFailed(args.ErrorText);
	}
	
	private void PurchaseSuccessful (BlackBerryIAP.PurchaseEventArgs args)
	{
		// Removes the pending entry to keep the queue aligned, while the reported SKU comes from
		// the event itself.
		CurrBuyProducts.Dequeue();
		shop.PurchaseSuccessful(args.DigitalGoodSKU);
	}
	
	private void PurchaseFailed (BlackBerryIAP.ErrorEventArgs args)
	{
		// Each branch dequeues exactly once, which keeps the queue in step with outstanding
		// purchases. If the queue is empty, Dequeue throws InvalidOperationException.
		switch (args.Error) {
		case BlackBerryIAP.ErrorCode.UserCancelled:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.UserCancelled);
			break;
		case BlackBerryIAP.ErrorCode.Busy:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.Busy);
			break;
		case BlackBerryIAP.ErrorCode.Error:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.Error);
			break;
		case BlackBerryIAP.ErrorCode.NotFound:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.NotFound);
			break;
		case BlackBerryIAP.ErrorCode.AlreadyPurchased:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.AlreadyPurchased);
			break;
		default:
			shop.PurchaseFailed(CurrBuyProducts.Dequeue(), args.ErrorText, ErrorCode.Undefined);
			break;
		}
	}
}
