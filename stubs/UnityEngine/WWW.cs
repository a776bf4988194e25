// Stand-in for the Unity engine's WWW and WWWForm: a real HTTP POST through HttpClient, answered before the next frame. Only hosts
// named in HostMap are fetched (e.g. the game server's name mapped to the local server stand-in); any other address
// fails as it would offline.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value ?? string.Empty));
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
	}

	public sealed class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

		// Host name -> "127.0.0.1:port". The host fills it when it starts the server stand-in.
		public static readonly Dictionary<string, string> HostMap = new Dictionary<string, string>();

		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		readonly ManualResetEventSlim finished = new ManualResetEventSlim();
		volatile bool done;
		string resultText = string.Empty;
		string resultError;

		public WWW(string url, WWWForm form)
		{
			Uri uri;
			string target;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !HostMap.TryGetValue(uri.Host, out target))
			{
				resultError = "Could not resolve host: " + (uri == null ? url : uri.Host);
				done = true;
				return;
			}
			Uri mapped = new Uri("http://" + target + uri.PathAndQuery);
			Post(mapped, new FormUrlEncodedContent(form.fields));
			// The answer is there by the next frame, however fast the host runs its frames, so that a run repeats.
			SpinWait.SpinUntil(() => done);
		}

		async void Post(Uri uri, HttpContent content)
		{
			try
			{
				using (HttpResponseMessage response = await client.PostAsync(uri, content, cancel.Token).ConfigureAwait(false))
				{
					string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					if (response.IsSuccessStatusCode)
					{
						resultText = body;
					}
					else
					{
						resultError = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				resultError = e is OperationCanceledException ? "Request aborted" : e.Message;
			}
			done = true;
		}

		public bool isDone { get { return done; } }

		// A coroutine waiting on the request gets the reply by its next frame: frames run faster than real time, and
		// the only server fetched is the local stand-in, so this keeps runs repeatable.
		internal bool WaitDone()
		{
			if (!done)
			{
				finished.Wait(client.Timeout);
			}
			return done;
		}

		public string text { get { return done ? resultText : string.Empty; } }

		// Null when the request succeeded.
		public string error { get { return done ? resultError : null; } }

		public void Dispose()
		{
			if (!done)
			{
				cancel.Cancel();
			}
		}
	}
}
