/*
 * Runs the in-race HUD and end-of-race screen, built from SWF movie clips on a 2D overlay stage.
 * Start builds, scales and places the clips, wires the touch and end-screen buttons, and publishes
 * many clip references to staticVars for other code. Until changeHud swaps the HUD for the goal
 * screen, each Update calls GenerarTiempo, which runs the tutorial or ready countdown, then a
 * once-per-second race timer and the speed readout. After the swap, Update steps the goal clip
 * frame by frame, plays the star animation at frame 49 and, on the last frame, reloads the track
 * or the menu depending on which button was pressed.
 */
using UnityEngine;

public class UniSwfControl : MonoBehaviour {
	
	private pumpkin.display.Stage stage;
	private pumpkin.display.MovieClip hudMC;
	private pumpkin.display.MovieClip topLeftMC;
	private pumpkin.display.MovieClip topCenterMC;
	private pumpkin.display.MovieClip topRightMC;
	private pumpkin.display.MovieClip botLeftMC;
	private pumpkin.display.MovieClip botRightMC;	
	private pumpkin.display.MovieClip velMC;
	private pumpkin.display.MovieClip velMC2;
	private pumpkin.text.TextField timeMC;
	private pumpkin.text.TextField velTypeMC;
	private pumpkin.text.TextField totalTimeMC;
	private pumpkin.text.TextField speedMC;
	private pumpkin.text.TextField areaMC;
	private pumpkin.text.TextField scoreMC;
	private pumpkin.display.MovieClip shareMC;
	private pumpkin.text.TextField positionMC;
	private pumpkin.text.TextField lapMC;
	private pumpkin.display.MovieClip tutorialMC;
	
	private bool hudIniMostrado = false;
	
	/// <summary>
	/// Elapsed race seconds, increased only on the once-per-second ticks in GenerarTiempo.
	/// </summary>
	private float tiempoEscenaF = 0;
	/// <summary>
	/// Race time limit in seconds, compared against tiempoEscenaF; sumaTiempo raises it or resets
	/// it to elapsed time plus 45.
	/// </summary>
	private int TiempoEscena = 99999999;
	
	private int segundosRestantes;
	
	private int segundosRestantesRedondeados;
	
	private int segundosQuePasanRedondeados;
	private float segundosQuePasan;
	private int displMilesimas, displSegundos, displMinutos;
	
	private int segundos, minutos;
	
	private optionsContainer opcionesContenedor;
	
	/// <summary>
	/// Star animation label the result screen stops on, such as "finStars4"; set by changeHud and
	/// cleared in Update once reached.
	/// </summary>
	string playStars = string.Empty;
	private pumpkin.display.MovieClip autoMC;
	private pumpkin.display.MovieClip autoMaloMC;
	
	
	private pumpkin.display.MovieClip pauseMC;
	
	/// <summary>
	/// Fractional frame cursor shared by the ready countdown and the goal screen; it advances 30
	/// frames per second of Time.deltaTime and is cast to int before each gotoAndStop.
	/// </summary>
	float readyMCcurrentFrame = 1;
	
	public CarControl car;
	public limiteGiroAuto limiteGiro;
	private bool gameStarted = false;
	public bool lose = false;
	
	public bool win = false;
	
	/// <summary>
	/// The timeout branch in GenerarTiempo only declares a loss while this is false.
	/// </summary>
	bool sinTiempo = true;
	private pumpkin.display.MovieClip readyMC;
	
	public AudioSource botonClick;
	public AudioSource sirena;
	
	/// <summary>
	/// Star animation state: 0 idle, 1 requested by a win in changeHud, 2 playing until the
	/// playStars label is reached.
	/// </summary>
	private int empezarStars = 0;
	private string tipoShare;
	private pumpkin.display.MovieClip faceAux;
	private int stars;
	
	
	private int secsToStart = 5;
	/// <summary>
	/// Set to 1 once the tutorial overlay is added, so its button listeners are attached only once
	/// rather than on every frame.
	/// </summary>
	private int tutorialFlags = 0;
	
	private pumpkin.display.MovieClip energiaMC;
	private pumpkin.display.MovieClip barraEnergiaMC;
	
	private float tiempoIni;
	
	private pumpkin.display.MovieClip shareTw;
	
	private pumpkin.display.MovieClip twAux;
	
	/// <summary>
	/// Accumulates staticVars.deltaTime between timer ticks; a tick fires once it reaches one
	/// second.
	/// </summary>
	private float timeRQ;
	

