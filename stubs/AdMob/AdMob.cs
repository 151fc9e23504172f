// Stand-in for the AdMob plug-in: an interstitial becomes ready a frame after it is asked for;
// displaying it logs that it shows and uses it up.
using UnityEngine;

public static class AdMob
{
	static bool interstitialReady;

	public static void init(string bannerUnitId1, string bannerUnitId2)
	{
		Debug.Log("AdMob: initialised");
	}

	public static void requestInterstital(string unitId1, string unitId2)
	{
		Engine.Later(() => interstitialReady = true);
	}

	public static bool isInterstitalReady() { return interstitialReady; }

	public static void displayInterstital()
	{
		if (!interstitialReady) { Debug.Log("AdMob: no interstitial ready"); return; }
		interstitialReady = false;
		Debug.Log("AdMob: showing interstitial");
	}
}
