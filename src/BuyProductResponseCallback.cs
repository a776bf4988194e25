/// <summary>
/// Reports whether buying the product with the given identifier succeeded.
/// </summary>
public delegate void BuyProductResponseCallback(bool success, string productIdentifier);
