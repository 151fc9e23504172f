// The host's steps: each line of the input is one of them (see Program.cs).
using System;
using System.Linq;
using UnityEngine;
using pumpkin.events;

public static class Steps
{
	public static void Run(string line)
	{
		// The line is split at most once, so rest keeps any later spaces. For example, "push hello
		// world" gives the step "push" and rest "hello world".
		string[] parts = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
		string rest = parts.Length > 1 ? parts[1].Trim() : "";
		switch (parts[0])
		{
			case "frames":
				int n = int.Parse(rest);
				// The loop stops early once a frame requests quit, so the remaining frames are not
				// run.
				for (int i = 0; i < n && !Engine.quitRequested; i++) Engine.Frame();
				break;
			// The key must be spelled as a KeyCode member, such as "Space". Enum.Parse throws
			// otherwise, and Program then ends with exit code 1.
			case "press": Engine.Press((KeyCode)Enum.Parse(typeof(KeyCode), rest)); break;
			case "release": Engine.Release((KeyCode)Enum.Parse(typeof(KeyCode), rest)); break;
			case "down": Clip(rest).mouse(rest, MouseEvent.MOUSE_DOWN); break;
			case "up": Clip(rest).mouse(rest, MouseEvent.MOUSE_UP); break;
			case "click":
				// Only the down needs the clip to be visible. The up and click go straight to the
				// stage, so they still run if the down hid the clip.
				Clip(rest).mouse(rest, MouseEvent.MOUSE_DOWN);
				Stage().mouse(rest, MouseEvent.MOUSE_UP);
				Stage().mouse(rest, MouseEvent.CLICK);
				break;
			case "enter": Trigger("OnTriggerEnter", rest); break;
			case "stay": Trigger("OnTriggerStay", rest); break;
			case "exit": Trigger("OnTriggerExit", rest); break;
			case "push": GameThrive.Push(rest); break;
			case "show":
				Console.WriteLine("--- show ---");
				Console.WriteLine(Stage().describe());
				break;
			default: throw new ArgumentException("unknown step " + parts[0]);
		}
	}

	/// <summary>
	/// Every step that uses the stage fails in a scene without an overlay camera.
	/// </summary>
	static pumpkin.display.Stage Stage()
	{
		var overlay = MovieClipOverlayCameraBehaviour.instance;
		if (overlay == null) throw new InvalidOperationException("no overlay camera in this scene");
		return overlay.stage;
	}

	/// <summary>The stage, once it is known to show a clip at that path.</summary>
	static pumpkin.display.Stage Clip(string path)
	{
		// The path is checked for a visible clip, but the stage itself is what receives the event.
		if (Stage().find(path) == null) throw new ArgumentException("no visible clip " + path);
		return Stage();
	}

	/// <summary>A trigger message to OBJ's scripts with OTHER's collider.</summary>
	static void Trigger(string message, string names)
	{
		// Both OBJ and OTHER are required. With only one name, both[1] throws and the step fails.
		string[] both = names.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		GameObject obj = Find(both[0]), other = Find(both[1]);
		// The message carries OTHER's Collider, the way a physics trigger would, to every script
		// on OBJ.
		obj.SendMessage(message, other.GetComponent<Collider>());
	}

	/// <summary>An object by path: the first name anywhere, then children by name.</summary>
	public static GameObject Find(string path)
	{
		string[] names = path.Split('/');
		// Every object with the first name is tried, in Engine.Objects order. The matches are
		// copied first so the list is fixed while walking. For "auto1/mata", the first auto1 with
		// a "mata" child wins.
		foreach (GameObject root in Engine.Objects.Where(o => o.name == names[0]).ToList())
		{
			Transform t = root.transform;
			// A missing child ends the walk for that root, and the search moves on to the next
			// one.
			for (int i = 1; i < names.Length && t != null; i++) t = t.FindChild(names[i]);
			if (t != null) return t.gameObject;
		}
		throw new ArgumentException("no object " + path);
	}
}
