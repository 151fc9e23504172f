// Stand-in for Prime31's Twitter plug-in for Android (TwitterAndroid, TwitterManager): the login
// dialog logs in and says so by loginSucceededEvent (with the user name); a status update prints
// its text and reports by requestDidFinishEvent (with the posted status), or by requestDidFailEvent
// when nobody is logged in. Answers arrive on a later frame, never from inside the call.
using System;
using System.Collections.Generic;
using UnityEngine;
using Prime31;

public static class TwitterAndroid
{
	static bool loggedIn;

	public static void init(string consumerKey, string consumerSecret)
	{
		Debug.Log("Twitter: initialised");
	}

	public static bool isLoggedIn() { return loggedIn; }

	public static void showLoginDialog()
	{
		Engine.Later(() =>
		{
			loggedIn = true;
			TwitterManager.raiseLoginSucceeded(Environment.UserName);
		});
	}

	public static void postStatusUpdate(string status)
	{
		Debug.Log("Twitter status: " + status);
		if (loggedIn)
			Engine.Later(() => TwitterManager.raiseRequestDidFinish(new Dictionary<string, object> { { "text", status } }));
		else
			Engine.Later(() => TwitterManager.raiseRequestDidFail("not logged in"));
	}
}

namespace Prime31
{
	public static class TwitterManager
	{
		public static event Action<string> loginSucceededEvent;
		public static event Action<object> requestDidFinishEvent;
		public static event Action<string> requestDidFailEvent;

		internal static void raiseLoginSucceeded(string user) { loginSucceededEvent?.Invoke(user); }
		internal static void raiseRequestDidFinish(object result) { requestDidFinishEvent?.Invoke(result); }
		internal static void raiseRequestDidFail(string error) { requestDidFailEvent?.Invoke(error); }
	}
}
