/// <summary>
/// Receives the ProductIAP array that a product load returns.
/// </summary>
public delegate void LoadProducsResponseCallback(ProductIAP[] products);
