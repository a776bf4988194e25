using System;
using System.IO;

namespace Host
{
	/// <summary>
	/// Runs the game headless: reads one command a line from standard input (tap NAME, swipe X1 Y1 X2 Y2, key NAME,
	/// wait SECONDS, look) and prints what it did and saw on standard output. The game's own log goes to standard error.
	/// At the end of input the game gets OnApplicationQuit, as when the player leaves.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			HostSettings settings;
			try
			{
				settings = HostSettings.From(args);
			}
			catch (ArgumentException e)
			{
				Console.Error.WriteLine(e.Message);
				return 2;
			}
			TextWriter output = Console.Out;
			Console.SetOut(Console.Error);
			GameHost host = new GameHost();
			output.Write(host.Start(settings));
			string line;
			while (!host.QuitRequested && (line = Console.ReadLine()) != null)
			{
				if (line.Trim().Length == 0)
				{
					continue;
				}
				output.WriteLine("> " + line.Trim());
				output.Write(host.Run(line));
				output.Flush();
			}
			output.Write(host.Quit());
			output.Flush();
			return 0;
		}
	}
}
