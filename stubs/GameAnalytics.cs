// Stands in for the GameAnalytics Unity SDK (namespace GA). Nothing is sent anywhere: every event is kept in
// GA.API.Recorded, in the order sent, and printed to the log.
using System.Collections.Generic;
using UnityEngine;

namespace GA
{
	public static class API
	{
		public static readonly GA_Design Design = new GA_Design();
		public static readonly GA_Business Business = new GA_Business();

		/// <summary>
		/// "Design &lt;event&gt;", "Business &lt;event&gt; &lt;currency&gt; &lt;amount&gt;" and "User &lt;custom id&gt;".
		/// </summary>
		public static readonly List<string> Recorded = new List<string>();

		internal static void Record(string entry)
		{
			Recorded.Add(entry);
			Debug.Log("GA " + entry);
		}
	}

	public class GA_Design
	{
		public void NewEvent(string eventName)
		{
			API.Record("Design " + eventName);
		}
	}

	public class GA_Business
	{
		public void NewEvent(string eventName, string currency, int amount)
		{
			API.Record("Business " + eventName + " " + currency + " " + amount);
		}
	}

	public static class SettingsGA
	{
		public static void SetCustomUserID(string customID)
		{
			API.Record("User " + customID);
		}
	}
}
