// Stand-in for the GoKit tween library's entry point: Go.to starts a tween, and a hidden behaviour
// (on a GameObject kept with DontDestroyOnLoad) advances every running tween once a frame on scaled
// time. When that object is gone (e.g. after Engine.Reset) the next Go.to makes a fresh one.
using System.Collections.Generic;
using UnityEngine;

public static class Go
{
	static GoRunner runner;

	public static AbstractGoTween to(Transform target, float duration, GoTweenConfig config)
	{
		var tween = new GoTween(target, duration, config);
		if (!runner)
		{
			var holder = new GameObject("GoKit");
			Object.DontDestroyOnLoad(holder);
			runner = holder.AddComponent<GoRunner>();
		}
		runner.tweens.Add(tween);
		return tween;
	}
}

// The hidden behaviour; its tweens go with it when it is destroyed.
sealed class GoRunner : MonoBehaviour
{
	internal readonly List<AbstractGoTween> tweens = new List<AbstractGoTween>();

	void Update()
	{
		// A snapshot, so completion handlers may start new tweens (they run from the next frame).
		foreach (var tween in tweens.ToArray())
			if (tween.advance(Time.deltaTime)) tweens.Remove(tween);
	}
}
