// The host: does Unity's part for the book. It builds the scene, then reads one command a line
// from standard input (or the file given as argument) and prints what each changed.
// Start: dotnet run --project example [-- --screen 1920x1080] [commands.txt]
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		TextReader input = Console.In;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--screen" && i + 1 < args.Length)
			{
				string[] size = args[++i].Split('x');
				Screen.width = int.Parse(size[0]);
				Screen.height = int.Parse(size[1]);
			}
			else
				input = File.OpenText(args[i]);
		}
		Host host = Host.Start();
		Console.Write(host.TakeLog());
		string line;
		while ((line = input.ReadLine()) != null)
			if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#"))
				Console.Write(host.Run(line.Trim()));
		return 0;
	}
}
