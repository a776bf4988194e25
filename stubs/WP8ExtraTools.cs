// Stands in for the WP8ExtraTools notifications plug-in (namespace WP8ExtraTools): it only answers whether
// the plug-in is the release build, from a setting.
namespace WP8ExtraTools
{
	public static class WP8Notifications
	{
		/// <summary>True (the release build) unless the host or a test says otherwise.</summary>
		public static bool ReleaseVersion = true;

		public static bool IsReleaseVersion()
		{
			return ReleaseVersion;
		}
	}
}
