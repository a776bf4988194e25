// Stand-in for the Unity engine's platform classes: Time, Screen, Application, SystemInfo and Debug.
using System;

namespace UnityEngine
{
	public static class Time
	{
		internal static double timeExact;

		public static float deltaTime { get; private set; }
		public static float time { get { return (float)timeExact; } }
		public static int frameCount { get; private set; }

		internal static void Advance(float step)
		{
			deltaTime = step;
			timeExact += step;
			frameCount++;
		}

		internal static void Reset()
		{
			deltaTime = 0f;
			timeExact = 0.0;
			frameCount = 0;
		}
	}

	public static class Screen
	{
		// Portrait 720x1280, a 16:9 screen.
		public static int width { get; private set; } = 720;
		public static int height { get; private set; } = 1280;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum DeviceType
	{
		Unknown = 0,
		Handheld = 1,
		Console = 2,
		Desktop = 3
	}

	public static class Application
	{
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static int targetFrameRate { get; set; } = -1;

		// Set by Quit(); the host reads it and stops.
		public static bool QuitRequested { get; private set; }

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			QuitRequested = true;
		}

		// Opens nothing; the address goes to the log.
		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL " + url);
		}

		internal static void Reset()
		{
			QuitRequested = false;
			targetFrameRate = -1;
		}
	}

	public static class SystemInfo
	{
		static readonly string machineId = MakeMachineId();

		// The host or a test may set it, e.g. to play as a second device.
		public static string deviceUniqueIdentifier { get; set; } = machineId;
		public static string deviceModel { get { return "Headless"; } }
		public static string deviceName { get { return Environment.MachineName; } }
		public static DeviceType deviceType { get { return DeviceType.Handheld; } }
		public static int graphicsDeviceID { get { return 0; } }

		static string MakeMachineId()
		{
			uint h = 2166136261;
			foreach (char ch in Environment.MachineName + "/" + Environment.UserName)
			{
				h = (h ^ ch) * 16777619;
			}
			return h.ToString("x8") + "headless";
		}

		internal static void Reset()
		{
			deviceUniqueIdentifier = machineId;
		}
	}

	public static class Debug
	{
		// False silences Log and LogError.
		public static bool Enabled = true;

		public static void Log(object message)
		{
			if (Enabled)
			{
				Console.Out.WriteLine("[log] " + message);
			}
		}

		public static void LogError(object message)
		{
			if (Enabled)
			{
				Console.Error.WriteLine("[error] " + message);
			}
		}

		public static void LogError(object message, Object context)
		{
			LogError(message);
		}

		// Pauses the editor in the engine; here it is only logged.
		public static void Break()
		{
			Log("Debug.Break");
		}
	}
}
