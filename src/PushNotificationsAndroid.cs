using UnityEngine;
using System.Collections.Generic;
public class PushNotificationsAndroid : MonoBehaviour {
	// Use this for initialization
	void Start()
	{
		// Registers the static handler so notifications reach it; the object survives scene loads
		// after this.
		GameThrive.Init(HandleNotification);
		DontDestroyOnLoad(transform);
		// Resets the "init" preference to 0 on every start of this component.
		PlayerPrefs.SetInt("init",0);
	}

	// Called when your app is in focus and a notificaiton is recived.
	// The name of the method can be anything as long as the signature matches.
	// Method must be static or this object should be marked as DontDestroyOnLoad
	private static void HandleNotification(string message, Dictionary<string, object> additionalData)
	{
		print("GameControllerExample:HandleNotification");
		print(message);
		
		if (additionalData != null)
		{
			print("ADITIONAL DATA: " + additionalData);
		}
	}

}
