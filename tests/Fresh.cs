// Each in-process test starts the engine afresh and keeps its log lines.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class Fresh : IDisposable
{
	protected readonly List<string> log = new List<string>();

	protected Fresh()
	{
		Engine.Reset();
		Engine.dataPath = Path.Combine(Path.GetTempPath(), "racing-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Engine.dataPath);
		Engine.log = log.Add;
	}

	protected static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	protected static T Add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static Collider Tagged(string tag)
	{
		GameObject o = new GameObject(tag);
		o.tag = tag;
		return o.AddComponent<Collider>();
	}

	public void Dispose()
	{
		Engine.Reset();
		Engine.log = Console.WriteLine;
		Directory.Delete(Engine.dataPath, true);
	}
}
