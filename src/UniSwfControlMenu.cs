/*
 * Runs the main menu scene. Start builds the menu from the mc_main clip, places its five corner
 * and centre groups on the stage and hooks each button to a handler, then hands the stage to the
 * garage controller and calls apareceGarage. The saved menu phase decides what is shown: on phase
 * 1 the menu stays up and the garage HUD is hidden; on any other phase the menu is removed and the
 * garage HUD stays. playGame swaps the menu for the garage HUD, and the other handlers log a
 * screen to Google Analytics before they act.
 */
using UnityEngine;
using pumpkin.events;
using pumpkin.display;
using pumpkin.swf;
using pumpkin.MovieClipCameraBehaviour;

public class UniSwfControlMenu : MonoBehaviour {
	
	// The Stage instance that our MovieClips flash content is drawn too.
	private Stage stage;
	private MovieClip menuMC, optionsMC;
	private MovieClip topLeftMenuMC,topCenterMenuMC,centerMenuMC,topRightMenuMC,botLeftMenuMC,botRightMenuMC;
	private MovieClip playbMC,morebMC, optionsbMC,playhubbMC;
	public AudioSource musica, botonClick;
	
	private optionsContainer opcionesContenedor;
	public Camera camaraGarage;
	private UniSwfControlGarage controlGarage;
	private MovieClip googleb;
	private MovieClip shopb;
	private shopContainer shopClass;
	
	void Start () {
		
		// Sets the frame rate to 60 for the menu scene.
		Application.targetFrameRate=60;
		
		// Must be set before MovieClipOverlayCameraBehaviour.instance is read.
		MovieClipOverlayCameraBehaviour.overlayCameraName="camara2DMenu";
		
		if(MovieClipOverlayCameraBehaviour.instance==null)
		{
			Debug.LogError("Failed to get MovieClipOverlayCameraBehaviour, ensure its attached to the MainCamera");
			return;
		}
		musica.Play();
		controlGarage=GetComponent<UniSwfControlGarage>();
		
		stage=MovieClipOverlayCameraBehaviour.instance.stage;
		staticVars.stage2dPass=stage;
		// The garage shares this stage, so it draws into the same overlay as the menu.
		controlGarage.setStage(stage);
		// Multitouch lets several touches reach the clips at once.
		MovieClipOverlayCameraBehaviour.instance.multitouch=true;
		
		staticVars.audioGame=GetComponent<AudioListener>();
		
		opcionesContenedor=new optionsContainer();
		opcionesContenedor.ini(stage);
		
		
		//MAIN MENU
		
		
		menuMC = new MovieClip("swfs/main01.swf:mc_main");
		topRightMenuMC = menuMC.getChildByName<MovieClip>("topRight");
		// Each group gets the same screen/1136x640 scale and is pinned to its own anchor: the
		// corners of the screen, or the centre for centerMenuMC.
		topRightMenuMC.scaleY=(Screen.height)/640f;
		topRightMenuMC.scaleX=(Screen.width)/1136f;
		topRightMenuMC.x=Screen.width; 
		topRightMenuMC.y=0; 
		
		topLeftMenuMC = menuMC.getChildByName<MovieClip>("topLeft");
		topLeftMenuMC.scaleY=(Screen.height)/640f;
		topLeftMenuMC.scaleX=(Screen.width)/1136f;
		topLeftMenuMC.x=0;
		topLeftMenuMC.y=0;
		
		centerMenuMC = menuMC.getChildByName<MovieClip>("center");
		centerMenuMC.scaleY=(Screen.height)/640f;
		centerMenuMC.scaleX=(Screen.width)/1136f;
		centerMenuMC.x=Screen.width/2f; 
		centerMenuMC.y=Screen.height/2f; 
		
		botLeftMenuMC = menuMC.getChildByName<MovieClip>("botLeft");
		botLeftMenuMC.scaleY=(Screen.height)/640f;
		botLeftMenuMC.scaleX=(Screen.width)/1136f;
		botLeftMenuMC.x=0; 
		botLeftMenuMC.y=Screen.height; 
		playbMC = botLeftMenuMC.getChildByName<MovieClip>("playb");
		playbMC.addEventListener(MouseEvent.MOUSE_DOWN, playGame);
		
		morebMC = botLeftMenuMC.getChildByName<MovieClip>("moreb");
		morebMC.addEventListener(MouseEvent.MOUSE_DOWN, moreGames);
		
		
		optionsbMC = botLeftMenuMC.getChildByName<MovieClip>("optionsb");
		optionsbMC.addEventListener(MouseEvent.MOUSE_DOWN, options);
		
		shopb = botLeftMenuMC.getChildByName<MovieClip>("shopb");
		shopb.addEventListener(MouseEvent.MOUSE_DOWN, shop);
		
		botRightMenuMC = menuMC.getChildByName<MovieClip>("botRight");
		botRightMenuMC.scaleY=(Screen.height)/640f;
		botRightMenuMC.scaleX=(Screen.width)/1136f;
		botRightMenuMC.x=Screen.width; 
		botRightMenuMC.y=Screen.height; 
			
		playhubbMC = botRightMenuMC.getChildByName<MovieClip>("playhubb");
		playhubbMC.addEventListener(MouseEvent.MOUSE_DOWN, playhub);

		// The whole top-right group acts as the Google button, and it is hidden unless
		// staticVars.pcVersion is set.
		googleb=topRightMenuMC;
		googleb.addEventListener(MouseEvent.MOUSE_DOWN,getGoogle);
		if(!staticVars.pcVersion){
			googleb.visible=false;
		}

		stage.addChild(centerMenuMC);
		stage.addChild(topLeftMenuMC);
		stage.addChild(botLeftMenuMC);
		stage.addChild(botRightMenuMC);
		stage.addChild(topRightMenuMC);
		staticVars.menuCargado=true;
		// If the saved phase is already 2, the menu is taken off the stage at once and the garage
		// HUD is shown without a click.
		if(staticVars.faseMenu==2){
			playGame(null);
		}
		// Read from the garage controller's object, because apareceGarage and the shop handler
		// both depend on it.
		shopClass=controlGarage.GetComponent<shopContainer>();
		apareceGarage();
		
	}
	
