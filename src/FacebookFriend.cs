/// <summary>
/// A Facebook friend as cached in PlayerPrefs. Two entries for the same ID are equal, so the
/// friend list holds each friend once.
/// </summary>
public class FacebookFriend
{
	private const char Separator = '|';

	public string ID;

	public string Name;

	public string UserName;

	public bool Installed;

	/// <summary>
	/// "ID|Installed|UserName|Name", Name last so that it may contain the separator; a friend
	/// without an ID gives an empty string.
	/// </summary>
	public string Serialize()
	{
		if (string.IsNullOrEmpty(ID))
			return string.Empty;
		return ID + Separator + Installed + Separator + UserName + Separator + Name;
	}

	public bool TryDeserialize(string data)
	{
		if (string.IsNullOrEmpty(data))
			return false;
		var parts = data.Split(new[] { Separator }, 4);
		bool installed;
		if (parts.Length != 4 || parts[0] == string.Empty || !bool.TryParse(parts[1], out installed))
			return false;
		ID = parts[0];
		Installed = installed;
		UserName = parts[2] == string.Empty ? null : parts[2];
		Name = parts[3];
		return true;
	}

	public override bool Equals(object obj)
	{
		var other = obj as FacebookFriend;
		return other != null && other.ID == ID;
	}

	public override int GetHashCode()
	{
		return ID == null ? 0 : ID.GetHashCode();
	}
}
