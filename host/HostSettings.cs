using System;
using System.Globalization;

namespace Host
{
	/// <summary>
	/// The host's settings. Each comes from a command-line option, else from an environment variable, else a default:
	/// --prefs PATH (GAME_PREFS), --width W / --height H (GAME_WIDTH / GAME_HEIGHT), --step SECONDS (GAME_STEP),
	/// --no-server (GAME_SERVER=0), --device ID (GAME_DEVICE), --wp8-debug (GAME_WP8_RELEASE=0),
	/// --server-port PORT (GAME_SERVER_PORT).
	/// </summary>
	public sealed class HostSettings
	{
		/// <summary>The PlayerPrefs file; a relative path is in the working directory.</summary>
		public string PrefsPath = "playerprefs.txt";
		/// <summary>The screen in pixels, portrait 16:9 by default.</summary>
		public int Width = 720;
		public int Height = 1280;
		/// <summary>The fixed time of one frame, in seconds.</summary>
		public float FrameStep = 1f / 30f;
		/// <summary>Start the game-server stand-in on 127.0.0.1 for gamesocial.example.</summary>
		public bool StartServer = true;
		/// <summary>SystemInfo.deviceUniqueIdentifier; null keeps the engine's own, so two devices are two runs.</summary>
		public string DeviceId;
		/// <summary>What the WP8ExtraTools stand-in answers to IsReleaseVersion; false turns on the game's debug mode.</summary>
		public bool Wp8Release = true;
		/// <summary>The port of a game server already running on 127.0.0.1 (another host's or a test's) to use instead of
		/// starting one, so that two players (two starts, each with its own prefs and device id) meet on one server; 0 starts one.</summary>
		public int ServerPort;

		public static HostSettings From(string[] args)
		{
			HostSettings s = new HostSettings();
			s.PrefsPath = Env("GAME_PREFS") ?? s.PrefsPath;
			s.Width = Int(Env("GAME_WIDTH"), s.Width);
			s.Height = Int(Env("GAME_HEIGHT"), s.Height);
			s.FrameStep = Float(Env("GAME_STEP"), s.FrameStep);
			s.StartServer = Env("GAME_SERVER") != "0";
			s.DeviceId = Env("GAME_DEVICE");
			s.Wp8Release = Env("GAME_WP8_RELEASE") != "0";
			s.ServerPort = Int(Env("GAME_SERVER_PORT"), s.ServerPort);
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				switch (args[i])
				{
					case "--prefs": s.PrefsPath = value; i++; break;
					case "--width": s.Width = Int(value, s.Width); i++; break;
					case "--height": s.Height = Int(value, s.Height); i++; break;
					case "--step": s.FrameStep = Float(value, s.FrameStep); i++; break;
					case "--device": s.DeviceId = value; i++; break;
					case "--no-server": s.StartServer = false; break;
					case "--wp8-debug": s.Wp8Release = false; break;
					case "--server-port": s.ServerPort = Int(value, s.ServerPort); i++; break;
					default: throw new ArgumentException("unknown option " + args[i]);
				}
			}
			return s;
		}

		static string Env(string name)
		{
			string v = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(v) ? null : v;
		}

		static int Int(string v, int fallback)
		{
			int r;
			return int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out r) ? r : fallback;
		}

		static float Float(string v, float fallback)
		{
			float r;
			return float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out r) && r > 0f ? r : fallback;
		}
	}
}
