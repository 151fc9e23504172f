// Stand-in for the Chartboost SDK (Chartboost, CBLocation): an interstitial shown is logged; a
// rewarded video shows, completes with its reward (1) and closes, raising didDisplayRewardedVideo,
// didCompleteRewardedVideo and didCloseRewardedVideo on the next three frames, one frame apart.
// Nothing dismisses a video here; didDismissRewardedVideo exists for the callers. Content is always
// at hand, so caching has nothing to fetch.
using System;
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		readonly string name;
		CBLocation(string name) { this.name = name; }
		public override string ToString() { return name; }
	}

	public static class Chartboost
	{
		const int RewardPerVideo = 1;

		public static event Action<CBLocation> didDisplayRewardedVideo;
		public static event Action<CBLocation, int> didCompleteRewardedVideo;
		public static event Action<CBLocation> didCloseRewardedVideo;
#pragma warning disable CS0067 // raised by nothing here; it exists for the callers
		public static event Action<CBLocation> didDismissRewardedVideo;
#pragma warning restore CS0067

		public static void cacheInterstitial(CBLocation location) { }
		public static void cacheRewardedVideo(CBLocation location) { }

		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("Chartboost: showing interstitial at " + location);
		}

		public static void showRewardedVideo(CBLocation location)
		{
			Engine.Later(() =>
			{
				Debug.Log("Chartboost: showing rewarded video at " + location);
				didDisplayRewardedVideo?.Invoke(location);
				Engine.Later(() =>
				{
					didCompleteRewardedVideo?.Invoke(location, RewardPerVideo);
					Engine.Later(() => didCloseRewardedVideo?.Invoke(location));
				});
			});
		}
	}
}
