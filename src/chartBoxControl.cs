/*
 * Connects the Chartboost ad SDK to the game. Start shows an interstitial on each launch after the
 * first, unless a DISABLEADS key exists, and caches the next interstitial and rewarded video.
 * unlockWhitVideo saves a reward id and starts a rewarded video. When the video completes, the
 * callback reads that id back: id 1 grants one coin, any other id unlocks the car with that id.
 * While a video is on screen the menu music is muted and the Flash overlay is turned off.
 */
using UnityEngine;
using ChartboostSDK;

public class chartBoxControl : MonoBehaviour {
	private UniSwfControlGarage garage;
	private shopContainer shop;
	/// <summary>
	/// The handlers are added and removed in step with the component's enabled state, so callbacks
	/// only reach this object while it is enabled.
	/// </summary>
	void OnEnable() {
		// Listen to all rewarded video events
		Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
		Chartboost.didDisplayRewardedVideo += didDisplayRewardedVideo;
		Chartboost.didCloseRewardedVideo += didCloseRewardedVideo;
		Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;
	}
	 
	void OnDisable() {
		// Remove event handlers
		Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
		Chartboost.didDisplayRewardedVideo -= didDisplayRewardedVideo;
		Chartboost.didCloseRewardedVideo -= didCloseRewardedVideo;
		Chartboost.didDismissRewardedVideo -=didDismissRewardedVideo;
	}
	
	void Start () {
		// The "init" counter is 0 on first launch, so no interstitial is shown then; it goes up by
		// one on each Start.
		if(PlayerPrefs.GetInt("init")!=0){
			Debug.Log("MOSTRANDO AD!");
			if(!PlayerPrefs.HasKey("DISABLEADS"))
				Chartboost.showInterstitial(CBLocation.Default);
		}
		PlayerPrefs.SetInt("init",PlayerPrefs.GetInt("init")+1);
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.cacheRewardedVideo(CBLocation.Default);
		
	}
	
	void didDisplayRewardedVideo (CBLocation location) {
		// Mutes the menu music and stops the Flash overlay camera while the video plays; both
		// close and dismiss turn them back on.
		GameObject.Find("mainMenu").GetComponent<AudioSource>().mute=true;
		GameObject.Find("camara2DMenu").GetComponent<pumpkin.MovieClipCameraBehaviour.MovieClipOverlayCameraBehaviour>().enabled=false;
	}
	
	
	void didCloseRewardedVideo (CBLocation location) {
		GameObject.Find("mainMenu").GetComponent<AudioSource>().mute=false;
		GameObject.Find("camara2DMenu").GetComponent<pumpkin.MovieClipCameraBehaviour.MovieClipOverlayCameraBehaviour>().enabled=true;
	}
	
	void didDismissRewardedVideo (CBLocation location) {
		GameObject.Find("mainMenu").GetComponent<AudioSource>().mute=false;
		GameObject.Find("camara2DMenu").GetComponent<pumpkin.MovieClipCameraBehaviour.MovieClipOverlayCameraBehaviour>().enabled=true;
	}
	
	
	void didCompleteRewardedVideo (CBLocation location, int reward) {
		// The id comes from PlayerPrefs, where unlockWhitVideo saved it before the video began.
		int tipoAd=PlayerPrefs.GetInt("tipoAd");
		if(tipoAd==1){
			staticVars.coins+=1;
			PlayerPrefs.SetInt("coins",(int) staticVars.coins);
			GameObject.Find("camara2DMenu").GetComponent<UniSwfControlGarage>().seteaCash();
			Debug.Log(string.Format("didCompleteRewardedVideo: reward {0} at location {1}",
	                        reward, location));
			// The current time in whole seconds since the Unix epoch is saved as "earnStar".
			int unixTimestamp=(int)(System.DateTime.UtcNow.Subtract(new System.DateTime(1970, 1, 1))).TotalSeconds;
			PlayerPrefs.SetInt("earnStar",unixTimestamp);
			if(shop!=null){ 
				shop.readData();
			}
		}else{
			// For example id 3 sets "carUnlocked3" to 1, and the garage reloads the car if one was
			// passed in.
			PlayerPrefs.SetInt("carUnlocked"+tipoAd,1);
			if (garage != null) {
				garage.reloadCar ();
			}
		}
	}
	
	/// <summary>
	/// Stores the optional garage and shop so the completion callback, which arrives later, can
	/// refresh them.
	/// </summary>
	public void unlockWhitVideo(int id,UniSwfControlGarage garage=null,shopContainer shop=null){
		this.shop=shop;
		this.garage=garage;
		
		PlayerPrefs.SetInt("tipoAd",id);
		Chartboost.showRewardedVideo(CBLocation.Default);
		Debug.Log("el ID AD "+id);
	}
}
