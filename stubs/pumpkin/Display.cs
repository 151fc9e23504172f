// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the display list
// (pumpkin.display) - DisplayObject, its containers Sprite and MovieClip (timeline, labels, frame
// scripts), the Stage with the host's find/mouse/describe, and PixelSnapping.
using System;
using System.Collections.Generic;
using System.Text;
using pumpkin.events;
using pumpkin.swf;
using pumpkin.text;

namespace pumpkin.display
{
	/// <summary>How bitmap text snaps to pixels; only the value the game sets.</summary>
	public enum PixelSnapping { ALWAYS }

	/// <summary>Anything on the display list: name, parent, placement and visibility (kept, not drawn).</summary>
	public class DisplayObject : EventDispatcher
	{
		public string name = "";
		public bool visible = true;
		public float alpha = 1f, x, y, scaleX = 1f, scaleY = 1f;

		/// <summary>The container holding this object, or null.</summary>
		public DisplayObjectContainer parent { get; internal set; }
	}

	/// <summary>An object holding children in drawing order (last is topmost).</summary>
	public class DisplayObjectContainer : DisplayObject
	{
		internal readonly List<DisplayObject> children = new List<DisplayObject>();

		/// <summary>The first child with that name, or null.</summary>
		public DisplayObject getChildByName(string name)
		{
			foreach (DisplayObject child in children) if (child.name == name) return child;
			return null;
		}

		/// <summary>The first child with that name as T, or null.</summary>
		public T getChildByName<T>(string name) where T : DisplayObject
		{
			return getChildByName(name) as T;
		}

		internal void add(DisplayObject child)
		{
			if (child.parent != null) child.parent.remove(child);
			children.Add(child);
			child.parent = this;
		}

		internal void remove(DisplayObject child)
		{
			if (child.parent != this) return;
			children.Remove(child);
			child.parent = null;
		}

		/// <summary>One engine frame: every playing clip below moves on.</summary>
		internal virtual void advance()
		{
			foreach (DisplayObject child in children.ToArray())
				if (child is DisplayObjectContainer container) container.advance();
		}
	}

	/// <summary>A container with no timeline; every clip holds a blank one as its placeholder art.</summary>
	public class Sprite : DisplayObjectContainer
	{
	}

	/// <summary>A clip built from the description of a symbol in Resources/swfs (see pumpkin.swf).</summary>
	public class MovieClip : Sprite
	{
		int frame = 1;
		int frames = 1;
		internal readonly Dictionary<string, int> labels = new Dictionary<string, int>();
		readonly Dictionary<int, EventDispatcher.EventCallback> scripts = new Dictionary<int, EventDispatcher.EventCallback>();
		internal readonly Sprite blank = new Sprite();

		/// <summary>Builds "swfs/FILE.swf:symbol" from Resources/swfs/FILE.swf.json; the clip is named after the symbol.</summary>
		public MovieClip(string linkage) : this()
		{
			SwfLibrary.build(this, linkage);
		}

		internal MovieClip()
		{
			blank.name = null;
			add(blank);
		}

		public int currentFrame { get { return frame; } }
		public int getCurrentFrame() { return frame; }
		public int totalFrames { get { return frames; } }

		/// <summary>True while the clip moves on by itself (new clips with more than one frame play, as in Flash).</summary>
		public bool isPlaying { get; private set; }

		/// <summary>The latest label at or before the current frame, or null.</summary>
		public string currentLabel
		{
			get
			{
				string best = null;
				int bestFrame = 0;
				foreach (KeyValuePair<string, int> label in labels)
					if (label.Value <= frame && label.Value > bestFrame) { best = label.Key; bestFrame = label.Value; }
				return best;
			}
		}

		internal void setTimeline(int frames)
		{
			this.frames = Math.Max(1, frames);
			isPlaying = this.frames > 1;
		}

		public void play() { isPlaying = true; }
		public void stop() { isPlaying = false; }
		public void gotoAndStop(int frame) { isPlaying = false; enter(frame); }
		public void gotoAndPlay(int frame) { isPlaying = true; enter(frame); }
		public void gotoAndStop(string label) { gotoAndStop(frameOf(label)); }
		public void gotoAndPlay(string label) { gotoAndPlay(frameOf(label)); }

		/// <summary>Calls back (with this clip as target) each time the frame of that label is entered; replaces an earlier script there.</summary>
		public void addFrameScript(string label, EventDispatcher.EventCallback callback)
		{
			scripts[frameOf(label)] = callback;
		}

