// Runs the game from the host as a user would: a steps file, a data folder, the printed output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public sealed class Host : IDisposable
{
	public readonly string data = Path.Combine(Path.GetTempPath(), "racing-host-" + Guid.NewGuid().ToString("N"));

	public Host()
	{
		Directory.CreateDirectory(data);
	}

	/// <summary>Runs one start of the game through these steps and gives what it printed.</summary>
	public string Run(params string[] steps)
	{
		string file = Path.Combine(data, "steps.txt");
		File.WriteAllLines(file, steps);
		ProcessStartInfo start = new ProcessStartInfo("dotnet")
		{
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			UseShellExecute = false,
		};
		foreach (string arg in new[] { Path.Combine(AppContext.BaseDirectory, "host.dll"), "--data", data, file }) start.ArgumentList.Add(arg);
		using (Process host = Process.Start(start))
		{
			System.Threading.Tasks.Task<string> error = host.StandardError.ReadToEndAsync();
			string output = host.StandardOutput.ReadToEnd();
			host.WaitForExit();
			Assert.True(host.ExitCode == 0, output + error.Result);
			Assert.DoesNotContain("Exception", output);
			return output;
		}
	}

	/// <summary>The saved settings, as the engine keeps them.</summary>
	public Dictionary<string, string> Prefs()
	{
		return File.ReadAllLines(Path.Combine(data, "PlayerPrefs.txt")).Select(l => l.Split('\t'))
			.ToDictionary(f => f[1], f => f[2]);
	}

	/// <summary>Saves settings before a start, as an earlier play would have.</summary>
	public void Save(params (string key, int value)[] values)
	{
		string file = Path.Combine(data, "PlayerPrefs.txt");
		List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
		foreach (var (key, value) in values)
		{
			lines.RemoveAll(l => l.Split('\t')[1] == key);
			lines.Add("int\t" + key + "\t" + value);
		}
		File.WriteAllLines(file, lines);
	}

	/// <summary>The lines printed from the nth `show` on (the last one by default), trimmed.</summary>
	public static string[] Shown(string output, int nth = -1)
	{
		string[] shows = output.Split("--- show ---\n");
		return shows[nth < 0 ? shows.Length + nth : nth + 1].Split('\n').Select(l => l.Trim()).ToArray();
	}

	public void Dispose()
	{
		Directory.Delete(data, true);
	}
}
