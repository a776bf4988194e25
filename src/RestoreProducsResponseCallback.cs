/// <summary>
/// A callback that receives an array of product identifier strings and returns nothing.
/// </summary>
public delegate void RestoreProducsResponseCallback(string[] productIdentifiers);
