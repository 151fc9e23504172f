/*
 * Shows the shop overlay: ini builds the clip, wires its buttons, fills two item rows through
 * readData, scales it to a 1136×640 layout, starts billing and adds it to the stage. The
 * remove-ads purchase finishes through PlayerPrefs: clickInAppButton sets esperaRespuesta and
 * starts the purchase, and Update then polls "respuesta_in_apps" every frame. A value of 1 is a
 * success and 2 a failure, and either resets the key to 0. The daily-star row can be used once
 * 86400 seconds have passed since the time stored under "earnStar".
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.utils;
using pumpkin.events;
using pumpkin.text;
using System;

public class shopContainer : MonoBehaviour{

	private Stage stage;
	private MovieClip shopMC;

	private MovieClip closeb;
	private MovieClip prevb;
	private MovieClip nextb;
	/// <summary>
	/// Four slots are allocated, but readData fills only indices 0 and 1.
	/// </summary>
	private TextField[]itemName = new TextField[4];
	private TextField[]itemPrice = new TextField[4];
	private MovieClip[]itemBuyb = new MovieClip[4];
	
	/// <summary>
	/// True while a purchase is pending. It makes clickInAppButton ignore further taps and makes
	/// Update poll for the result.
	/// </summary>
	private bool esperaRespuesta;
	private System.Timers.Timer hilo;

	
	public  shopContainer(){
		
	}

	void Start() {	
	}

	public void ini(Stage stage){
		esperaRespuesta = false;
		this.stage = stage;
		
		shopMC = new MovieClip ("swfs/main01.swf:shop");
		
		closeb= ((MovieClip)shopMC.getChildByName ("closeb"));
		closeb.addEventListener(MouseEvent.MOUSE_DOWN, close);	
		
		prevb= ((MovieClip)shopMC.getChildByName ("prevb"));
			prevb.addEventListener(MouseEvent.MOUSE_DOWN, prev);
		nextb= ((MovieClip)shopMC.getChildByName ("nextb"));
			nextb.addEventListener(MouseEvent.MOUSE_DOWN, next);
		
		
		readData();
		
		shopMC.scaleY = Screen.height/640.0f;
		shopMC.scaleX = Screen.width/1136.0f;
		shopMC.x =  Screen.width/2.0f;
		shopMC.y =  Screen.height/2.0f;
		
		iniApps();
	
		stage.addChild(shopMC);
	}

	/// <summary>
	/// The second assignment replaces the first, so GoogleIAB.init receives the later string.
	/// </summary>
	public void iniApps() {
		var leftPart = "your public key from the Android developer portal here";
		leftPart = 
			"YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
		GoogleIAB.init (leftPart);
	}
	
	/// <summary>
	/// Looks up item1/price1/buy1 and item2/price2/buy2 by name and resets both buy buttons to
	/// frame 1.
	/// </summary>
	public void readData() {
		for(int i=0; i<2; i++){
			
			itemName[i]= (TextField)shopMC.getChildByName ("item"+(i+1));
			
			itemPrice[i]= (TextField)shopMC.getChildByName ("price"+(i+1));
			
			itemBuyb[i]= (MovieClip)shopMC.getChildByName ("buy"+(i+1));
			itemBuyb[i].gotoAndStop(1);
		}
		
		

		itemName[0].text = "Earn 1 daily star";
		itemPrice[0].text = "-";
		// Whole seconds since the Unix epoch, cast to int.
		int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
		if (PlayerPrefs.HasKey("earnStar")){
			// If "earnStar" holds 1,000,000, then at 1,086,400 the button shows frame 3 and
			// accepts clicks; at 1,086,399 it shows the waiting frame 2. A missing key counts as
			// available.
			if (unixTimestamp >= (PlayerPrefs.GetInt("earnStar") + 86400)){
				itemBuyb[0].gotoAndStop(3);
				itemBuyb[0].addEventListener(MouseEvent.CLICK, unlockVideo);
			}else{
				itemBuyb[0].gotoAndStop(2);
				itemBuyb[0].removeEventListener(MouseEvent.CLICK, unlockVideo);
			}
		}else{
			itemBuyb[0].gotoAndStop(3);
			itemBuyb[0].addEventListener(MouseEvent.CLICK, unlockVideo);
		}




		itemName[1].text = " REMOVE ADVERTISING";
		itemPrice[1].text = "1.99";
		// Clears any earlier result, so Update does not act on an old value.
		PlayerPrefs.SetInt("respuesta_in_apps", 0);
		itemBuyb[1].gotoAndStop(1);
		
		itemBuyb[1].addEventListener(MouseEvent.CLICK, clickInAppButton);
		// The listener is added first and then removed again when ads are already disabled, which
		// leaves the button on frame 2 with no listener.
		if(PlayerPrefs.GetInt ("DISABLEADS") == 1) {
			itemBuyb[1].gotoAndStop(2);
			itemBuyb[1].removeEventListener(MouseEvent.CLICK, clickInAppButton);
		}
	}
	
	
	
	// CLOSE CLOSE  

	// IN APPS IN APPS IN APPS IN APPS IN APPS

	private void in_appsComprada(bool compra){
		// Success disables the button and turns off ads; a failure changes nothing.
		if (compra){
			itemBuyb[1].gotoAndStop(2);
			itemBuyb[1].removeEventListener(MouseEvent.CLICK, clickInAppButton);
			DISABLEADS();
		}else{
			
		}
	}
	/// <summary>
	/// Queries the inventory and then starts the purchase of the same product ID. The flag stays
	/// set until Update sees a result.
	/// </summary>
	private void clickInAppButton(CEvent e){
		if (!esperaRespuesta){
			esperaRespuesta = true;
			
			string[] products = new string[1];
			products[0] = "remove_ads";
			GoogleIAB.queryInventory( products );
			Debug.Log("-UNITY - aprete click aqui po!!");
			GoogleIAB.purchaseProduct("remove_ads");
		}
	}
	/// <summary>
	/// Saves the flag that readData checks to keep the button disabled on later openings, then
	/// removes the banner through staticVars.
	/// </summary>
	private void DISABLEADS() {
		PlayerPrefs.SetInt("DISABLEADS", 1);
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Disable Ads");
		}
		staticVars.quitarBaner();
		
	}

	/// <summary>
	/// Gets the chartBoxControl component on the object named "ChartBoxControl" and calls
	/// unlockWhitVideo with 1, null and this shop.
	/// </summary>
	private void unlockVideo(CEvent e){
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/unlock Video");
		}
		GameObject.Find("ChartBoxControl").GetComponent<chartBoxControl>().unlockWhitVideo(1, null, this);

	}
	// IN APPS IN APPS IN APPS IN APPS IN APPS
	// IN APPS IN APPS IN APPS IN APPS IN APPS
	
	// NEXT % PREV NEXT % PREV NEXT PREV 
	private void prev(CEvent e){

	}
	
	private void next(CEvent e){


	}
	
	/// <summary>
	/// Removes only the shop clip from the stage.
	/// </summary>
	private void close(CEvent e){
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Close Shop");
		}
		stage.removeChild(shopMC);
	}
	
	private void moreGames(CEvent e){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Welronor+Media");
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options more games button");
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		// Any value other than 1 or 2 keeps waiting. Each handled result clears both the flag and
		// the key, so it is processed once.
		if (esperaRespuesta){
			if (PlayerPrefs.GetInt("respuesta_in_apps") == 1){
				Debug.Log("-UNITY - RESPUESTA BUENAAA!!!!");
				esperaRespuesta = false;
				PlayerPrefs.SetInt("respuesta_in_apps", 0);
				in_appsComprada(true);
			}else if (PlayerPrefs.GetInt("respuesta_in_apps") == 2){
				Debug.Log("-UNITY - RESPUESTA MALAAaA!!!!");
				esperaRespuesta = false;
				PlayerPrefs.SetInt("respuesta_in_apps", 0);
				in_appsComprada(false);
			}
		}
	}

}
