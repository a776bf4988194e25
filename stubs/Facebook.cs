// Stands in for the Facebook Unity SDK (namespaces Facebook and Facebook.MiniJSON). Sign-in works as a local
// user whose id, name and friends come from a JSON settings file (FB.SettingsFile); feed posts are kept in
// FB.Posts. It makes no network calls. Callbacks arrive on the next frame, as the SDK's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Facebook.MiniJSON;
using UnityEngine;

namespace Facebook
{
	public delegate void FacebookDelegate(FBResult result);

	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isUnityShown);

	public enum HttpMethod
	{
		GET
	}

	public class FBResult
	{
		public FBResult(WWW www)
		{
			Text = www.text;
			Error = www.error;
		}

		public FBResult(string text, string error = null)
		{
			Text = text;
			Error = error;
		}

		public string Text { get; private set; }
		public string Error { get; private set; }
	}

	public static class FB
	{
		/// <summary>
		/// The local user: {"id": "...", "name": "...", "friends": [{"id": "...", "name": "...", "installed": true}]}.
		/// A missing file means a default local user with no friends.
		/// </summary>
		public static string SettingsFile = "facebook_user.json";

		/// <summary>What FB.Feed posted, one JSON object per post.</summary>
		public static readonly List<string> Posts = new List<string>();

		private static Dictionary<string, object> user;

		public static bool IsInitialized { get; private set; }
		public static bool IsLoggedIn { get; private set; }
		public static string UserId { get; private set; } = string.Empty;
		public static string AccessToken { get; private set; } = string.Empty;

		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
		{
			PluginCallbacks.NextFrame(() =>
			{
				IsInitialized = true;
				if (onInitComplete != null)
					onInitComplete();
			});
		}

		public static void Login(string scope = "", FacebookDelegate callback = null)
		{
			PluginCallbacks.NextFrame(() =>
			{
				FBResult result;
				string error = LoadUser();
				if (!IsInitialized)
				{
					result = new FBResult(string.Empty, "FB.Login called before FB.Init");
				}
				else if (error != null)
				{
					result = new FBResult(string.Empty, error);
				}
				else
				{
					IsLoggedIn = true;
					UserId = (string)user["id"];
					AccessToken = "local-" + UserId;
					result = new FBResult(Json.Serialize(new Dictionary<string, object>
					{
						{ "is_logged_in", true }, { "user_id", UserId }, { "access_token", AccessToken }, { "granted_scopes", scope }
					}));
				}
				Debug.Log("FB.Login: " + (result.Error ?? result.Text));
				if (callback != null)
					callback(result);
			});
		}

		public static void Logout()
		{
			IsLoggedIn = false;
			UserId = string.Empty;
			AccessToken = string.Empty;
		}

		/// <summary>Back to the state of a new process (not initialized, logged out), for a host that starts the game again.</summary>
		public static void Reset()
		{
			IsInitialized = false;
			Logout();
		}

		/// <summary>
		/// Answers the Graph paths "me" and "me/friends" from the local user's data, with the fields asked for.
		/// </summary>
		public static void API(string query, HttpMethod method, FacebookDelegate callback = null, Dictionary<string, string> formData = null)
		{
			PluginCallbacks.NextFrame(() =>
			{
				FBResult result;
				int q = query.IndexOf('?');
				string path = (q < 0 ? query : query.Substring(0, q)).Trim('/');
				string[] fields = FieldsOf(q < 0 ? string.Empty : query.Substring(q + 1));
				if (!IsLoggedIn)
				{
					result = new FBResult(string.Empty, "An active access token must be used to query information about the current user.");
				}
				else if (path == "me")
				{
					result = new FBResult(Json.Serialize(Select(user, fields)));
				}
				else if (path == "me/friends")
				{
					var data = new List<object>();
					foreach (IDictionary<string, object> friend in (IList)user["friends"])
						data.Add(Select(friend, fields));
					result = new FBResult(Json.Serialize(new Dictionary<string, object> { { "data", data } }));
				}
				else
				{
					result = new FBResult(string.Empty, "Unknown path components: /" + path);
				}
				if (callback != null)
					callback(result);
			});
		}

		/// <summary>
		/// Posts at once as the local user and reports the new post's id (not a cancelled dialog).
		/// </summary>
		public static void Feed(string toId = "", string link = "", string linkName = "", string linkCaption = "", string linkDescription = "",
			string picture = "", string mediaSource = "", string actionName = "", string actionLink = "", string reference = "",
			Dictionary<string, string[]> properties = null, FacebookDelegate callback = null)
		{
			PluginCallbacks.NextFrame(() =>
			{
				FBResult result;
				if (!IsLoggedIn)
				{
					result = new FBResult(string.Empty, "The user is not logged in");
				}
				else
				{
					string postId = UserId + "_" + (Posts.Count + 1);
					Posts.Add(Json.Serialize(new Dictionary<string, object>
					{
						{ "id", postId }, { "to", toId == string.Empty ? UserId : toId }, { "link", link }, { "name", linkName },
						{ "caption", linkCaption }, { "description", linkDescription }, { "picture", picture }
					}));
					result = new FBResult(Json.Serialize(new Dictionary<string, object> { { "post_id", postId } }));
				}
				Debug.Log("FB.Feed: " + (result.Error ?? result.Text));
				if (callback != null)
					callback(result);
			});
		}

		/// <summary>
		/// Reads the settings file into user; returns an error text if it cannot be used.
		/// </summary>
		private static string LoadUser()
		{
			Dictionary<string, object> data;
			if (File.Exists(SettingsFile))
			{
				data = Json.Deserialize(File.ReadAllText(SettingsFile)) as Dictionary<string, object>;
				if (data == null || !(data.GetValueOrDefault("id") is string))
					return "Facebook settings file " + SettingsFile + " is not a user object with an id";
			}
			else
			{
				data = new Dictionary<string, object> { { "id", "local_user" }, { "name", "Local User" } };
			}
			if (!(data.GetValueOrDefault("friends") is IList))
				data["friends"] = new List<object>();
			user = data;
			return null;
		}

		private static string[] FieldsOf(string queryString)
		{
			foreach (string pair in queryString.Split('&'))
			{
				if (pair.StartsWith("fields="))
					return Uri.UnescapeDataString(pair.Substring(7)).Split(',');
			}
			return new[] { "id", "name" };
		}

		/// <summary>
		/// The fields asked for that the record has; like the Graph API, "installed" is only given when true.
		/// </summary>
		private static Dictionary<string, object> Select(IDictionary<string, object> record, string[] fields)
		{
			var res = new Dictionary<string, object>();
			foreach (string field in fields)
			{
				object value;
				if (record.TryGetValue(field, out value) && !(field == "installed" && !true.Equals(value)))
					res[field] = value;
			}
			return res;
		}
	}
}

