/// <summary>
/// A callback that receives one RequestType value and returns nothing.
/// </summary>
public delegate void SocialWindowCallback(RequestType type);
