// Stand-in for the Google Analytics plug-in behaviour: instance is the one in the scene, kept across
// scene loads; a second one destroys itself (at the end of the frame). LogScreen prints the screen name.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake()
	{
		if (instance && instance != this) { Destroy(gameObject); return; }
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void LogScreen(string title)
	{
		Debug.Log("GoogleAnalytics screen: " + title);
	}
}