namespace Facebook.MiniJSON
{
	/// <summary>
	/// JSON to and from Dictionary&lt;string, object&gt;, List&lt;object&gt;, string, long, double, bool and null.
	/// </summary>
	public static class Json
	{
		/// <summary>Returns null if the text is not valid JSON.</summary>
		public static object Deserialize(string json)
		{
			if (json == null)
				return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
					return FromElement(doc.RootElement);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		public static string Serialize(object obj)
		{
			var stream = new MemoryStream();
			using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
				Write(writer, obj);
			return Encoding.UTF8.GetString(stream.ToArray());
		}

		private static object FromElement(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					var dict = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject())
						dict[p.Name] = FromElement(p.Value);
					return dict;
				case JsonValueKind.Array:
					var list = new List<object>();
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(FromElement(item));
					return list;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long l;
					return e.TryGetInt64(out l) ? (object)l : e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		private static void Write(Utf8JsonWriter w, object obj)
		{
			if (obj == null)
			{
				w.WriteNullValue();
			}
			else if (obj is string || obj is char || obj is Enum)
			{
				w.WriteStringValue(obj.ToString());
			}
			else if (obj is bool)
			{
				w.WriteBooleanValue((bool)obj);
			}
			else if (obj is IDictionary)
			{
				w.WriteStartObject();
				foreach (DictionaryEntry entry in (IDictionary)obj)
				{
					w.WritePropertyName(entry.Key.ToString());
					Write(w, entry.Value);
				}
				w.WriteEndObject();
			}
			else if (obj is IEnumerable)
			{
				w.WriteStartArray();
				foreach (object item in (IEnumerable)obj)
					Write(w, item);
				w.WriteEndArray();
			}
			else if (obj is float || obj is double || obj is decimal)
			{
				w.WriteNumberValue(Convert.ToDouble(obj, CultureInfo.InvariantCulture));
			}
			else if (obj is IConvertible && ((IConvertible)obj).GetTypeCode() >= TypeCode.SByte && ((IConvertible)obj).GetTypeCode() <= TypeCode.UInt64)
			{
				w.WriteNumberValue(Convert.ToInt64(obj, CultureInfo.InvariantCulture));
			}
			else
			{
				w.WriteStringValue(obj.ToString());
			}
		}
	}
}
