/*
 * Writes log lines to a text file in the current working directory; the file is recreated empty at
 * Start.
 */
using UnityEngine;
using System.IO;

public class DebugToFile : MonoBehaviour {
	private static FileInfo debugFile;
	
	static string debugFileName = "rtlogfile.txt";
	
	void Start ()
	{
		BeginFileLog();
	}
	
	public static void BeginFileLog()
	{
		debugFile = new FileInfo (debugFileName);
		if( debugFile.Exists ) {
			debugFile.Delete();
		}
		debugFile.Create().Close();
	}
	
	/// <summary>
	/// Opens, appends to and closes the file on each call. Does nothing until BeginFileLog has run.
	/// </summary>
	public static void Log( string text )
	{
		if (debugFile != null) {
			StreamWriter writer = debugFile.AppendText ();
			writer.WriteLine (text);
			writer.Close ();
		}
	}
	
	void Update ()
	{
	
	}

}
