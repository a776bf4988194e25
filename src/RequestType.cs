/// <summary>
/// The kinds of request that SocialWindowCallback passes; None is the first value, zero.
/// </summary>
public enum RequestType
{
	None,
	Lives,
	UnlockLevelPack,
	Inbox
}
