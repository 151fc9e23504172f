/*
 * Shows an options overlay over the game and keeps the shared settings in staticVars in step with
 * its buttons. ini must run first: it stores the stage, saves the current staticVars.stage2dPass
 * in stageAux and puts this stage in its place, and mataOpciones restores it on close.
 * creaOpciones pulls four panels out of one SWF clip, scales each to a 1136×640 layout and pins it
 * to a screen corner or the centre. It wires buttons that change the speed unit, control type and
 * mute state, and saves the first two to PlayerPrefs. staticVars.faseMenu decides which buttons
 * are shown and whether closing also touches race state.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.utils;
using pumpkin.events;
using pumpkin.text;

public class optionsContainer{

	/// <summary>
	/// Stage the panels and tutorial are added to; while the overlay is open it is also
	/// staticVars.stage2dPass.
	/// </summary>
	private Stage stage;
	
	private MovieClip optionsMC;
	private MovieClip topLeftOptMC;
	private MovieClip centerOptMC;
	private MovieClip topRightOptMC;
	private MovieClip botLeftOptMC;
	private MovieClip botRightOptMC;
	private MovieClip closebMC;
	private MovieClip speedbMC;
	private MovieClip controlbMC;
	private MovieClip mutebMC;
	private MovieClip backbMC;
	private MovieClip moreoptbMC;
	private MovieClip tituloptbMC;
	private MovieClip restartbMC;
	private TextField velTypeMC;

	private MovieClip caminoMC;

	/// <summary>
	/// Value staticVars.stage2dPass had before ini replaced it; mataOpciones writes it back.
	/// </summary>
	private Stage stageAux;

	private MovieClip tutoMC;
	/// <summary>
	/// Set by creaOpciones; closeOptions calls seteaTipoControl on it when faseMenu is 4.
	/// </summary>
	private UniSwfControl claseUniControl;

	private MovieClip tutorialMC;
	private MovieClip tutoNextb;
	private MovieClip tutoBackb;
	
	
	public  optionsContainer(){
		
	}
	
	/// <summary>
	/// Call once before creaOpciones, which adds children to this stage. A second call before
	/// mataOpciones would save the replacement stage into stageAux in place of the earlier value.
	/// </summary>
	public void ini(Stage stage){
		this.stage = stage;
		stageAux = staticVars.stage2dPass;
		staticVars.stage2dPass = stage;
	}



	/// <summary>
	/// Opens the store developer page and logs a screen hit only when the analytics instance
	/// exists.
	/// </summary>
	private void moreGames(CEvent e){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Welronor+Media");
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options more games button");
		}
	}

	/// <summary>
	/// Rebuilds the overlay with all three optional references left null.
	/// </summary>
	private void options(CEvent e){
		creaOpciones();

	}

	private void playhub(CEvent e){
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options playhub button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Welronor+Media");
		
	}

	
	/// <summary>
	/// The three arguments are kept for later handlers. speed writes velTypeMC when faseMenu is 4,
	/// closeOptions resumes caminoMC if it is not null, and it calls claseUniControl when faseMenu
	/// is 4.
	/// </summary>
	public void creaOpciones(TextField velTypeMC = null, MovieClip caminoMC = null, UniSwfControl claseUniControl = null){
		this.velTypeMC = velTypeMC;
		this.caminoMC = caminoMC;
		this.claseUniControl = claseUniControl;

		//tutorial
		tutorialMC = new MovieClip("swfs/tutorial.swf:mc_tutorial");
		// Scale maps the 1136×640 design to the screen. On a 1920×1080 screen, scaleX = 1920/1136
		// ≈ 1.69 and scaleY = 1080/640 ≈ 1.69.
		tutorialMC.scaleY = Screen.height/640.0f;
		tutorialMC.scaleX = Screen.width/1136.0f;
		tutorialMC.x = Screen.width/2.0f;
		tutorialMC.y = Screen.height/2.0f;

		// optionsMC is never added to the stage; its named children are taken out and added on
		// their own so that each can be anchored to a different screen edge.
		optionsMC = new MovieClip("swfs/main01.swf:mc_main_opt");

		topRightOptMC = optionsMC.getChildByName<MovieClip>("topRight");
		topRightOptMC.scaleY =Screen.height/640.0f;
		topRightOptMC.scaleX = Screen.width/1136.0f;
		// The registration point of this panel goes on the top-right corner of the screen.
		topRightOptMC.x =  Screen.width;
		topRightOptMC.y =  0.0f;
		
		centerOptMC = optionsMC.getChildByName<MovieClip>("center");
		centerOptMC.scaleY = Screen.height/640.0f;
		centerOptMC.scaleX = Screen.width/1136.0f;
		centerOptMC.x =  Screen.width/2.0f;
		centerOptMC.y =  Screen.height/2.0f;

		tituloptbMC = centerOptMC.getChildByName<MovieClip>("titulo");
		closebMC = topRightOptMC.getChildByName<MovieClip>("closeb");
		closebMC.addEventListener(MouseEvent.MOUSE_DOWN, closeOptions);
		// The title shows frame 1 in menu phases 1 and 2 and frame 2 in phase 4; any other phase
		// leaves it on its starting frame.
		if (staticVars.faseMenu == 1 || staticVars.faseMenu == 2) tituloptbMC.gotoAndStop(1);
		else if (staticVars.faseMenu == 4) tituloptbMC.gotoAndStop(2);
		
		botLeftOptMC = optionsMC.getChildByName<MovieClip>("botLeft");
		botLeftOptMC.scaleY =Screen.height/640.0f;
		botLeftOptMC.scaleX = Screen.width/1136.0f;
		botLeftOptMC.x =  0.0f;
		botLeftOptMC.y =  Screen.height;
		
		speedbMC = botLeftOptMC.getChildByName<MovieClip>("speedb");
		speedbMC.addEventListener(MouseEvent.MOUSE_DOWN, speed);
		// Each get* call sets the button's frame from the current staticVars value, so the overlay
		// opens showing the live setting.
		getSpeed();
		
		
		
		controlbMC = botLeftOptMC.getChildByName<MovieClip>("controlb");
		controlbMC.addEventListener(MouseEvent.MOUSE_DOWN, control);
		getControl();
		
		mutebMC = botLeftOptMC.getChildByName<MovieClip>("muteb");
		mutebMC.addEventListener(MouseEvent.MOUSE_DOWN, mute);
		getMute();
		
		backbMC = botLeftOptMC.getChildByName<MovieClip>("backb");
		restartbMC = botLeftOptMC.getChildByName<MovieClip>("restartb");
		// In phases 1 and 2 the back and restart buttons are hidden and get no listener, so they
		// cannot be triggered.
		if (staticVars.faseMenu == 1 || staticVars.faseMenu == 2) {
			backbMC.visible = false;
			restartbMC.visible = false;
		} else {
			backbMC.addEventListener(MouseEvent.MOUSE_DOWN, backMenu);
			restartbMC.addEventListener(MouseEvent.MOUSE_DOWN, restartRace);
		}
		botRightOptMC = optionsMC.getChildByName<MovieClip>("botRight");
		botRightOptMC.scaleY =Screen.height/640.0f;
		botRightOptMC.scaleX = Screen.width/1136.0f;
		botRightOptMC.x =  Screen.width;
		botRightOptMC.y =  Screen.height;


		moreoptbMC = botRightOptMC.getChildByName<MovieClip>("moreb");
		tutoMC = botRightOptMC.getChildByName<MovieClip>("tutob");
		// With back and restart hidden, these two buttons move up 90 units in the panel's local,
		// unscaled coordinates.
		if (staticVars.faseMenu == 1 || staticVars.faseMenu == 2) {
			moreoptbMC.y = moreoptbMC.y - 90;
			tutoMC.y = tutoMC.y-90;
		}
		moreoptbMC.addEventListener(MouseEvent.MOUSE_DOWN, moreGames);
		tutoMC.addEventListener(MouseEvent.MOUSE_DOWN, tutoClick);
		
		stage.addChild(centerOptMC);
		stage.addChild(topRightOptMC);
		stage.addChild(botLeftOptMC);
		stage.addChild(botRightOptMC);
	}
	/// <summary>
	/// Adds the tutorial on top and starts it at page 1. Each listener is removed before it is
	/// added, so opening the tutorial again does not register a handler twice. The next button is
	/// hidden, which leaves close as the way out.
	/// </summary>
	private void tutoClick(CEvent e){
		stage.addChild(tutorialMC);
		tutorialMC.gotoAndStop(1);

		MovieClip nextb = ((MovieClip)tutorialMC.getChildByName ("nextb"));
		nextb.removeEventListener(MouseEvent.CLICK, tutoNextClick);
		nextb.addEventListener(MouseEvent.CLICK, tutoNextClick);
		nextb.visible = false;

		MovieClip moreb = ((MovieClip)tutorialMC.getChildByName ("moreb"));
		moreb.removeEventListener(MouseEvent.CLICK, tutoMoreClick);
		moreb.addEventListener(MouseEvent.CLICK, tutoMoreClick);

		MovieClip closeb = ((MovieClip)tutorialMC.getChildByName ("closeb"));
		closeb.removeEventListener(MouseEvent.CLICK, tutoCloseClick);
		closeb.addEventListener(MouseEvent.CLICK, tutoCloseClick);

		MovieClip izqb = ((MovieClip)tutorialMC.getChildByName ("izqb"));
		izqb.removeEventListener(MouseEvent.CLICK, tutoIzqClick);
		izqb.addEventListener(MouseEvent.CLICK, tutoIzqClick);

		MovieClip derb = ((MovieClip)tutorialMC.getChildByName ("derb"));
		derb.removeEventListener(MouseEvent.CLICK, tutoDerClick);
		derb.addEventListener(MouseEvent.CLICK, tutoDerClick);

	}
	/// <summary>
	/// Steps back one page and clamps at 1; from frame 1, 0 becomes 1.
	/// </summary>
	private void tutoIzqClick(CEvent e){
		int frame = tutorialMC.currentFrame;
		frame --;
		if (frame <=1) frame = 1;
		tutorialMC.gotoAndStop(frame);
	}
	/// <summary>
	/// Steps forward one page and clamps at 2; from frame 2, 3 becomes 2.
	/// </summary>
	private void tutoDerClick(CEvent e){
		int frame = tutorialMC.currentFrame;
		frame ++;
		if (frame >=2) frame = 2;
		tutorialMC.gotoAndStop(frame);
	}
	private void tutoNextClick(CEvent e){
		Debug.Log("Q MIERDA PASA PO!!! ");
		stage.removeChild(tutorialMC);
	}
	//tuto2
	private void tutoMoreClick(CEvent e){

		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/In game, Turotiral,more games button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Welronor+Media");
	}
	
	private void tutoCloseClick(CEvent e){
		stage.removeChild(tutorialMC);
	}
	
	
	/// <summary>
	/// Sets timeScale back to 1 before loading, so the menu scene does not start at the overlay's
	/// time scale. The phase and the options flag are written to staticVars and to PlayerPrefs, and
	/// the loading clip is shown while "menu" loads.
	/// </summary>
	private void backMenu(CEvent e){
		Time.timeScale = 1;
		staticVars.faseMenu = 1;
		PlayerPrefs.SetInt("faseMenu", 1);
		staticVars.enOptions = false;
		PlayerPrefs.SetInt("enOptions", 0);
		
		stage.addChild(staticVars.loadingMC);
		Application.LoadLevel("menu");
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options back to menu button");
		}
		
	}
	
	/// <summary>
	/// Reloads the current track in phase 4. posCar is set to one past the car count. The scene
	/// name is built by prefixing "pista0", so currentLevel 3 loads "pista03". iniciaVars then
	/// runs.
	/// </summary>
	private void restartRace(CEvent e){
		Time.timeScale = 1;
		staticVars.faseMenu = 4;
		PlayerPrefs.SetInt("faseMenu", 4);
		
		stage.addChild(staticVars.loadingMC);
		staticVars.posCar = staticVars.totalAutos+1;
		Application.LoadLevel("pista0"+staticVars.currentLevel);
		staticVars.iniciaVars();
		
		staticVars.enOptions = false;
		PlayerPrefs.SetInt("enOptions", 0);
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options restart race button");
		}
		
	}
	
	/// <summary>
	/// Undoes creaOpciones: it unhooks the setting and close listeners, removes the four panels,
	/// restores stage2dPass from stageAux and clears the options flag.
	/// </summary>
	private void mataOpciones(){
		closebMC.removeEventListener(MouseEvent.MOUSE_DOWN, closeOptions);
		speedbMC.removeEventListener(MouseEvent.MOUSE_DOWN, speed);
		controlbMC.removeEventListener(MouseEvent.MOUSE_DOWN, control);
		mutebMC.removeEventListener(MouseEvent.MOUSE_DOWN, mute);
		moreoptbMC.removeEventListener(MouseEvent.MOUSE_DOWN, moreGames);
		
		stage.removeChild(centerOptMC);
		stage.removeChild(topRightOptMC);
		stage.removeChild(botLeftOptMC);
		stage.removeChild(botRightOptMC);
		staticVars.stage2dPass = stageAux;
		
		staticVars.enOptions = false;
		PlayerPrefs.SetInt("enOptions", 0);
	}
	
	/// <summary>
	/// In race phase 4 the control type is reapplied through claseUniControl, so a change made with
	/// the control button takes effect, and time is set back to normal speed.
	/// </summary>
	private void closeOptions(CEvent e){
		mataOpciones();
		if (caminoMC != null) caminoMC.play();
		if (staticVars.faseMenu == 4) {
			claseUniControl.seteaTipoControl();

			Time.timeScale = 1;
		}
	}
	
	
	/// <summary>
	/// Cycles through 1..tipoControlesTotales. With 3 types, 3 becomes 4, which wraps to 1. The
	/// button frame number equals the control type.
	/// </summary>
	private void control(CEvent e){
		staticVars.tipoControl ++;
		if (staticVars.tipoControl > staticVars.tipoControlesTotales) staticVars.tipoControl = 1;
		controlbMC.gotoAndStop(staticVars.tipoControl);
		
		PlayerPrefs.SetInt("tipoControl", staticVars.tipoControl);

		Debug.Log("el control es el tipo "+staticVars.tipoControl);
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options type control button");
		}
	}
	
	
	/// <summary>
	/// Toggles mute. Frame 2 means muted, and AudioListener.pause stops or resumes all audio. The
	/// state stays in staticVars only and is not written to PlayerPrefs here.
	/// </summary>
	private void mute(CEvent e){
		staticVars.sinSonido = !staticVars.sinSonido;
		if(staticVars.sinSonido){
			mutebMC.gotoAndStop(2);
			AudioListener.pause = true;
			
		}else{
			mutebMC.gotoAndStop(1);
			AudioListener.pause = false;
		}
		Debug.Log("sin sonido esta "+staticVars.sinSonido);
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options mute button");
		}
	}
	
	/// <summary>
	/// Switches between the two unit strings; any value other than "mp/h" becomes "mp/h". Frame 1
	/// shows mp/h and frame 2 shows km/h.
	/// </summary>
	private void speed(CEvent e){
		if(staticVars.tipoVelocidad == "mp/h"){
			staticVars.tipoVelocidad = "km/h";
			speedbMC.gotoAndStop(2);
		}else{
			staticVars.tipoVelocidad = "mp/h";
			speedbMC.gotoAndStop(1);
		}
		
		PlayerPrefs.SetString("tipoVel", staticVars.tipoVelocidad);
		
		if (staticVars.faseMenu == 4) {
			velTypeMC.text = staticVars.tipoVelocidad;
		}
		
		if(GoogleAnalytics.instance) { // Checks if the instance exists
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/options type speed button");
		}
	}
	
	/// <summary>
	/// Any unit other than "mp/h" shows frame 2.
	/// </summary>
	private void getSpeed(){
		if(staticVars.tipoVelocidad == "mp/h"){
			speedbMC.gotoAndStop(1);
		} else speedbMC.gotoAndStop(2);
	}
	
	private void getControl(){
		controlbMC.gotoAndStop(staticVars.tipoControl);
	}
	
	private void getMute(){
		if(staticVars.sinSonido){
			mutebMC.gotoAndStop(2);
		}else{
			mutebMC.gotoAndStop(1);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