	/// <summary>
	/// Every clip is scaled by Screen/1136x640, so art authored for that size fills any screen,
	/// e.g. on 1920x1080 scaleX is about 1.69 and scaleY 1.6875. The corner clips are then anchored
	/// to screen edges by setting x and y to 0 or Screen.width/height.
	/// </summary>
	void Start ()
	{		
		hudIniMostrado = false;
		empezarStars = 0;
		tiempoIni = 0;
		
		segundos = 0;
		staticVars.indexPassMC = 0;
		minutos = 0;
		tiempoEscenaF = 0;
		staticVars.tiempoTotalPista = 0;
		
		MovieClipOverlayCameraBehaviour.overlayCameraName = "camara2D"; 
		
		// Without the overlay camera there is no stage, so setup stops here and none of the HUD
		// clips are created.
		if (MovieClipOverlayCameraBehaviour.instance == null)
		{
			Debug.LogError ("Failed to get MovieClipOverlayCameraBehaviour, ensure its attached to the MainCamera");
			return;
		}


		stage = MovieClipOverlayCameraBehaviour.instance.stage;
		staticVars.stage2dPass = stage;
		
		opcionesContenedor = new optionsContainer();
		opcionesContenedor.ini(stage);
		
		MovieClipOverlayCameraBehaviour.instance.multitouch = true;
		
		
		hudMC = new  pumpkin.display.MovieClip("swfs/main01.swf:mc_hud");
		tutorialMC = new  pumpkin.display.MovieClip("swfs/tutorial.swf:mc_tutorial");
		tutorialMC.scaleY = Screen.height / 640f;
		tutorialMC.scaleX = Screen.width / 1136f;
		tutorialMC.x = Screen.width / 2f;
		tutorialMC.y = Screen.height / 2f;
		
		// Arrays hold 10 slots, but only indices 0 to 4 are filled below, and detenerPassMC reads
		// only those five.
		staticVars.passMC = new pumpkin.display.MovieClip[10];
		staticVars.passMCBool = new bool[10];

		for (int i = 0; i < 5; i++)
		{
			staticVars.passMC[i] = new  pumpkin.display.MovieClip("swfs/main01.swf:mc_pass" + (i + 1));
			staticVars.passMC[i].scaleY = Screen.height / 640f;
			staticVars.passMC[i].scaleX = Screen.width / 1136f;
			// Pass notices start parked at the right screen edge, stacked 20 units apart, on frame
			// 1.
			staticVars.passMC[i].x = Screen.width;
			staticVars.passMC[i].y = 20 * i;
			staticVars.passMC[i].gotoAndStop(1);
			staticVars.passMCBool[i] = false;
			stage.addChild(staticVars.passMC[i]);
		}
		
		topLeftMC = (pumpkin.display.MovieClip)hudMC.getChildByName("topLeft");
		topLeftMC.scaleY = Screen.height / 640f;
		topLeftMC.scaleX = Screen.width / 1136f;
		topLeftMC.x = 0;
		topLeftMC.y = 0;
				
		velMC = (pumpkin.display.MovieClip)topLeftMC.getChildByName("velMC");
		// Both speed clips start on the "inicio" label; velocimetro later moves velMC2 by frame
		// number.
		velMC.gotoAndStop("inicio");
		
		velMC2 = (pumpkin.display.MovieClip)topLeftMC.getChildByName("velMC2");
		velMC2.gotoAndStop("inicio");

		speedMC = topLeftMC.getChildByName<pumpkin.text.TextField>("speedt");
		velTypeMC = topLeftMC.getChildByName<pumpkin.text.TextField>("tipot");
		totalTimeMC = topLeftMC.getChildByName<pumpkin.text.TextField>("totaltiempot");
		
		totalTimeMC.text = "00'00''000";
		speedMC.text = "000";
		velTypeMC.text = staticVars.tipoVelocidad;
		
		pauseMC = (pumpkin.display.MovieClip)topLeftMC.getChildByName("pauseb");
		
		topRightMC = (pumpkin.display.MovieClip)hudMC.getChildByName("topRight");
		topRightMC.scaleY = Screen.height / 640f;
		topRightMC.scaleX = Screen.width / 1136f;
		topRightMC.x = Screen.width;
		topRightMC.y = 0;
		
		autoMC = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)topRightMC.getChildByName("autoMC")).getChildByName("auto");
		autoMaloMC = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)topRightMC.getChildByName("autoMC")).getChildByName("autoMalo");
		autoMaloMC.visible = false;
		
		positionMC = topRightMC.getChildByName<pumpkin.text.TextField>("positiont");
		lapMC = topRightMC.getChildByName<pumpkin.text.TextField>("lapt");
		
		positionMC.text = staticVars.posCar + "th";
		staticVars.lapMC = lapMC;
		staticVars.positionMC = positionMC;
		staticVars.autoMaloMC = autoMaloMC;
		

		areaMC = topRightMC.getChildByName<pumpkin.text.TextField>("areat");
		areaMC.text = staticVars.currentLevel.ToString();
		
		scoreMC = topRightMC.getChildByName<pumpkin.text.TextField>("scoret");
		staticVars.scoreMC = scoreMC;
		scoreMC.text = "00000000";
		
		topCenterMC = (pumpkin.display.MovieClip)hudMC.getChildByName("topCenter");
		topCenterMC.scaleY = Screen.height / 640f;
		topCenterMC.scaleX = Screen.width / 1136f;
		topCenterMC.x = Screen.width / 2f;
		topCenterMC.y = 0;
		
		timeMC = topCenterMC.getChildByName<pumpkin.text.TextField>("timet");
		timeMC.text = TiempoEscena.ToString();
		
		botLeftMC = (pumpkin.display.MovieClip)hudMC.getChildByName("botLeft");
		botLeftMC.scaleY = Screen.height / 640f;
		botLeftMC.scaleX = Screen.width / 1136f;
		botLeftMC.x = 0;
		botLeftMC.y = Screen.height;
		
		botRightMC = (pumpkin.display.MovieClip)hudMC.getChildByName("botRight");
		botRightMC.scaleY = Screen.height / 640f;
		botRightMC.scaleX = Screen.width / 1136f;
		botRightMC.x = Screen.width;
		botRightMC.y = Screen.height;

		
		energiaMC = (pumpkin.display.MovieClip)botRightMC.getChildByName("barra");
		energiaMC.gotoAndStop("start");
		((pumpkin.display.MovieClip)energiaMC.getChildByName("hud_energy")).gotoAndStop(staticVars.currentLevel);
		
		
		// Both end labels call barraEnergiaEnd, so the energy bar halts on whichever one it
		// reaches.
		energiaMC.addFrameScript("end", barraEnergiaEnd);
		energiaMC.addFrameScript("endEnd", barraEnergiaEnd);
		
		
		staticVars.energiaMC = energiaMC;
		
		barraEnergiaMC = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)energiaMC.getChildByName("hud_energy")).getChildByName("barra");
		staticVars.barraEnergiaMC = barraEnergiaMC;
		
		staticVars.audioGame = GetComponent<AudioListener>();
				
		stage.addChild(topLeftMC);
		stage.addChild(topRightMC);
		stage.addChild(topCenterMC);
		stage.addChild(botLeftMC);
		stage.addChild(botRightMC);
		
		// Needs botLeftMC, botRightMC and pauseMC to be assigned first, since it looks up buttons
		// inside them.
		poneEventosMouse();
		
		readyMC = new pumpkin.display.MovieClip("swfs/main01.swf:McReady");
		readyMC.scaleY = Screen.height / 640f;
		readyMC.scaleX = Screen.width / 1136f;
		readyMC.x = Screen.width / 2f;
		readyMC.y = Screen.height / 2f;
		
		stage.addChild(readyMC);
		// Stopped so the countdown only moves when GenerarTiempo steps it manually during
		// persecucionFlag 1.
		readyMC.stop();
		
		
		staticVars.stage2D = stage;
		
		// Built now but only added to the stage by changeHud at race end.
		goalMC = new pumpkin.display.MovieClip("swfs/main01.swf:goalMC"); 
		goalMC.scaleY = Screen.height / 640f;
		goalMC.scaleX = Screen.width / 1136f;
		goalMC.x = Screen.width / 2f;
		goalMC.y = Screen.height / 2f;
		goalMChijo = (pumpkin.display.MovieClip)goalMC.getChildByName("mc");
		
		// The inner clip's frames drive the end sequence; Update steps it by hand instead of
		// letting it play.
		goalMC.stop();
		goalMChijo.stop();
		
		
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("retryMC")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, retryStage);
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("continueMC")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, continueStage);
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("moreGamesMC")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, moreGames);
		
		((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("playhubMC")).getChildByName("playhubb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, playhubClick);
		shareMC = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg")).getChildByName("faceb");
		
		faceAux = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg2")).getChildByName("faceb");
		
		shareTw = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg")).getChildByName("twb");
		
		twAux = (pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg2")).getChildByName("twb");
		
		 		
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("malo")).visible = false;
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("paco")).visible = false;
		
		Debug.Log("HIZE FALSE ESTA WEA PO!! " + goalMChijo.getChildByName("malo"));
		
		shareMC.addEventListener(pumpkin.events.MouseEvent.CLICK, staticVars.compartirFace);
		
		shareTw.addEventListener(pumpkin.events.MouseEvent.CLICK, staticVars.compartirTwitter);
		
		// Share buttons show frame 1 on mobile builds and frame 2 on PC builds.
		if(!staticVars.pcVersion)
        {
		shareMC.gotoAndStop(1);
		faceAux.gotoAndStop(1);
		shareTw.gotoAndStop(1);
		twAux.gotoAndStop(1);
        }
	else
    {
			shareMC.gotoAndStop(2);
		faceAux.gotoAndStop(2);
		shareTw.gotoAndStop(2);
		twAux.gotoAndStop(2);
    }
		
		staticVars.facebookButton = shareMC;
		staticVars.twitterButton = shareTw;
		
	
		
		timeMC.visible = true;
		
		// Runs last because it sets the alpha of the bottom button clips assigned above.
		seteaTipoControl();
		
		if(staticVars.interAdListo())
        {
			
        }
		
		
	}
	
	/// <summary>
	/// Frame script for the energy bar's end labels; stopping keeps the bar from looping past them.
	/// </summary>
	void barraEnergiaEnd(pumpkin.events.CEvent e)
	{
		energiaMC.stop();
	}
	
	/// <summary>
	/// Logs the screen only when an analytics instance exists, then opens the developer's store
	/// page.
	/// </summary>
	void playhubClick(pumpkin.events.CEvent e){
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/In game, track over,playhub button");
		}	
		
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	
	
	
	/// <summary>
	/// Control type 2 leaves the bottom touch buttons faint (alpha 0.1) on mobile and any other
	/// type shows them fully; PC builds always hide them with alpha 0. The alpha only changes their
	/// look, and their listeners stay attached.
	/// </summary>
	public void seteaTipoControl()
	{
		if (staticVars.tipoControl == 2)
		{
		    if(!staticVars.pcVersion)
            {
			botLeftMC.alpha = 0.10f;
			botRightMC.alpha = 0.10f;
            }
		else
        {
			botLeftMC.alpha = 0f;
			botRightMC.alpha = 0f;
        }
			
		}
		else
		{
			if(!staticVars.pcVersion)
            {
			botLeftMC.alpha = 1;
			botRightMC.alpha = 1;
            }
		else
        {
			botLeftMC.alpha = 0;
			botRightMC.alpha = 0;
        }
		}
	}
	
	/// <summary>
	/// Rewinds any pass notice that reached frame 30. If no notice is mid-animation, indexPassMC
	/// goes back to 0 so the next notice uses slot 0; e.g. frames 1,31,1,1,1 reset clip 1 and the
	/// index, while a clip on frame 12 keeps the index.
	/// </summary>
	void detenerPassMC()
	{
		bool flagStop = false;
		for (int i = 0; i < 5; i++)
		{
			if (staticVars.passMC[i].currentFrame >= 30)
			{
				staticVars.passMC[i].gotoAndStop(1);
			}
			else if (staticVars.passMC[i].currentFrame != 1)
			{
				flagStop = true;
			}
		}
		if (flagStop == false)
		{
			staticVars.indexPassMC = 0;
		}
	}
	
	/// <summary>
	/// Marks a retry and jumps the goal clip to frame 50, past the frame-49 pause; moving the
	/// cursor to 50 too lets Update keep stepping from there to the last frame, where the track
	/// reloads.
	/// </summary>
	void retryStage(pumpkin.events.CEvent e)
	{
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/In game, retry button");
		}
		
		tipoClick = 1;
		
		readyMCcurrentFrame = 50;
		goalMChijo.gotoAndStop(50);
	}
	
	/// <summary>
	/// Same as retryStage but with tipoClick 2, so the last frame loads the menu instead.
	/// </summary>
	void continueStage(pumpkin.events.CEvent e)
	{
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/In game, continue button");
		}
		tipoClick = 2;
		
		goalMChijo.gotoAndStop(50);
		readyMCcurrentFrame = 50;
	
	}

	void moreGames(pumpkin.events.CEvent e)
	{
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/In game, track over, more games button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

	/// <summary>
	/// Adding 999999 pushes the limit far ahead. After a loss the limit becomes elapsed time plus
	/// 45 instead, e.g. 120.4 elapsed gives 165, lose is cleared and the car is told it gained
	/// time. The countdown text is hidden either way.
	/// </summary>
	public void sumaTiempo ()
	{
		TiempoEscena += 999999;
		
		if (lose)
		{
			TiempoEscena = (int)tiempoEscenaF + 45;
			
			lose = false;
			
			car.GanaTiempo();
		}
		timeMC.visible = false;
	}
	
	/// <summary>
	/// Linear map from virtual speed range 0..velMax to real range 0..velRealMax, rounded up. E.g.
	/// velMax 100, velRealMax 280, speed 50 gives 140 km/h; in "mp/h" mode it becomes 140 *
	/// 0.6213712 = 86.99, shown as 87.
	/// </summary>
	private int velocidadRealAuto ()
	{
		
		float X1, X2, Y1, Y2, X3;
		
		X1 = 0;
		Y1 = 0;
		
		X2 = staticVars.velMax;				//Velocidad maxima virtual
		Y2 = staticVars.velRealMax; 		//Velocidad real maxima del auto
		
		float pen = ((Y2 - Y1) / (X2 - X1));
		
		X3 = staticVars.velocidadAuto - X1;
		
		float Y3;
		
		Y3 = pen * (X3) + Y1;
		
		 
		
		if(staticVars.tipoVelocidad == "mp/h")
		{
			Y3 *= 0.6213712f;
		}
		
		return Mathf.CeilToInt(Y3);
	}
	
	/// <summary>
	/// Maps staticVars.velocidadAuto from 0..maxVel onto gauge frames 1..15 and floors the result.
	/// E.g. maxVel 200, speed 100 gives 0.07 * 100 + 1 = 8, so frame 8; results below 1 are raised
	/// to frame 1.
	/// </summary>
	void velocimetro(int velReal)
	{
		float X1, X2, Y1, Y2, X3;
		
		X1 = 0;
		Y1 = 1;
		
		X2 = staticVars.maxVel;
		Y2 = 15;
		
		float pen = ((Y2 - Y1) / (X2 - X1));
		
		X3 = staticVars.velocidadAuto - X1;
		
		float Y3;
		
		Y3 = pen * (X3) + Y1;
		
		int val = Mathf.FloorToInt(Y3);
		
		if(val <= 0)
		{
			val = 1;
		}
		

		velMC2.gotoAndStop(val);
	}

	/// <summary>
	/// Runs only once per race: the hudChanged flag also switches Update from GenerarTiempo to the
	/// goal sequence. The text "GAME OVER" selects the loss path, and any other text is treated as
	/// a win.
	/// </summary>
	public void changeHud (string text)
	{
		
		if (!hudChanged)
		{
			hudChanged = true;
		
		stage.removeChild(topLeftMC);
		stage.removeChild(topRightMC);
		stage.removeChild(topCenterMC);
		stage.removeChild(botLeftMC);
		stage.removeChild(botRightMC);
		
		
		stage.addChild(goalMC);
		// Restarts the shared frame cursor so Update plays the goal clip from frame 1.
		readyMCcurrentFrame = 1;
		
		stage.focus = goalMC;
		
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("malo")).visible = false;
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("paco")).visible = false;
		
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName<pumpkin.text.TextField>("texto").text = staticVars.configScore(staticVars.score.ToString());
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg")).getChildByName<pumpkin.text.TextField>("texto").text = text;
		
		((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg2")).getChildByName<pumpkin.text.TextField>("texto").text = text;
			
		tipoShare = text;
		staticVars.tipoShare = tipoShare;
		
		if (text == "GAME OVER")
		{
			Debug.Log ("PERDI !!");
			// tipoRetorno 1 marks a loss and 2 a win, stored in staticVars for other code to read.
			staticVars.tipoRetorno = 1;
			
			((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg")).getChildByName<pumpkin.text.TextField>("texto").text = "They Got Away!";
			
			((pumpkin.display.MovieClip)goalMChijo.getChildByName("msg2")).getChildByName<pumpkin.text.TextField>("texto").text = "They Got Away!";
			
			((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName("starsC")).getChildByName("stars")).gotoAndStop("finStars0");
			
			if(staticVars.interAdListo())
			{

			}

		}
		else
		{
			staticVars.tipoRetorno = 2;
			
			((pumpkin.display.MovieClip)goalMChijo.getChildByName("malo")).gotoAndStop(staticVars.currentLevel);
			
		
			
			((pumpkin.display.MovieClip)goalMChijo.getChildByName("malo")).visible = true;
			((pumpkin.display.MovieClip)goalMChijo.getChildByName("paco")).visible = true;
			
			Debug.Log ("GANE CTM");
			
			((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName("starsC")).getChildByName("stars")).gotoAndStop("finStars0");
			// Star reset to frame 0 above; Update begins playing it when the goal clip reaches
			// frame 49.
			empezarStars = 1;
			
			int auxStars = 0;
			
			// Best score per track is saved only when strictly higher, under a key indexed by
			// currentLevel - 1, so level 1 uses "score_track0".
			if(staticVars.scoreLevels[staticVars.currentLevel - 1] < (int)staticVars.score)
			{		
				PlayerPrefs.SetInt("score_track" + (staticVars.currentLevel - 1), (int)staticVars.score);
				staticVars.scoreLevels[staticVars.currentLevel - 1] = (int)staticVars.score;
			} 
			
			// Stars come from the finishing position: 1st gives 5, 2nd-3rd give 4, 4th-5th give 3,
			// 6th-7th give 2, anything worse gives 1. Each branch saves the count only if it beats
			// the stored one, but always sets the animation target.
			if (staticVars.posCar == 1)
			{
				
				if (staticVars.starsLevels[staticVars.currentLevel - 1] < 5)
				{	
					
					PlayerPrefs.SetInt("stars_track" + (staticVars.currentLevel - 1), 5);
					staticVars.starsLevels[staticVars.currentLevel - 1] = 5;
				}
				
				
				
				playStars = "finStars5";
				auxStars = 5;
			}
			else 
			if (staticVars.posCar <= 3)
			{
				if (staticVars.starsLevels[staticVars.currentLevel - 1] < 4)
				{	
					PlayerPrefs.SetInt("stars_track" + (staticVars.currentLevel - 1), 4);
					staticVars.starsLevels[staticVars.currentLevel - 1] = 4;
				}
				
				
				playStars = "finStars4";
			
				auxStars = 4;
				
			}
			else	
			if (staticVars.posCar <= 5)
			{
				if (staticVars.starsLevels[staticVars.currentLevel - 1] < 3)
				{	
					PlayerPrefs.SetInt("stars_track" + (staticVars.currentLevel - 1), 3);
					staticVars.starsLevels[staticVars.currentLevel - 1] = 3;
				}
				
				playStars = "finStars3";
				
				auxStars = 3;
			}
			else
			if (staticVars.posCar <= 7)
			{	
				if (staticVars.starsLevels[staticVars.currentLevel - 1] < 2)
				{	
					PlayerPrefs.SetInt("stars_track" + (staticVars.currentLevel - 1), 2);
					staticVars.starsLevels[staticVars.currentLevel - 1] = 2;
				}
				
				
				playStars = "finStars2";
			
				auxStars = 2;
			}
			else
			{
				
				if (staticVars.starsLevels[staticVars.currentLevel - 1] < 1)
				{	
					PlayerPrefs.SetInt("stars_track" + (staticVars.currentLevel - 1), 1);
					staticVars.starsLevels[staticVars.currentLevel - 1] = 1;
				}
				
				playStars = "finStars1";
				
				auxStars = 1;
				
			}
			
			staticVars.starsAux = auxStars;
			
			
			// The stars earned are added as coins, capped at 999; e.g. 997 coins plus 4 stars
			// gives 1001, stored as 999.
			int coins = (int)(staticVars.coins + auxStars);
			
			
			if(coins > 999)
			{
				coins = 999;
			}
			
			staticVars.coins = coins;
			PlayerPrefs.SetInt("coins", coins);
		}

		}
	}
	
	/// <summary>
	/// Called every frame until the goal screen appears. Before the start it runs the tutorial or
	/// the intro and countdown; during the race it ticks the timer once per accumulated second. In
	/// every phase it refreshes the speed text and gauge.
	/// </summary>
	private void GenerarTiempo()
	{
		
		
		if(!gameStarted)
		{
			
		  
			// The intro only runs once the tutorial has been closed or after the first play;
			// otherwise the tutorial overlay is shown instead.
			if(staticVars.tutorialMostrado || staticVars.numPlays > 1)
			{
				car.inicializaCamara();
				
				
				// Intro sequence driven by persecucionFlag. At -1 it waits 0.8 s and then moves to
				// 0. At 0 the game runs in slow motion (timeScale 0.2) until 0.26 s of scaled time
				// has passed, which is about 1.3 s of real time, and leaves the time scale to the
				// pause while options are open. At 1 the ready countdown plays.
				// The flag is set to 2 once the countdown ends.
				if(staticVars.persecucionFlag == -1)
				{
					tiempoIni += Time.deltaTime;
					
					if(tiempoIni >= 0.8f)
					{
						tiempoIni = 0;
						staticVars.persecucionFlag = 0;
					}
				}
				else
				if(staticVars.persecucionFlag == 0 && !staticVars.enOptions)
				{
					Time.timeScale = 0.2f;
					
					tiempoIni += Time.deltaTime;
					
					if(tiempoIni >= 0.26 && staticVars.persecucionFlag == 0)
					{
						Time.timeScale = 1;
					}
				}
			    else    if(staticVars.persecucionFlag == 1)
				{
					readyMCcurrentFrame += Time.deltaTime * 30;
					readyMC.gotoAndStop((int)readyMCcurrentFrame);
				}
		
				// The countdown clip reaching its last frame ends the intro: the clip is removed,
				// the race is marked started and persecucionFlag becomes 2.
				if (readyMC.currentFrame == readyMC.totalFrames)
				{
					car.inicializaCamara();
					
					
					stage.removeChild(readyMC);
					gameStarted = true;
					
					staticVars.tutorialMostrado = false;
					staticVars.inicioCarrera = false;
					
					hudIniMostrado = true;
					staticVars.carControl = car;
					
					staticVars.persecucionFlag = 2;
					
					staticVars.enInicio = false;
			
				}
		
				// Runs on the first intro frame, not at the end of the countdown, enabling the car
				// and steering limiter once.
				if(!hudIniMostrado)
				{
				staticVars.inicioCarrera = true;
				Debug.Log ("INICIANDO CARRERA");
				timeRQ = 0;
					
					hudIniMostrado = true;
					car.enabled = true;
					limiteGiro.enabled = true;
				
				}
			}
			else
			{
                if(tutorialFlags == 0)
				{
				
                    Debug.Log ("Q HSUHSA PASSAAA!!");
                    stage.addChild(tutorialMC);
                    tutorialMC.gotoAndStop(1);
                
                    ((pumpkin.display.MovieClip)tutorialMC.getChildByName("nextb")).addEventListener(pumpkin.events.MouseEvent.CLICK, tutoNextClick);
                    ((pumpkin.display.MovieClip)tutorialMC.getChildByName("moreb")).addEventListener(pumpkin.events.MouseEvent.CLICK, tutoMoreClick);
                    ((pumpkin.display.MovieClip)tutorialMC.getChildByName("closeb")).addEventListener(pumpkin.events.MouseEvent.CLICK, tutoCloseClick);
                    ((pumpkin.display.MovieClip)tutorialMC.getChildByName("izqb")).addEventListener(pumpkin.events.MouseEvent.CLICK, tutoIzqClick);
                    ((pumpkin.display.MovieClip)tutorialMC.getChildByName("derb")).addEventListener(pumpkin.events.MouseEvent.CLICK, tutoDerClick);
                
                    tutorialFlags = 1;
				}
				
			}
		}
		else
		if (!lose && !win)
		{
			// Camera mode follows persecucionFlag; once the countdown sets it to 2, neither branch
			// runs unless other code changes the flag.
			if(staticVars.persecucionFlag == 1)
			{
				Debug.Log("ejhecutando fase 1 persecucion");
				car.controlaCamara(0);
			}
			else
			if(staticVars.persecucionFlag == 0)
			{
				car.controlaCamara(1);
			}
			
			
			
			
			timeRQ += staticVars.deltaTime;
			// The whole accumulated time is added, not exactly 1, so overshoot is kept; e.g.
			// timeRQ 1.02 adds 1.02 and restarts at 0.
			if (timeRQ >= 1 && tiempoEscenaF < TiempoEscena)
			{
				controlarAuto();
				
                tiempoEscenaF += timeRQ;
				timeRQ = 0;
				
				segundosRestantes = TiempoEscena - (int)tiempoEscenaF;
						
						if(segundosRestantes < 0)
						{
							segundosRestantes = 0;
						}
						
						// Elapsed time is shown as minutes and seconds, e.g. 75.3 gives 75, so 1
						// minute 15 seconds, shown as "01'15".
						segundosQuePasanRedondeados = (int)tiempoEscenaF;
						
						minutos = segundosQuePasanRedondeados / 60;

						segundos = segundosQuePasanRedondeados % 60;
						
							string segundosAux;
							
							// Remaining seconds are padded to two digits, e.g. 7 becomes "07".
							if(segundosRestantes < 10)
							{
								segundosAux = "0" + segundosRestantes.ToString();
							}
							else
							{
								segundosAux = segundosRestantes.ToString();
							}
							
					        string totalTimeAux = string.Format("{0:00}'{1:00}", Mathf.FloorToInt(minutos), Mathf.FloorToInt(segundos));
						
				
							
							staticVars.tiempoTotalPista = tiempoEscenaF;
					
							totalTimeMC.text = totalTimeAux;
							timeMC.text = segundosAux;
			}
			else if((TiempoEscena <= tiempoEscenaF) && (lose == false) && (!sinTiempo))
			{
				Debug.Log ("PERDISTE");
				lose = true;
			}
		}



		// Runs in every phase, including the intro and after a win or loss, while the HUD is still
		// shown.
		int velVisible = velocidadRealAuto();

		string val = velVisible.ToString();

		// Zero-pads to three digits, e.g. 7 becomes "007" and 42 becomes "042".
		if(velVisible < 10)
		{
			val = "00" + velVisible;
		}
		else if(velVisible < 100)
		{
			val = "0" + velVisible;
		}

		// The text field is written only when the digits differ from what is shown.
		if(val != speedMC.text)
		{
			speedMC.text = val;
		}
		
		velocimetro(velVisible);
	}
	
	/// <summary>
	/// Both this and tutoCloseClick close the overlay and set tutorialMostrado, so the next
	/// GenerarTiempo call takes the intro path.
	/// </summary>
	void tutoNextClick(pumpkin.events.CEvent e)
	{
		Debug.Log("q m,ierda pasa po!!");
		stage.removeChild(tutorialMC);
		
		staticVars.tutorialMostrado = true;
	}
	
	/// <summary>
	/// Steps the tutorial back one page, never below page 1.
	/// </summary>
	void tutoIzqClick(pumpkin.events.CEvent e)
	{
		int auxTuto = tutorialMC.currentFrame;
		
		auxTuto--;
		
		if(auxTuto < 1)
		{
			auxTuto = 1;
		}
		
		tutorialMC.gotoAndStop(auxTuto);		
	}
	
	/// <summary>
	/// Steps the tutorial forward one page, never past page 3.
	/// </summary>
	void tutoDerClick(pumpkin.events.CEvent e)
	{
		int auxTuto = tutorialMC.currentFrame;
		
		auxTuto++;
		
		if(auxTuto > 3)
		{
			auxTuto = 3;
		}
		
		tutorialMC.gotoAndStop(auxTuto);	
	}
	
	void tutoMoreClick(pumpkin.events.CEvent e)
	{
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/In game, Turotiral,more games button");
		}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		
		
		
	}
	
	
	void tutoCloseClick(pumpkin.events.CEvent e)
	{
		stage.removeChild(tutorialMC);
		
		staticVars.tutorialMostrado = true;
	}
	
	/// <summary>
	/// Maps race progress staticVars.porcentajeActual from 0..1 to x 0..280 on the progress track,
	/// e.g. 0.5 gives 140; called once per timer tick.
	/// </summary>
	void controlarAuto ()
	{
		float X1, X2, Y1, Y2, X3;
		
		X1 = 0;
		Y1 = 0;
		
		X2 = 1;
		Y2 = 280;
		
		float pen = ((Y2 - Y1) / (X2 - X1));
		
		X3 = staticVars.porcentajeActual - X1;
		
		float Y3;
		
		Y3 = pen * (X3) + Y1;
		
		autoMC.x = Y3;
	}

	
	
	/// <summary>
	/// The P key opens pause unless options are already open. After changeHud the goal clip's frame
	/// picks the branch: step forward, pause at 49 for stars, or load a scene on the last frame.
	/// </summary>
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.P))
		{
			if(!staticVars.enOptions)
			{
				apretarPauseMetodo();
			}
		}
		
		if(!hudChanged)
		{
			GenerarTiempo();
		}
		else if (goalMChijo.currentFrame != 49 && goalMChijo.currentFrame != goalMChijo.totalFrames)
		{
			readyMCcurrentFrame += Time.deltaTime * 30;
			goalMChijo.gotoAndStop((int)readyMCcurrentFrame);
		
							
				// On a loss the captured-characters art stays hidden on every stepped frame.
				if(lose)
				{
					((pumpkin.display.MovieClip)goalMChijo.getChildByName("malo")).visible = false;
					((pumpkin.display.MovieClip)goalMChijo.getChildByName("paco")).visible = false;
					((pumpkin.display.MovieClip)goalMChijo.getChildByName("busted")).visible = false;
				}
		
		}
		else if (goalMChijo.currentFrame == 49)
		{
			// The star animation starts only after a win; after a loss empezarStars stays 0 and
			// nothing plays.
			if(empezarStars == 1)
			{
				((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName("starsC")).getChildByName("stars")).gotoAndPlay("finStars0");
				
				empezarStars = 2;
			}
			else
			if(empezarStars == 2)
			{
				// Playback stops once the label set by changeHud is reached, e.g. "finStars3" for
				// a 4th place.
				if(((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName("starsC")).getChildByName("stars")).currentLabel == playStars)
				{
					playStars = string.Empty;
					
					((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)((pumpkin.display.MovieClip)goalMChijo.getChildByName("score")).getChildByName("starsC")).getChildByName("stars")).stop();
					
					empezarStars = 0;
					
					if(staticVars.interAdListo())
					{

					}
				}
			}
		}
		else if(goalMChijo.currentFrame == goalMChijo.totalFrames)
		{
			// A retry sets the menu phase to 4, resets the car position to one past the last car,
			// and reloads the same track; e.g. level 3 loads "pista03".
			if(tipoClick == 1){
				
				staticVars.faseMenu = 4;
				
				PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
				
				stage.addChild(staticVars.loadingMC);
				staticVars.enOptions = false;
				
				PlayerPrefs.SetInt("enOptions",0);
				
				staticVars.posCar = staticVars.totalAutos + 1;

				Application.LoadLevel("pista0"+staticVars.currentLevel);

				staticVars.iniciaVars();
			}
			else
			{
	
				
				// Continue sets the menu phase to 2 and loads the "menu" scene; both paths persist
				// the phase and clear the options flag first.
				staticVars.faseMenu = 2;
				
				PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
				
				stage.addChild(staticVars.loadingMC);
				staticVars.enOptions = false;
				
				PlayerPrefs.SetInt("enOptions",0);

				Application.LoadLevel("menu");
			}
		}

		// Runs every frame in every phase, so pass notices rewind even during the goal sequence.
		detenerPassMC();
	
	}
	
	/// <summary>
	/// Only press listeners are attached here; each press handler attaches its own release
	/// listeners.
	/// </summary>
	void poneEventosMouse()
	{
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("izqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, apretaIzquierda);
		
		((pumpkin.display.MovieClip)botRightMC.getChildByName("derb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, apretaDerecha);
		
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("frenoizqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, apretaFrenoIzquierda);
		
		((pumpkin.display.MovieClip)botRightMC.getChildByName("frenoderb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, apretaFrenoDerecha);
		
		pauseMC.addEventListener(pumpkin.events.MouseEvent.MOUSE_DOWN, apretarPause);
	}
	
	/// <summary>
	/// Press sets the touch state to 1; release or leaving the button sets 3, and the matching
	/// release handler detaches both listeners so each press sees a single release.
	/// </summary>
	void apretaIzquierda (pumpkin.events.CEvent e)
	{
		staticVars.touchIzq = 1;
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("izqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaIzquierda);
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("izqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaIzquierda);
	}
	
	void apretaDerecha (pumpkin.events.CEvent e)
	{
		staticVars.touchDer = 1;
		((pumpkin.display.MovieClip)botRightMC.getChildByName("derb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaDerecha);
		((pumpkin.display.MovieClip)botRightMC.getChildByName("derb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaDerecha);
	}
	
	void apretaFrenoIzquierda (pumpkin.events.CEvent e)
	{
		staticVars.touchFrenoIzq = 1;
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("frenoizqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaFrenoIzquierda);
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("frenoizqb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaFrenoIzquierda);
	}
	
	void apretaFrenoDerecha (pumpkin.events.CEvent e)
	{
		
		staticVars.touchFrenoDer = 1;
		((pumpkin.display.MovieClip)botRightMC.getChildByName("frenoderb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaFrenoDerecha);
		((pumpkin.display.MovieClip)botRightMC.getChildByName("frenoderb")).addEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaFrenoDerecha);
		
	}
	
	void sueltaIzquierda (pumpkin.events.CEvent e)
	{
		
		Debug.Log("me ejecute po!! ");
		staticVars.touchIzq = 3;
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("izqb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaIzquierda);
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("izqb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaIzquierda);
	}
	
	void sueltaDerecha (pumpkin.events.CEvent e)
	{
		staticVars.touchDer = 3;
		((pumpkin.display.MovieClip)botRightMC.getChildByName("derb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaDerecha);
		((pumpkin.display.MovieClip)botRightMC.getChildByName("derb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaDerecha);
	}
	
	void sueltaFrenoIzquierda (pumpkin.events.CEvent e)
	{
		
		staticVars.touchFrenoIzq = 3;
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("frenoizqb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaFrenoIzquierda);
		((pumpkin.display.MovieClip)botLeftMC.getChildByName("frenoizqb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaFrenoIzquierda);
	}
	
	void sueltaFrenoDerecha (pumpkin.events.CEvent e)
	{
		staticVars.touchFrenoDer = 3;
		((pumpkin.display.MovieClip)botRightMC.getChildByName("frenoderb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_LEAVE, sueltaFrenoDerecha);
		((pumpkin.display.MovieClip)botRightMC.getChildByName("frenoderb")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, sueltaFrenoDerecha);
	}
	
	void apretarPause (pumpkin.events.CEvent e)
	{
		apretarPauseMetodo();
	}
	
	/// <summary>
	/// Time.timeScale 0 freezes the game while the options panel is open; the open state is kept in
	/// staticVars and saved to PlayerPrefs. Always returns true.
	/// </summary>
	public bool apretarPauseMetodo ()
	{
		Time.timeScale = 0;
		
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/in Game pause Button");
		}
		opcionesContenedor.creaOpciones(velTypeMC, null,this);
		
		
		
		staticVars.enOptions = true;
		
		PlayerPrefs.SetInt("enOptions",1);
		
		return true;
	}
	
	/// <summary>
	/// Root of the end-of-race screen; it goes on the stage only in changeHud.
	/// </summary>
	private pumpkin.display.MovieClip goalMC;
	/// <summary>
	/// Inner clip of goalMC whose frame number drives the end sequence in Update.
	/// </summary>
	private pumpkin.display.MovieClip goalMChijo;
	
	/// <summary>
	/// 1 after retry and 2 after continue; read on the goal clip's last frame to choose the scene
	/// to load.
	/// </summary>
	private int tipoClick;
	
	/// <summary>
	/// Switches Update from race timing to the goal sequence, and keeps changeHud from running
	/// twice.
	/// </summary>
	private bool hudChanged = false;
	
	
}