	private void shop(CEvent e){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/In Shop");
		}
		shopClass.ini(stage);
	}
	/// <summary>
	/// Makes sure the car data exists, then opens the garage camera and controller. On the first
	/// pass, with phase 1, it moves the phase to 2 and saves it; on any other phase it removes the
	/// menu groups from the stage.
	/// </summary>
	private void apareceGarage(){
		
		if(staticVars.autos==null)
			staticVars.inicializaAutos();
		bool contraPush=false;
		if(staticVars.faseMenu==1){
			staticVars.faseMenu=2;
			PlayerPrefs.SetInt("faseMenu",2);
			if(GoogleAnalytics.instance){
				GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu start Game button");
			}
		} else {
			if(GoogleAnalytics.instance){
				GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu Garage (back from in game track)");
			}
			contraPush=true;
			stage.removeChild(centerMenuMC);
			stage.removeChild(topLeftMenuMC);
			stage.removeChild(botLeftMenuMC);
			stage.removeChild(botRightMenuMC);
			stage.removeChild(topRightMenuMC);
		}
		camaraGarage.enabled=true;
		controlGarage.ini();
		if(!contraPush){
			// Only on the first pass: the garage HUD waits until playGame shows it.
			controlGarage.escondeHud();
		}
	} 
	
	private void playGame(CEvent e){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu Garage");
		}
		botonClick.Play();
		// Takes the five menu groups off the stage before the garage HUD comes up.
		stage.removeChild(centerMenuMC);
		stage.removeChild(topLeftMenuMC);
		stage.removeChild(botLeftMenuMC);
		stage.removeChild(botRightMenuMC);
		stage.removeChild(topRightMenuMC);
		controlGarage.muestraHud();
		
	}
	private void moreGames(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu more games button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games"); 
	}
	private void options(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu options button");
		}
		// Opens the shared options panel with all three arguments null.
		opcionesContenedor.creaOpciones(null,null,null);
	}
	private void playhub(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Main Menu playhub button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games"); 
	}
	private void getGoogle(CEvent e){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/Get On Google Play Button main menu");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games"); 
	}
}
