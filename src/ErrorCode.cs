/// <summary>
/// Result of a store purchase, shared by all store back-ends.
/// </summary>
public enum ErrorCode
{
	None,
	UserCancelled,
	Busy,
	NotFound,
	AlreadyPurchased,
	Error,
	Undefined
}
