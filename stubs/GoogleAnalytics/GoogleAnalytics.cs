// Stand-in for the Google Analytics plug-in behaviour: instance is the one in the loader scene, kept
// across scene loads. LogScreen prints the screen name.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake()
	{
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void LogScreen(string title)
	{
		Debug.Log("GoogleAnalytics screen: " + title);
	}
}
