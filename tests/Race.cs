// A race started from the host's scenes, in this process: the host's steps drive it and the test
// reads the objects and the stage.
using System.Linq;
using UnityEngine;
using Xunit;

public abstract class Race : Fresh
{
	protected Race()
	{
		NewStart();
	}

	/// <summary>The engine and the game's static state as a new process has them, with the host's scenes.</summary>
	static void NewStart()
	{
		Engine.Reset();
		ResetGame();
		Scenes.Register();
	}

	protected static void Do(params string[] steps)
	{
		foreach (string step in steps) Steps.Run(step);
	}

	protected static T Get<T>(string path) where T : Component
	{
		return Steps.Find(path).GetComponent<T>();
	}

	protected static string[] Shown()
	{
		return MovieClipOverlayCameraBehaviour.instance.stage.describe().Split('\n').Select(l => l.Trim()).ToArray();
	}

	protected static CarControl Car
	{
		get { return Get<UniSwfControl>("camara2D").car; }
	}

	/// <summary>Starts the game as a new process does, saves what earlier plays left, and opens the track from the garage.</summary>
	protected void Open(int track, int earlierPlays = 1)
	{
		NewStart();
		Engine.LoadScene("loader");
		PlayerPrefs.SetInt("numPlays", earlierPlays);
		if (track > 1) PlayerPrefs.SetInt("score_track" + (track - 2), 1000);
		Do("frames 2", "click botLeft/playb", "frames 30", "click botRight/playb", "frames 2", "click panelb" + track, "frames 5");
		Assert.Equal("pista0" + track, Application.loadedLevelName);
	}

	/// <summary>Opens the track and runs frames until the player has control.</summary>
	protected void Start(int track = 1)
	{
		Open(track);
		WaitForControl();
	}

	protected static void WaitForControl()
	{
		for (int i = 0; i < 1000 && staticVars.persecucionFlag < staticVars.conduccionVal; i++) Engine.Frame();
		Assert.Equal(staticVars.conduccionVal, staticVars.persecucionFlag);
	}

	/// <summary>Runs frames until the car reaches the speed (or the frames run out).</summary>
	protected static void SpeedUp(float speed)
	{
		for (int i = 0; i < 3000 && staticVars.velocidadAuto < speed; i++) Engine.Frame();
	}

	protected void NoErrors()
	{
		Assert.DoesNotContain(log, line => line.Contains("Exception") || line.Contains("zero"));
	}
}
