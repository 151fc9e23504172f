// The start of the game: does the engine's part. It registers the scenes and the car prefabs,
// builds the first scene, "loader", runs frames of 1/60 s and reads its steps, one a line, from
// the file named on the command line or from standard input:
//   frames N | press KEY | release KEY | down PATH | up PATH | click PATH
//   enter OBJ OTHER | stay OBJ OTHER | exit OBJ OTHER | push TEXT | show
// Options: --data DIR keeps PlayerPrefs and other data there; --screen WxH sets the screen size.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string steps = null;
		Engine.dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "car-chase-racing");
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--data") Engine.dataPath = Path.GetFullPath(args[++i]);
			else if (args[i] == "--screen")
			{
				string[] size = args[++i].Split('x');
				Engine.SetScreen(int.Parse(size[0]), int.Parse(size[1]));
			}
			else steps = args[i];
		}
		Directory.CreateDirectory(Engine.dataPath);
		Scenes.Register();
		Engine.LoadScene("loader");
		TextReader input = steps == null ? Console.In : new StreamReader(steps);
		string line;
		while (!Engine.quitRequested && (line = input.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			try { Steps.Run(line); }
			catch (Exception e) { Console.WriteLine("step '" + line + "' failed: " + e); return 1; }
		}
		return 0;
	}
}
