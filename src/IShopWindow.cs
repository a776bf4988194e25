/// <summary>
/// The shop form that a store back-end reports prices and purchases to.
/// </summary>
public interface IShopWindow
{
	void StartGetPrices();

	void GetPriceSuccessful(string sku, string formattedPrice);

	void GetPriceFailed(string error);

	void PurchaseSuccessful(string product);

	void PurchaseFailed(string product, string error, ErrorCode errorCode);
}
