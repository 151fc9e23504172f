// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the events
// (pumpkin.events) - CEvent, MouseEvent and EventDispatcher with its listeners by event type.
using System.Collections.Generic;

namespace pumpkin.events
{
	/// <summary>An event handed to a listener or a frame script.</summary>
	public class CEvent
	{
		/// <summary>The object the event happened on (for a mouse event, the clip's blank sprite).</summary>
		public object target;

		internal CEvent(object target) { this.target = target; }
	}

	/// <summary>A mouse event; the type names are those of Flash.</summary>
	public class MouseEvent : CEvent
	{
		public const string CLICK = "click";
		public const string MOUSE_DOWN = "mouseDown";
		public const string MOUSE_UP = "mouseUp";
		public const string MOUSE_LEAVE = "mouseLeave";

		internal MouseEvent(object target) : base(target) { }
	}

	/// <summary>Keeps listeners by event type and calls them.</summary>
	public class EventDispatcher
	{
		public delegate void EventCallback(CEvent e);

		readonly Dictionary<string, List<EventCallback>> listeners = new Dictionary<string, List<EventCallback>>();

		/// <summary>Adds a listener; one added twice is called twice (the game removes a listener before adding it again).</summary>
		public void addEventListener(string type, EventCallback callback)
		{
			if (callback == null) return;
			if (!listeners.TryGetValue(type, out List<EventCallback> list)) listeners[type] = list = new List<EventCallback>();
			list.Add(callback);
		}

		/// <summary>Removes the listener equal to the given delegate (same method and object).</summary>
		public void removeEventListener(string type, EventCallback callback)
		{
			if (listeners.TryGetValue(type, out List<EventCallback> list)) list.Remove(callback);
		}

		/// <summary>Calls the listeners of that type registered when the call starts.</summary>
		internal void notify(string type, CEvent e)
		{
			if (!listeners.TryGetValue(type, out List<EventCallback> list)) return;
			foreach (EventCallback callback in list.ToArray()) callback(e);
		}
	}
}
