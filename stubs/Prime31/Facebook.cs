// Stand-in for Prime31's Facebook plug-in for Android (FacebookAndroid, FacebookManager, and
// Prime31's error object P31Error): login
// opens a session and says so by sessionOpenedEvent; the share dialog prints what it was given and
// reports success by shareDialogSucceededEvent. Answers arrive on a later frame, never from inside
// the call. The failure events exist for the callers; nothing here fails.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Prime31;

public static class FacebookAndroid
{
	static bool sessionOpen;

	public static void init(bool printDebug)
	{
		Debug.Log("Facebook: initialised");
	}

	public static bool isSessionValid() { return sessionOpen; }

	public static void login()
	{
		Engine.Later(() =>
		{
			sessionOpen = true;
			Debug.Log("Facebook: session opened");
			FacebookManager.raiseSessionOpened();
		});
	}

	public static void showFacebookShareDialog(Dictionary<string, object> parameters)
	{
		Debug.Log("Facebook share: " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)));
		var shared = new Dictionary<string, object>(parameters);
		Engine.Later(() => FacebookManager.raiseShareDialogSucceeded(shared));
	}
}

namespace Prime31
{
	public static class FacebookManager
	{
		public static event Action sessionOpenedEvent;
		public static event Action<Dictionary<string, object>> shareDialogSucceededEvent;
#pragma warning disable CS0067 // raised by nothing here; they exist for the callers
		public static event Action<P31Error> shareDialogFailedEvent;
		public static event Action<P31Error> dialogFailedEvent;
#pragma warning restore CS0067

		internal static void raiseSessionOpened() { sessionOpenedEvent?.Invoke(); }
		internal static void raiseShareDialogSucceeded(Dictionary<string, object> result) { shareDialogSucceededEvent?.Invoke(result); }
	}

	// The error handed to the failure events; the callers read nothing from it.
	public class P31Error
	{
	}
}
