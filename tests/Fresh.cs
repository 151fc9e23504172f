// Each in-process test starts the engine afresh and keeps its log lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

	/// <summary>The game's static fields as they stand before any game code has run.</summary>
	static readonly List<(FieldInfo field, object value)> initial = Snapshot();

	static List<(FieldInfo, object)> Snapshot()
	{
		List<(FieldInfo, object)> values = new List<(FieldInfo, object)>();
		foreach (Type type in typeof(staticVars).Assembly.GetTypes())
		{
			if (type.IsGenericTypeDefinition) continue;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly) values.Add((field, Copy(field.GetValue(null))));
		}
		return values;
	}

	static object Copy(object value)
	{
		return value is Array array ? array.Clone() : value;
	}

	/// <summary>The game's static state as a new process has it.</summary>
	protected static void ResetGame()
	{
		foreach ((FieldInfo field, object value) in initial) field.SetValue(null, Copy(value));
	}

	protected static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	protected static T Add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	public void Dispose()
	{
		Engine.Reset();
		Engine.log = Console.WriteLine;
		Directory.Delete(Engine.dataPath, true);
	}
}
