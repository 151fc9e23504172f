// Stand-in for the GameThrive push-notification plug-in: Init keeps the handler; Push is the
// host's `push` step (a message arriving on the device) and hands the handler the message.
using System.Collections.Generic;
using UnityEngine;

public static class GameThrive
{
	public delegate void NotificationReceived(string message, Dictionary<string, object> additionalData);

	static NotificationReceived handler;

	public static void Init(NotificationReceived notificationHandler) { handler = notificationHandler; }

	// The host's `push` step.
	public static void Push(string message)
	{
		if (handler != null) handler(message, null);
		else Debug.Log("GameThrive: no handler for message: " + message);
	}
}
