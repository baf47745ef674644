using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: a console player that does the host's part. Usage: player [--prefs FILE], then one
/// command a line on standard input.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--prefs") PlayerPrefs.FilePath = args[i + 1];
		Session session = new Session(Console.Out);
		string line;
		while (!session.Quit && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			if (!session.Run(line)) Console.WriteLine("unknown command: " + line);
		}
		PlayerPrefs.Save();
		return 0;
	}
}
