// Stands in for the game's own server (gamesocial.example: /servertime, /social, /ffsdatasync). A small HTTP
// server on 127.0.0.1 that the host starts; it keeps its data in memory and answers the actions and reply
// formats the game's ServerTime, SocialAPI, SyncScoresManager and XmlParser send and read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

public class GameServer
{
	/// <summary>
	/// When true every request gets the server's "could not connect" error reply (for tests of the error path).
	/// </summary>
	public static bool AnswerErrors;

	/// <summary>
	/// Seconds added to the server clock (for tests that need another day).
	/// </summary>
	public static int ClockOffsetSeconds;

	// The keys the game's client hashes with (SocialAPI, SyncScoresManager).
	private const string MessagesKey = "HASH_KEY_PLACEHOLDER";
	private const string MessagesKey2 = "HASH_KEY2_PLACEHOLDER";
	private const string ScoresKey = "SYNC_HASH_KEY_PLACEHOLDER";
	private const string ScoresKey2 = "SYNC_HASH_KEY2_PLACEHOLDER";

	private class Message
	{
		public string Sender;
		public string Receiver;
		public string Text;
		public int Arg;
		public int TimeStamp;
	}

	private class User
	{
		public int Coins;
		public int Beans;
		public int OpenedLevel;
		public bool Purchased;
		public readonly SortedDictionary<int, int[]> Levels = new SortedDictionary<int, int[]>(); // level -> stars, score
	}

	private readonly object sync = new object();
	private readonly List<Message> messages = new List<Message>();
	private readonly Dictionary<string, User> users = new Dictionary<string, User>();
	private TcpListener listener;
	private Thread thread;