		int frameOf(string label)
		{
			if (label != null && labels.TryGetValue(label, out int f)) return f;
			throw new ArgumentException("pumpkin: clip '" + name + "' has no frame label '" + label + "'");
		}

		// Moves to a frame (clamped to 1..totalFrames); entering a different frame runs its script.
		void enter(int target)
		{
			target = Math.Clamp(target, 1, frames);
			if (target == frame) return;
			frame = target;
			if (scripts.TryGetValue(frame, out EventDispatcher.EventCallback callback) && callback != null) callback(new CEvent(this));
		}

		internal override void advance()
		{
			if (isPlaying && frames > 1) enter(frame == frames ? 1 : frame + 1);
			base.advance();
		}
	}

	/// <summary>The root of an overlay camera's display list.</summary>
	public class Stage : DisplayObjectContainer
	{
		/// <summary>The object that has the keyboard focus (kept only).</summary>
		public DisplayObject focus;

		/// <summary>Puts the object on top of the stage, taking it from its former parent.</summary>
		public void addChild(DisplayObject child)
		{
			if (child != null) add(child);
		}

		/// <summary>Takes the object off the stage; does nothing when it is not on it.</summary>
		public void removeChild(DisplayObject child)
		{
			if (child != null) remove(child);
		}

		// Host: the visible object at a path of names joined by '/': the first anywhere on the stage (topmost first), then children by name; null when none.
		public DisplayObject find(string path)
		{
			string[] names = path.Split('/');
			foreach (DisplayObject start in visibleNamed(this, names[0]))
			{
				DisplayObject found = start;
				for (int i = 1; i < names.Length && found != null; i++)
				{
					DisplayObjectContainer container = found as DisplayObjectContainer;
					found = null;
					if (container != null)
						foreach (DisplayObject child in container.children)
							if (child.visible && child.name == names[i]) { found = child; break; }
				}
				if (found != null) return found;
			}
			return null;
		}

		// Host: dispatches a MouseEvent of that type (MouseEvent.MOUSE_DOWN, ...) at the blank sprite of the clip at path, bubbling up to the stage; nothing happens when no visible clip is there (as a touch on empty screen).
		public void mouse(string path, string type)
		{
			DisplayObject at = find(path);
			if (at == null) return;
			DisplayObject target = at is MovieClip clip ? clip.blank : at;
			List<DisplayObject> chain = new List<DisplayObject>();
			for (DisplayObject o = target; o != null; o = o.parent) chain.Add(o);
			MouseEvent e = new MouseEvent(target);
			// A listener's exception is logged and the frame goes on, as for a script's Update.
			try { foreach (DisplayObject o in chain) o.notify(type, e); }
			catch (Exception ex) { UnityEngine.Debug.LogException(ex); }
		}

		// Host: one line per visible clip ("name frame/total [label]") and text field ("name \"text\""), depth-first, indented two spaces per level.
		public string describe()
		{
			StringBuilder text = new StringBuilder();
			describe(this, 0, text);
			return text.ToString().TrimEnd('\n');
		}

		static void describe(DisplayObjectContainer container, int depth, StringBuilder text)
		{
			foreach (DisplayObject child in container.children)
			{
				if (!child.visible) continue;
				if (child is MovieClip clip)
				{
					text.Append(' ', depth * 2).Append(clip.name).Append(' ').Append(clip.currentFrame).Append('/').Append(clip.totalFrames);
					string label = clip.currentLabel;
					if (!string.IsNullOrEmpty(label)) text.Append(" [").Append(label).Append(']');
					text.Append('\n');
					describe(clip, depth + 1, text);
				}
				else if (child is TextField field)
				{
					text.Append(' ', depth * 2).Append(field.name).Append(" \"").Append(field.text).Append("\"\n");
				}
			}
		}

		// Visible objects of that name at any depth, topmost (last added) first.
		static IEnumerable<DisplayObject> visibleNamed(DisplayObjectContainer container, string name)
		{
			for (int i = container.children.Count - 1; i >= 0; i--)
			{
				DisplayObject child = container.children[i];
				if (!child.visible) continue;
				if (child.name == name) yield return child;
				if (child is DisplayObjectContainer inner)
					foreach (DisplayObject found in visibleNamed(inner, name)) yield return found;
			}
		}
	}
}
