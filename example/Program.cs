// The start: `dotnet run --project example [--lite] [saved-progress file]`, then one command a line.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		if (args.Contains ("--lite"))
		{
			SettingsC.PREMIUM = false;
		}
		var session = new Session (args.FirstOrDefault (arg => arg != "--lite") ?? "playerprefs.txt");
		Console.Write (session.Output ());
		string line;
		while (!session.Ended && (line = ReadLine ()) != null)
		{
			Console.Write (session.Run (line));
		}
		// Unity saves the preferences when the game ends.
		PlayerPrefs.Save ();
	}

	static string ReadLine ()
	{
		if (!Console.IsInputRedirected)
		{
			Console.Write ("> ");
		}
		return Console.ReadLine ();
	}
}