	/// <summary>
	/// Starts listening on a free port of 127.0.0.1 and returns the port.
	/// </summary>
	public int Start()
	{
		listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		thread = new Thread(Accept) { IsBackground = true, Name = "GameServer" };
		thread.Start();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	public void Stop()
	{
		listener.Stop();
		thread.Join();
	}

	private void Accept()
	{
		while (true)
		{
			TcpClient client;
			try
			{
				client = listener.AcceptTcpClient();
			}
			catch (SocketException)
			{
				return;
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			ThreadPool.QueueUserWorkItem(_ => Serve(client));
		}
	}

	/// <summary>
	/// One request per connection: reads it, answers it and closes.
	/// </summary>
	private void Serve(TcpClient client)
	{
		using (client)
		{
			try
			{
				client.ReceiveTimeout = 10000;
				NetworkStream stream = client.GetStream();
				var head = new List<byte>();
				while (head.Count < 4 || head[head.Count - 4] != '\r' || head[head.Count - 3] != '\n' || head[head.Count - 2] != '\r' || head[head.Count - 1] != '\n')
				{
					int c = stream.ReadByte();
					if (c < 0)
						return;
					head.Add((byte)c);
				}
				string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				string target = lines[0].Split(' ')[1];
				var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				foreach (string line in lines.Skip(1))
				{
					int colon = line.IndexOf(':');
					if (colon > 0)
						headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
				}
				string value;
				var body = new byte[headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0];
				for (int read = 0; read < body.Length; )
				{
					int got = stream.Read(body, read, body.Length - read);
					if (got <= 0)
						return;
					read += got;
				}

				int q = target.IndexOf('?');
				string path = q < 0 ? target : target.Substring(0, q);
				var form = new Dictionary<string, string>();
				ParseUrlEncoded(Encoding.UTF8.GetString(body), form);

				string reply;
				int status = 200;
				lock (sync)
				{
					switch (path)
					{
						case "/servertime": reply = ServerTime(form); break;
						case "/social": reply = Social(form); break;
						case "/ffsdatasync": reply = DataSync(form); break;
						default: status = 404; reply = "Not Found"; break;
					}
				}

				Console.Error.WriteLine("[server] " + path + " " + string.Join("&", form.Where(f => f.Key != "hash").Select(f => f.Key + "=" + f.Value)) + " -> " + reply);
				byte[] data = Encoding.UTF8.GetBytes(reply);
				byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") +
					"\r\nContent-Type: " + (reply.StartsWith("<") ? "text/xml" : "text/plain") + "; charset=utf-8\r\nContent-Length: " + data.Length +
					"\r\nConnection: close\r\n\r\n");
				stream.Write(header, 0, header.Length);
				stream.Write(data, 0, data.Length);
			}
			catch (Exception e)
			{
				// A bad or broken request closes the connection; the client sees a network error.
				Console.Error.WriteLine("GameServer: " + e.Message);
			}
		}
	}

	private static void ParseUrlEncoded(string text, Dictionary<string, string> form)
	{
		foreach (string pair in text.Split('&'))
		{
			if (pair.Length == 0)
				continue;
			int eq = pair.IndexOf('=');
			string name = eq < 0 ? pair : pair.Substring(0, eq);
			string val = eq < 0 ? string.Empty : pair.Substring(eq + 1);
			form[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(val.Replace('+', ' '));
		}
	}

	private static int Now()
	{
		return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockOffsetSeconds;
	}

	private static string Field(Dictionary<string, string> form, string name)
	{
		string value;
		return form.TryGetValue(name, out value) ? value : string.Empty;
	}

	private static int IntField(Dictionary<string, string> form, string name)
	{
		int value;
		return int.TryParse(Field(form, name), out value) ? value : 0;
	}

	private static string Hash(string text)
	{
		return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
	}

	/// <summary>
	/// The server clock in whole seconds since 1970 (UTC).
	/// </summary>
	private static string ServerTime(Dictionary<string, string> form)
	{
		if (AnswerErrors)
			return "Could not connect to server!";
		if (Field(form, "time") != "now")
			return "Unknown action (time)!";
		return Now().ToString();
	}

	private string Social(Dictionary<string, string> form)
	{
		if (AnswerErrors)
			return "Could not connect to server!";
		switch (Field(form, "action"))
		{
			case "SendMessage":
				string sender = Field(form, "sender");
				if (Field(form, "hash") != Hash(MessagesKey + "-" + sender + "-" + MessagesKey2))
					return "Hash doesn't match (messages)!";
				int amount = IntField(form, "amount");
				for (int i = 0; i < amount; i++)
				{
					string receiver = Field(form, "receiver_" + i);
					// Stamps are unique and rising per receiver, so a client asking for "newer than the last
					// stamp I saw" never skips a message sent in the same second.
					int last = messages.Where(m => m.Receiver == receiver).Select(m => m.TimeStamp).DefaultIfEmpty(0).Max();
					messages.Add(new Message
					{
						Sender = sender,
						Receiver = receiver,
						Text = Field(form, "message_" + i),
						Arg = IntField(form, "message_arg_" + i),
						TimeStamp = Math.Max(Now(), last + 1)
					});
				}
				return "Message was send successfully!";
			case "RecieveMessages":
				// The receiver's messages stamped at or after timeStamp; the client asks from its last stamp + 1.
				string who = Field(form, "receiver");
				int from = IntField(form, "timeStamp");
				var root = new XElement("messages");
				foreach (Message m in messages.Where(m => m.Receiver == who && m.TimeStamp >= from))
				{
					root.Add(new XElement("message",
						new XElement("sender", m.Sender),
						new XElement("receiver", m.Receiver),
						new XElement("text", m.Text),
						new XElement("timeStamp", m.TimeStamp),
						new XElement("text_arg", m.Arg)));
				}
				return root.ToString(SaveOptions.DisableFormatting);
			default:
				return "Unknown action (messages)!";
		}
	}

	private string DataSync(Dictionary<string, string> form)
	{
		if (AnswerErrors)
			return "Error: Could not connect to server!";
		string action = Field(form, "action");
		if (action != "RetrieveData" && action != "SendData")
			return "Error: Unknown action (scores)!";
		string userId = Field(form, "userID");
		if (Field(form, "hash") != Hash(ScoresKey + "-" + action + "-" + userId + "-" + ScoresKey2))
			return "Error: Hash doesn't match (scores)!";

		User user;
		bool known = users.TryGetValue(userId, out user);
		if (!known)
		{
			// A first-time user starts from what its device has.
			user = new User { Coins = IntField(form, "coins"), Beans = IntField(form, "beans"), OpenedLevel = IntField(form, "openedLevel") };
			users[userId] = user;
		}
		return action == "RetrieveData" ? RetrieveData(form, user, known) : SendData(form, user);
	}

	/// <summary>
	/// Merges the device's state with the stored one and answers the merged user data, plus the stored
	/// levels above the device's highest level (startLevel).
	/// </summary>
	private static string RetrieveData(Dictionary<string, string> form, User user, bool known)
	{
		// A fresh install (firstUpd) of a known user gets the stored coins and beans back; otherwise the
		// device's are newer (gains are only synced at session start) and are kept.
		if (known && !form.ContainsKey("firstUpd"))
		{
			user.Coins = IntField(form, "coins");
			user.Beans = IntField(form, "beans");
		}
		user.OpenedLevel = Math.Max(user.OpenedLevel, IntField(form, "openedLevel"));

		int startLevel = IntField(form, "startLevel");
		var root = new XElement("data",
			new XElement("userData",
				new XElement("openedLevel", user.OpenedLevel),
				new XElement("coins", user.Coins),
				new XElement("savedLevel", user.Levels.Count > 0 ? user.Levels.Keys.Max() : 0),
				new XElement("beans", user.Beans),
				new XElement("purchase", user.Purchased ? 1 : 0)));
		var levels = user.Levels.Where(l => l.Key > startLevel).ToList();
		if (levels.Count > 0)
		{
			root.Add(new XElement("levelsData", levels.Select(l => new XElement("level",
				new XElement("levelNum", l.Key),
				new XElement("levelScore", l.Value[1]),
				new XElement("levelStars", l.Value[0])))));
		}
		return root.ToString(SaveOptions.DisableFormatting);
	}

	/// <summary>
	/// Stores the currency sent with a purchase or spend, and the levels sent (a level keeps its better score).
	/// </summary>
	private static string SendData(Dictionary<string, string> form, User user)
	{
		if (form.ContainsKey("coins"))
			user.Coins = IntField(form, "coins");
		if (form.ContainsKey("beans"))
			user.Beans = IntField(form, "beans");
		user.OpenedLevel = Math.Max(user.OpenedLevel, IntField(form, "openedLevel"));
		if (Field(form, "purchase") == "1")
			user.Purchased = true;

		int amount = IntField(form, "amount");
		for (int i = 0; i < amount; i++)
		{
			int level = IntField(form, "Level_" + i);
			int stars = IntField(form, "Stars_" + i);
			int score = IntField(form, "Scores_" + i);
			int[] old;
			if (level > 0 && (!user.Levels.TryGetValue(level, out old) || score >= old[1]))
				user.Levels[level] = new[] { stars, score };
		}
		return "Data was send successfully!";
	}
}
