/// <summary>
/// A store back-end that reports prices and purchases to the IShopWindow given to Init.
/// </summary>
public interface IInAppPurchase
{
	void Init(IShopWindow shop, bool betaTesting);

	void GetPrice(string product);

	void BuySKU(string product);

	void ReportProductFulfillment(string product);
}
