/*
 * Handles the Escape key and the exit panel buttons, and the object survives scene loads. Escape
 * asks the 2D SWF control to pause when the menu is in phase 4 and options are closed; while
 * apretado is set, Escape closes the panel through backToGame.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.events;

public class keyDown : MonoBehaviour {
	
	private bool apretado ;
	private MovieClip yesb;
	private MovieClip nob;
	
	// Use this for initialization
	void Start () 
	{
		DontDestroyOnLoad(transform.gameObject);
	}
	
	// Update is called once per frame
	void Update () 
	{
        if (Input.GetKeyDown(KeyCode.Escape)) 
		{			
			if(!apretado){
				
				if(staticVars.faseMenu != 4 || staticVars.enOptions ){	
					
				}else if(GameObject.Find("camara2D").GetComponent<UniSwfControl>().apretarPauseMetodo())
				{

				}
			}else{
				backToGame();
			}
        }
	}
	
	//Botóne de exitPanel
	private void clickNob(CEvent e){	
		moreGames();
		backToGame();
	}
	
	private void clickYesb(CEvent e){
		Application.Quit();	
	}
	
	/// <summary>
	/// Unhooks both buttons and removes the exit clip from the stage; time resumes only when
	/// options are closed.
	/// </summary>
	private void backToGame() 
	{		
		apretado = false;
		
		nob.removeEventListener(MouseEvent.CLICK, clickNob);
		yesb.removeEventListener(MouseEvent.CLICK, clickYesb);		
		
		staticVars.stage2dPass.removeChild(staticVars.exitMC);
		
		if(!staticVars.enOptions){
			Time.timeScale = 1;
		}
		
	}
	
	private void moreGames(){
		// Opens a store page, then logs the click when an analytics instance exists.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Welronor+Media");
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/exit panel more games button");    		
		}
	}
	
	
	/// <summary>
	/// On resume, audio is paused again if sound is turned off.
	/// </summary>
	public void OnApplicationPause(bool paused)
	{
	    if ( paused ) 
		{
	    }
	    else 
		{
	        if (staticVars.sinSonido) {
	            AudioListener.pause = true;
	
	        }
	
	    }
	}
}
