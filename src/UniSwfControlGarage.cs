/*
 * Runs a two-step menu drawn with uniSWF clips over a 3D scene: the player first picks a car
 * (three base cars, each with kit variants) and buys or unlocks it, then picks a track, and that
 * track's scene is loaded. setStage must run first to build the clips, find the car models and
 * wire the buttons. ini then adds the HUD to the stage and shows the stored car.
 * staticVars.faseMenu selects the step (2 cars, 3 tracks, 4 starting) and is copied into
 * PlayerPrefs on each change. A car change lowers the new car by 30 units, raises the old one by
 * 30 and restarts four stat bars that Update stops frame by frame; while they run, enCambio blocks
 * the back and next buttons. Choosing a track sets a counter that Update advances for a few frames
 * before calling Application.LoadLevel.
 */
using UnityEngine;
using pumpkin.swf;
using pumpkin.display;
using pumpkin.events;
using pumpkin.text;

public class UniSwfControlGarage : MonoBehaviour {
	/// <summary>
	/// Root display list passed to setStage; every clip in this class is added to it or removed
	/// from it.
	/// </summary>
	private Stage stage = null;
    
	private MovieClip garageMC = null;
    
	/// <summary>
	/// HUD groups taken out of mc_select; each one is scaled, placed and shown or hidden on its
	/// own.
	/// </summary>
	private MovieClip topLeftMC = null;
	private MovieClip topCenterMC = null;
	private MovieClip topRightMC = null;
	private MovieClip botLeftMC = null;
	private MovieClip botRightMC = null;
	private MovieClip botCenterMC = null;
	
	private MovieClip handlingMC = null;
	private MovieClip driftingMC = null;
	private MovieClip accelerationMC = null;
	private MovieClip topspeedMC = null;
	
	private MovieClip backbMC = null;
	private MovieClip playbMC = null;
	private MovieClip nextbMC = null;
	
	private MovieClip morebMC = null;
	private MovieClip playhubb = null;
	
	private MovieClip unlockbMC = null;
	
	private MovieClip stageSelectMC = null;
	private MovieClip stageSelect_closeb = null;
	/// <summary>
	/// Per-track clips of the track select panel, filled by readLevelsData; index i holds the
	/// children whose names end in i+1.
	/// </summary>
	private MovieClip[] stageSelect_stars = new MovieClip[staticVars.totalTracks];
	private MovieClip[] stageSelect_panel = new MovieClip[staticVars.totalTracks];
	private MovieClip[] stageSelect_panelb = new MovieClip[staticVars.totalTracks];
	private TextField[] stageSelect_score = new TextField[staticVars.totalTracks];
	private MovieClip shopb = null;
	
	private TextField costtMC = null;
	private TextField totalCashMC = null;
	private TextField tituloMC = null;
	
	private MovieClip candadoMC = null;
	private MovieClip starsContainerMC = null;
	private MovieClip starsMC = null;
	private TextField scoreMC = null;
	
	private int indexCar = 0;
	/// <summary>
	/// True while the stat bars animate after seteaParametros or while the lock animation from
	/// unlockAuto plays; back and next ignore car changes until Update or finCandado clears it.
	/// </summary>
	private bool enCambio = false;
	/// <summary>
	/// Number of the numStats stat bars that have reached their value since the last release;
	/// Update compares it with numStats.
	/// </summary>
	private int flagStats = 0;
	
	public AudioSource musica;
	/// <summary>
	/// Start counter: 0 is idle, a track choice sets it to 1, and Update adds one per frame and
	/// loads the track scene when it reads 4.
	/// </summary>
	private int iniciarGame = 0;
	
	//carros
	private MovieClip[] kitsb = new MovieClip[4];
	private int numStats = 4;
	/// <summary>
	/// Car models car01 onward under cars, held here zero-based; the car shown sits 30 units below
	/// the others.
	/// </summary>
	private Transform[] arrayCars;
	public GameObject cars;
	/// <summary>
	/// One-based track number; it picks textures, indexes the score arrays after subtracting one,
	/// and forms the scene name.
	/// </summary>
	private int indexPista = 1;
	/// <summary>
	/// Full index of the car shown through a kit button or a back/next step; stays -1 until one of
	/// those runs.
	/// </summary>
	private int indexCarKit = -1;
	
	public AudioSource botonClick;
	public Material materialSelector;
	public Texture[] texturas;
	public Texture[] texturasLock;
	
	public GameObject camaraGarage;
	public AudioSource musicaTrack;
	
	/// <summary>
	/// Frame label at which Update stops the stars animation, such as finStars2 for a two-star
	/// track; empty when no stop is pending.
	/// </summary>
	private string playStars = "";
	private shopContainer shopClass;
	
	private MovieClip finalMC = null;
	
	// Use this for initialization
	void Start () {
		staticVars.mostrarBaner();
		// Scales the shared loading clip against a 1136x640 layout and centres it; on a 1920x1080
		// screen both scaleX (1920/1136) and scaleY (1080/640) come to about 1.69.
		staticVars.loadingMC.scaleY = Screen.height/640f;
		staticVars.loadingMC.scaleX = Screen.width/1136f;
		staticVars.loadingMC.x = Screen.width/2f;
		staticVars.loadingMC.y = Screen.height/2f;
		
	}
	
	public void setStage(Stage stage){
		// Resets the per-visit state so a repeated setStage starts with no stat animation and no
		// pending start; indexCarKit keeps its old value.
		iniciarGame = 0;
		indexCar = 0;
		enCambio = false;
		flagStats = 0;
		
		this.stage = stage;
		// Copied into staticVars so other components can reach the same stage.
		staticVars.stage2dPass = this.stage;
		
		MovieClipOverlayCameraBehaviour.instance.multitouch = true;
		
		staticVars.audioGame = GetComponent<AudioListener>();
		// Shows the first track's texture, matching the indexPista of 1 set just below.
		materialSelector.mainTexture = texturas[0];
		indexPista = 1;
		
		
		arrayCars = new Transform[staticVars.numAutos];
		// Finds car01..carNN by name and raises each by 30, so no car sits at display height until
		// iniSelector lowers the chosen one.
		for(int i = 1; i <=staticVars.numAutos; i++){
			arrayCars[i-1] = cars.transform.FindChild("car0"+i).transform;
			arrayCars[i-1].Translate(0,30,0);
		}
		
		garageMC = new MovieClip("swfs/main01.swf:mc_select");
		
		// Built here, but playGame is what adds it to the stage.
		stageSelectMC = new MovieClip("swfs/main01.swf:stageSelect");
		stageSelectMC.scaleY = Screen.height/640f;
		stageSelectMC.scaleX = Screen.width/1136f;
		stageSelectMC.x = Screen.width/2f;
		stageSelectMC.y = Screen.height/2f;
		
		// Each HUD group is scaled on its own and pinned to a screen edge or the centre, so its
		// anchor holds at any resolution.
		topLeftMC = garageMC.getChildByName<MovieClip>("topLeft");
		topLeftMC.scaleY = Screen.height/640f;
		topLeftMC.scaleX = Screen.width/1136f;
		topLeftMC.x = 0;
		topLeftMC.y = 0;
		
		handlingMC = topLeftMC.getChildByName<MovieClip>("handling");
		driftingMC = topLeftMC.getChildByName<MovieClip>("drifting");
		accelerationMC = topLeftMC.getChildByName<MovieClip>("acceleration");
		topspeedMC = topLeftMC.getChildByName<MovieClip>("topspeed");
		
		topCenterMC = garageMC.getChildByName<MovieClip>("topCenter");
		topCenterMC.scaleY = Screen.height/640f;
		topCenterMC.scaleX = Screen.width/1136f;
		topCenterMC.x = Screen.width/2f;
		topCenterMC.y = 0;
		
		tituloMC = topCenterMC.getChildByName<TextField>("namet");
		
		starsContainerMC = topCenterMC.getChildByName<MovieClip>("starsContainer");
		starsMC = starsContainerMC.getChildByName<MovieClip>("starsC");
		starsMC = starsMC.getChildByName<MovieClip>("stars");
		scoreMC = starsContainerMC.getChildByName<TextField>("scoret");
		
		// Stars and score belong to the track step and stay hidden while cars are being chosen.
		starsContainerMC.visible = false;
		
		topCenterMC.gotoAndStop(1);
		
		topRightMC = garageMC.getChildByName<MovieClip>("topRight");
		topRightMC.scaleY = Screen.height/640f;
		topRightMC.scaleX = Screen.width/1136f;
		topRightMC.x = Screen.width;
		topRightMC.y = 0;
		
		totalCashMC = topRightMC.getChildByName<TextField>("puntost");
		
		shopb = topRightMC.getChildByName<MovieClip>("shopb");
		shopb.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(shop));
		
		// The four kit buttons share one handler, which reads the kit number back from the clip
		// name.
		for (int i = 0; i < 4; i++) {
			kitsb[i] = topRightMC.getChildByName<MovieClip>("kit"+(i+1));
			kitsb[i].addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(cambiaKitauto));
		}
		
		botCenterMC = garageMC.getChildByName<MovieClip>("botCenter");
		botCenterMC.scaleY = Screen.height/640f;
		botCenterMC.scaleX = Screen.width/1136f;
		botCenterMC.x = Screen.width/2f;
		botCenterMC.y = Screen.height;

		costtMC = botCenterMC.getChildByName<TextField>("costt");
		
		
		
		candadoMC = botCenterMC.getChildByName<MovieClip>("candado");
		candadoMC.gotoAndStop("ini");
		unlockbMC = botCenterMC.getChildByName<MovieClip>("unlockb");
		unlockbMC.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(unlockAuto));
		
		playhubb = botCenterMC.getChildByName<MovieClip>("playhubb");
		playhubb.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(playhubClick));
		
		botLeftMC = garageMC.getChildByName<MovieClip>("botLeft");
		botLeftMC.scaleY = Screen.height/640f;
		botLeftMC.scaleX = Screen.width/1136f;
		botLeftMC.x = 0;
		botLeftMC.y = Screen.height;
		backbMC = botLeftMC.getChildByName<MovieClip>("leftb");
		backbMC.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(back));
		morebMC = botLeftMC.getChildByName<MovieClip>("moreb");
		morebMC.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(moreGames));
		
		botRightMC = garageMC.getChildByName<MovieClip>("botRight");
		playbMC = botRightMC.getChildByName<MovieClip>("playb");
		playbMC.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(playGame));
		
		botRightMC.scaleY = Screen.height/640f;
		botRightMC.scaleX = Screen.width/1136f;
		botRightMC.x = Screen.width;
		botRightMC.y = Screen.height;
		
		
		// Shop logic lives in another component on the same object and receives the stage when
		// shop is pressed.
		shopClass = this.GetComponent<shopContainer>();
		
		
		nextbMC = botRightMC.getChildByName<MovieClip>("rightb");
		nextbMC.addEventListener(MouseEvent.MOUSE_DOWN,new EventDispatcher.EventCallback(next));
		
	}//setStage
	
	public void analizaFinal(){
		// Shows the ending screen only while the terminado key is not 1 and every track has a
		// score above zero; a single unscored track leaves levelsComplete one short, and nothing
		// happens.
		if(PlayerPrefs.GetInt("terminado") != 1){
			int levelsComplete = 0;
			for(int i = 0;i < staticVars.totalTracks;i++){
				if(staticVars.scoreLevels[i] > 0) levelsComplete++;
			}
			if(levelsComplete == staticVars.totalTracks){
				muestraFinal();
			}
		}
	}
	
	private void muestraFinal(){
		// Only after the first menu step; the null check keeps a second call from stacking another
		// copy.
		if(staticVars.faseMenu > 1){
			if(finalMC == null){
				escondeHud();
				
				finalMC = new MovieClip("swfs/main01.swf:finalMC");
				finalMC.scaleY = Screen.height/640f;
				finalMC.scaleX = Screen.width/1136f;
				finalMC.x = Screen.width/2f;
				finalMC.y = Screen.height/2f;
				finalMC.getChildByName<MovieClip>("continueb").addEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(continueFinalb));
				finalMC.getChildByName<MovieClip>("moreb").addEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(moreFinalb));
				stage.addChild(finalMC);
			}
		}
	}
	
	private void continueFinalb(CEvent e){
		// Setting terminado stops analizaFinal from showing the ending again on later visits.
		PlayerPrefs.SetInt("terminado",1);
		stage.removeChild(finalMC);finalMC = null;
		// Uses muestraHudSolo because muestraHud would also call analizaFinal.
		muestraHudSolo();
	}
	
	private void moreFinalb(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage more games from FINAL button");}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
	}
	
	private void cambiaKitauto(CEvent e){
		Sprite target = e.target as Sprite;
		MovieClip targetMC = target.parent as MovieClip;
		// The pressed shape's parent is named kitN; Substring(3) drops the kit prefix, so kit3
		// gives num 3.
		int num = int.Parse(targetMC.name.Substring(3,targetMC.name.Length-3));
		Debug.Log("el kit elegido es "+num);
		// Raise the car now shown: the kit car if one was picked, otherwise the base car.
		if(indexCarKit == -1){
			arrayCars[indexCar].Translate(0,30,0);
		}else{
			arrayCars[indexCarKit].Translate(0,30,0);
		}
		// Kit variants come in blocks of three after the base cars: base 1 with kit 3 gives 1 +
		// 2*3 = 7.
		indexCarKit = indexCar+((num-1)*3);
		Debug.Log(arrayCars.Length+" AUTOS "+ indexCarKit+" " +num+" "+indexCar);
		arrayCars[indexCarKit].Translate(0,-30,0);
		
		seteaParametros(indexCarKit);
	}
	
	public void reloadCar(){
		// Reruns the unlock check for the car shown; unlockAuto never reads its event argument, so
		// null is accepted.
		unlockAuto(null);
	}
	
	public void shop(CEvent e){
		shopClass.ini(stage);
	}
	
	public void escondeHud(){
		topLeftMC.visible = false;
		topRightMC.visible = false;
		topCenterMC.visible = false;
		
		botLeftMC.visible = false;
		botRightMC.visible = false;
		botCenterMC.visible = false;
	}
	
	public void muestraHud(){
		topLeftMC.visible = true;
		topRightMC.visible = true;
		topCenterMC.visible = true;
		
		botLeftMC.visible = true;
		botRightMC.visible = true;
		botCenterMC.visible = true;
		
		// Unlike muestraHudSolo, this also checks whether the ending screen is due.
		analizaFinal();
	}
	
	public void muestraHudSolo(){
		topLeftMC.visible = true;
		topRightMC.visible = true;
		topCenterMC.visible = true;
		
		botLeftMC.visible = true;
		botRightMC.visible = true;
		botCenterMC.visible = true;
	}
	
	/// <summary>
	/// Needs setStage first. It adds the six HUD groups and fills in the name, cost and cash;
	/// iniSelector then lowers the stored car and sets its stats again.
	/// </summary>
	public void ini(){
		stage.addChild(topLeftMC);
		stage.addChild(topCenterMC);
		stage.addChild(topRightMC);
		
		stage.addChild(botLeftMC);
		stage.addChild(botCenterMC);
		stage.addChild(botRightMC);
		
		seteaParametros(indexCar);
		seteaCash();
		iniSelector();
	}
	
	
	private void iniSelector(){
		// carSelected is one-based, with 0 meaning no choice, so it maps straight to indexCar; a
		// value equal to numAutos wraps to car 0.
		if(staticVars.carSelected > 0){
			indexCar = staticVars.carSelected-1;
		}else{
			indexCar = 0;
		}
		if(indexCar == staticVars.numAutos) indexCar = 0;
		
		// Lowers the chosen car into view before indexCar may be folded down to its base below.
		arrayCars[indexCar].Translate(0,-30,0);
		seteaParametros(indexCar);
		
		// A kit variant keeps its full index in indexCarKit, while indexCar is cut to its base 0,
		// 1 or 2 for back and next. For example, carSelected 8 gives index 7, kit index 7 and base
		// 1.
		if(indexCar >= 3){
			indexCarKit = indexCar;
			switch(indexCar){
				case 3:case 6:case 9:
					indexCar = 0;
				break;
				case 4:case 7:case 10:
					indexCar = 1;
				break;
				case 5:case 8:case 11:
					indexCar = 2;
				break;
			}
		}
	}
	
	/// <summary>
	/// Picks the track from currentLevel, one further when tipoRetorno is 2, then sets the texture,
	/// play button and star display as back and next do; currentLevel 3 with tipoRetorno 2 gives
	/// track 4.
	/// </summary>
	private void iniPista(){
		
		if(staticVars.currentLevel > 0){
			indexPista = staticVars.currentLevel;
			if(staticVars.tipoRetorno == 2) indexPista++;
		}else{
			indexPista = 1;
		}
		
		Debug.Log("el currentLEvel!! "+staticVars.currentLevel);
		// Track 1 keeps the texture set in setStage.
		if(indexPista > 1){
			// The PC build never selects track 2 or 5 and falls back to the track before it.
			if(staticVars.pcVersion){
				if(indexPista == 2){
					indexPista = 1;
				}else if(indexPista == 5){
				   indexPista = 4;
				}
				materialSelector.mainTexture = texturas[indexPista-1];
				playbMC.visible = true;
			}else{
				// A track is shown locked, with play hidden, when the track before it has no
				// stars.
				if((indexPista-1) > 0 && staticVars.starsLevels[indexPista-1-1] == 0){
					materialSelector.mainTexture = texturasLock[indexPista-1];
					playbMC.visible = false;
				}else{
					materialSelector.mainTexture = texturas[indexPista-1];
					playbMC.visible = true;
				}
			}
		}
		
		// Resets the stars to the zero label, then replays them up to the earned count through
		// playStars and Update.
		starsMC.gotoAndStop("finStars"+0);
		scoreMC.text = staticVars.configScore(staticVars.scoreLevels[indexPista-1].ToString());
		if(staticVars.starsLevels[indexPista-1] > 0){
			starsMC.gotoAndPlay("finStars0");
			playStars = "finStars"+staticVars.starsLevels[indexPista-1];
		}
		
	}
	
	private void visibleCandado(bool tipo){
		// Sets the lock and the unlock button back to frame 1 before showing or hiding them;
		// hiding also clears the cost text.
		candadoMC.gotoAndStop(1);
		botCenterMC.getChildByName<MovieClip>("unlockb").gotoAndStop(1);
		botCenterMC.getChildByName<MovieClip>("candado").visible = tipo;
		botCenterMC.getChildByName<MovieClip>("unlockb").visible = tipo;
		if(tipo == false){
			botCenterMC.getChildByName<TextField>("costt").text = string.Empty;
		}
	}
	
	public void seteaCash(){
		totalCashMC.text = staticVars.configStars(staticVars.coins.ToString());
	}
	
	
	
	
	
	/// <summary>
	/// In the car step this cycles the base cars 0..2 only, wrapping 0 to 2; kits are picked
	/// separately with the kit buttons.
	/// </summary>
	private void back(CEvent e){
		botonClick.Play();
		if(staticVars.faseMenu == 2){//cars
			// Ignored while enCambio is set, so a car change waits until the stat bars or the lock
			// animation finish.
			if(enCambio == false){
				candadoMC.gotoAndStop("ini");
				if(indexCarKit != -1){//esta usando algun kit
					arrayCars[indexCarKit].Translate(0,30,0);
				}else{
					arrayCars[indexCar].Translate(0,30,0);
				}
				indexCar--;
				if(indexCar < 0) indexCar = 2;
				// Stepping drops any kit choice: indexCarKit now names the base car, so
				// autoMostrado returns it.
				indexCarKit = indexCar;
				arrayCars[indexCar].Translate(0,-30,0);
				seteaParametros(indexCar);
			}
		}else if(staticVars.faseMenu == 3){//levels
			// Stops at track 1. The PC build skips tracks 2 and 5, so from 3 it lands on 1 and
			// from 6 on 4.
			if(indexPista > 1){
				indexPista--;
				if(staticVars.pcVersion){
					if(indexPista == 2){
						indexPista = 1;
					}else if(indexPista == 5){
					   indexPista = 4;
					}
					materialSelector.mainTexture = texturas[indexPista-1];
					playbMC.visible = true;
				}else{
					// The lock check reads the stars of the track before, whose zero-based index
					// is indexPista-2.
					if((indexPista-1) > 0 && staticVars.starsLevels[indexPista-2] == 0){
						materialSelector.mainTexture = texturasLock[indexPista-1];
						playbMC.visible = false;
					}else{
						materialSelector.mainTexture = texturas[indexPista-1];
						playbMC.visible = true;
					}	
				}
			}
			// The star display refreshes even when the track did not change.
			starsMC.gotoAndStop("finStars"+0);
			scoreMC.text = staticVars.configScore(staticVars.scoreLevels[indexPista-1].ToString());
			if(staticVars.starsLevels[indexPista-1] > 0){
				starsMC.gotoAndPlay("finStars0");
				playStars = "finStars"+staticVars.starsLevels[indexPista-1];
			}
		}
	}
	
	/// <summary>
	/// Same lock and kit reset as back, but wrapping 2 to 0; on tracks it stops at totalTracks.
	/// </summary>
	private void next(CEvent e){
		botonClick.Play();
		if(staticVars.faseMenu == 2){
			if(enCambio == false){
				candadoMC.gotoAndStop("ini");
				if(indexCarKit != -1){//esta usando algun kit
					arrayCars[indexCarKit].Translate(0,30,0);
				}else{
					arrayCars[indexCar].Translate(0,30,0);
				}
				indexCar++;
				if(indexCar >= 3) indexCar = 0;
				indexCarKit = indexCar;
				arrayCars[indexCar].Translate(0,-30,0);
				seteaParametros(indexCar);
			}
		}else if(staticVars.faseMenu == 3){
			if(indexPista < staticVars.totalTracks){
				indexPista++;
				Debug.Log("Q JHSUA PASA CON EL DINDEX "+indexPista);
				// The PC build skips forward instead: from 1 it lands on 3 and from 4 on 6.
				if(staticVars.pcVersion){
					if(indexPista == 2){
						indexPista = 3;
					}else if(indexPista == 5){
					   indexPista = 6;
					}
					materialSelector.mainTexture = texturas[indexPista-1];
					playbMC.visible = true;
				}else{
					if((indexPista-1) > 0 && staticVars.starsLevels[indexPista-2] == 0){
						materialSelector.mainTexture = texturasLock[indexPista-1];
						playbMC.visible = false;
					}else{
						materialSelector.mainTexture = texturas[indexPista-1];
						Debug.Log(materialSelector.mainTexture);
						playbMC.visible = true;
					}
				}
			}
			starsMC.gotoAndStop("finStars"+0);
			scoreMC.text = staticVars.configScore(staticVars.scoreLevels[indexPista-1].ToString());
			if(staticVars.starsLevels[indexPista-1] > 0){
				starsMC.gotoAndPlay("finStars0");
				playStars = "finStars"+staticVars.starsLevels[indexPista-1];
			}
		}
	}
	
	private void clickLevel(CEvent e){
		Sprite target = e.target as Sprite;
		MovieClip targetMC = target.parent as MovieClip;
		// The parent clip is named panelbN; Substring(6) drops panelb, so panelb4 selects track 4.
		indexPista = int.Parse(targetMC.name.Substring(6,targetMC.name.Length-6));
		Debug.Log("click al level "+indexPista);
		// Starts the track: shows the loading clip, stores step 4 and begins the Update countdown;
		// currentLevel is written later in Update from indexPista.
		stage.addChild(staticVars.loadingMC);
		
		staticVars.faseMenu = 4;
		PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
		iniciarGame = 1;
		staticVars.quitarBaner();
		if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage start Track select was Track number "+indexPista);}
	}
	
	/// <summary>
	/// The car shown: indexCarKit, or indexCar while it is still -1 after iniSelector alone.
	/// </summary>
	private int autoMostrado(){
		if(indexCarKit == -1){
			return indexCar;
		}
		return indexCarKit;
	}
	
	private void unlockAuto(CEvent e){
		botonClick.Play();
		int pos = autoMostrado();
		
		// && binds tighter than ||: buying needs enough coins and a car other than 3, 4 or 5,
		// while a stored carUnlocked key for the car passes on its own.
		if(staticVars.coins >= staticVars.autos[pos].getCost() && pos != 3 && pos != 4 && pos != 5 || PlayerPrefs.HasKey("carUnlocked"+pos)){
			enCambio = true;
			// Saves coins and marks the car created; the lock animation then calls finCandado when
			// it reaches its fin label.
			PlayerPrefs.SetInt("coins",(int)staticVars.coins);
			PlayerPrefs.SetInt("auto"+pos+"_creado",1);
			candadoMC.gotoAndPlay("ini");
			candadoMC.addFrameScript("fin", new EventDispatcher.EventCallback(finCandado));
		}else if((PlayerPrefs.GetInt("auto0_creado") == 1 && pos == 3) || (PlayerPrefs.GetInt("auto1_creado") == 1 && pos == 4) || (PlayerPrefs.GetInt("auto2_creado") == 1 && pos == 5)){
			GameObject.Find("ChartBoxControl").GetComponent<chartBoxControl>().unlockWhitVideo(pos,this,null);
		}
	}
	
	/// <summary>
	/// Called by the fin frame script: releases enCambio, hides the lock, unlocks the shown car and
	/// refreshes its stats. Refreshing sets enCambio again while the bars replay.
	/// </summary>
	private void finCandado(CEvent e){
		enCambio = false;
		candadoMC.gotoAndStop("fin");
		visibleCandado(false);
		playbMC.visible = true;
		// The unlock is applied to the car shown.
		int pos = autoMostrado();
		staticVars.autos[pos].setUnlock();
		seteaParametros(pos);
		seteaCash();
	}
	
	/// <summary>
	/// Every call sets enCambio and restarts the four stat bars from frame 1; Update stops each bar
	/// at the car's value. A car counts as open when getUnlock is 1 and it is not car 3, 4 or 5, or
	/// when a carUnlocked key exists for it.
	/// </summary>
	private void seteaParametros(int cid){
		enCambio = true;
		
		tituloMC.text = staticVars.autos[cid].getNombre();
		costtMC.text = staticVars.configStars(staticVars.autos[cid].getCost().ToString());
		
		handlingMC.gotoAndPlay(1);
		driftingMC.gotoAndPlay(1);
		accelerationMC.gotoAndPlay(1);
		topspeedMC.gotoAndPlay(1);
		
		if((staticVars.autos[cid].getUnlock() == 1  && cid != 3 && cid != 4 && cid != 5)||(PlayerPrefs.HasKey("carUnlocked"+cid))){
			visibleCandado(false);
			playbMC.visible = true;
		}else{
			visibleCandado(true);
			playbMC.visible = false;
			// Locked cars 3..5 show the unlock button on its second frame, but hide it again
			// unless their base car is marked created; car 4, for example, needs auto1_creado set
			// to 1.
			if((cid == 3 || cid == 4 || cid == 5)){
				botCenterMC.getChildByName<MovieClip>("unlockb").gotoAndStop(2);
				botCenterMC.getChildByName<MovieClip>("unlockb").visible = true;
			}
			if((PlayerPrefs.GetInt("auto0_creado") != 1 && cid == 3) || (PlayerPrefs.GetInt("auto1_creado") != 1 && cid == 4) || (PlayerPrefs.GetInt("auto2_creado") != 1 && cid == 5)){
				botCenterMC.getChildByName<MovieClip>("unlockb").visible = false;
			}
		}
	}
	/// <summary>
	/// Each stopper halts one bar and adds one to flagStats; Update releases enCambio when the
	/// count reaches numStats.
	/// </summary>
	private void stopHandling(){
		handlingMC.stop();
		flagStats++;
	}
	private void stopDrifting(){
		driftingMC.stop();
		flagStats++;
	}
	private void stopAcceleration(){
		accelerationMC.stop();
		flagStats++;
	}
	private void stopTopspeed(){
		topspeedMC.stop();
		flagStats++;
	}
	
	private void playGame(CEvent e){
		botonClick.Play();
		// In the car step this stores the shown car as carSelected, one-based (kit index 7 is
		// stored as 8), hides the car HUD and opens the track panel.
		if(staticVars.faseMenu == 2){
			staticVars.faseMenu = 3;
			PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
			
			Debug.Log(indexCarKit+" indexCarKit");
			if(indexCarKit == -1){
				staticVars.carSelected = indexCar+1;
			}else{
				staticVars.carSelected = indexCarKit+1;
			}
			
			ocultaMenu();
			if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage start Car select was "+staticVars.autos[indexCar].getNombre());}
			stage.addChild(stageSelectMC);
			
			stageSelect_closeb = stageSelectMC.getChildByName<MovieClip>("closeb");
			stageSelect_closeb.removeEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(closeSelect));
			stageSelect_closeb.addEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(closeSelect));
			
			// Refreshes panel locks and scores each time the panel opens.
			readLevelsData();
		}else if(staticVars.faseMenu == 3){
			if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Over track select");}
			// In the track step, the PC build maps the shown track to the one played: 1 plays 2, 3
			// plays 4, 4 plays 5 and 6 stays 6; tracks 2 and 5 open the store page instead.
			if(staticVars.pcVersion){
				bool flag = false;
				switch(indexPista){
					case 1:indexPista = 2;break;
					case 2:flag = true;break;
					case 3:indexPista = 4;break;
					case 4:indexPista = 5;break;
					case 5:flag = true;break;
					case 6:indexPista = 6;break;
				}
				if(flag){
					getGoogle();
				}else{
					stage.addChild(staticVars.loadingMC);
					
					// The PC path writes currentLevel here; Update writes it again from indexPista
					// before loading.
					staticVars.currentLevel = indexPista;
					PlayerPrefs.SetInt("currentLevel",indexPista);
					Debug.Log("vamos a jugar la pista "+staticVars.currentLevel);
					
					staticVars.faseMenu = 4;
					PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
					
					iniciarGame = 1;
					if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage start Track select was Track number "+indexPista);}
				}
			}else{
				// Other builds play indexPista as shown.
				stage.addChild(staticVars.loadingMC);
					
				staticVars.faseMenu = 4;
				PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
				
				iniciarGame = 1;
				if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage start Track select was Track number "+indexPista);}
			}
		}
	}
	
	/// <summary>
	/// Track 1 is always open, and track i+1 opens once track i has a score above zero. An open
	/// track gets its score, panel frame 1, a star label such as 2star and a click handler; a
	/// closed one gets frame 2, nostar and no new handler.
	/// </summary>
	public void readLevelsData(){
		for (int i = 0; i < staticVars.totalTracks; i++) {
			stageSelect_panel[i] = stageSelectMC.getChildByName<MovieClip>("panel"+(i+1));
			stageSelect_panelb[i] = stageSelectMC.getChildByName<MovieClip>("panelb"+(i+1));
			stageSelect_score[i] = stageSelectMC.getChildByName<TextField>("hiscore"+(i+1));
			stageSelect_stars[i] = stageSelectMC.getChildByName<MovieClip>("star"+(i+1));
			
			if(i == 0){
				stageSelect_score[i].text = staticVars.configScore(staticVars.scoreLevels[i].ToString());
				stageSelect_panel[i].gotoAndStop(1);
				
				stageSelect_stars[i].gotoAndStop(staticVars.starsLevels[i]+"star");
				stageSelect_panelb[i].removeEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(clickLevel));
				stageSelect_panelb[i].addEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(clickLevel));
			}else{
				Debug.Log(staticVars.scoreLevels.Length+"  "+i);
				if(staticVars.scoreLevels[i-1] > 0){
					stageSelect_score[i].text = staticVars.configScore(staticVars.scoreLevels[i].ToString());
					stageSelect_panel[i].gotoAndStop(1);
					
					stageSelect_stars[i].gotoAndStop(staticVars.starsLevels[i]+"star");
					stageSelect_panelb[i].removeEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(clickLevel));
					stageSelect_panelb[i].addEventListener(MouseEvent.CLICK,new EventDispatcher.EventCallback(clickLevel));
				}else{
					stageSelect_score[i].text = string.Empty;
					stageSelect_panel[i].gotoAndStop(2);
					
					stageSelect_stars[i].gotoAndStop("nostar");
				}
			}
		}
	}
	private void unlockVideo(CEvent e){
		Sprite target = e.target as Sprite;
		MovieClip targetMC = target.parent as MovieClip;
		// Reads the track from a name with a six-character prefix, as clickLevel does, but passes
		// it zero-based to chartBoxControl, so a name ending in 3 sends 2.
		indexPista = int.Parse(targetMC.name.Substring(6,targetMC.name.Length-6));
		Debug.Log(indexPista+" LA PISTA");
		GameObject.Find("ChartBoxControl").GetComponent<chartBoxControl>().unlockWhitVideo(indexPista-1,this,null);
	}
	/// <summary>
	/// Returns to the car step; muestraMenu brings the cars back down.
	/// </summary>
	private void closeSelect(CEvent e){
		staticVars.faseMenu = 2;
		PlayerPrefs.SetInt("faseMenu",staticVars.faseMenu);
		stage.removeChild(stageSelectMC);
		muestraMenu();
	}
	
	private void ocultaMenu(){
		// Moves the whole car group up 100 units. muestraMenu moves it down by the same amount, so
		// the two calls must stay paired or the cars end up offset.
		cars.transform.position = new Vector3(cars.transform.position.x,cars.transform.position.y+100,cars.transform.position.z);
		topLeftMC.visible = false;
		topCenterMC.visible = false;
		topRightMC.visible = false;
		botLeftMC.visible = false;
		botRightMC.visible = false;
		// botCenterMC stays visible; only its lock and unlock button are hidden and the cost text
		// cleared.
		visibleCandado(false);
	}
	
	private void muestraMenu(){
		cars.transform.position = new Vector3(cars.transform.position.x,cars.transform.position.y-100,cars.transform.position.z);
		topLeftMC.visible = true;
		topCenterMC.visible = true;
		topRightMC.visible = true;
		botLeftMC.visible = true;
		botRightMC.visible = true;
		visibleCandado(false);
	}
	
	
	
	/// <summary>
	/// Logs the press to Google Analytics when an instance exists, then opens the store page;
	/// moreFinalb, getGoogle and playhubClick do the same with their own log text.
	/// </summary>
	private void moreGames(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage more games button");}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
	}
	
	private void getGoogle(){
		botonClick.Play();
		if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Get On Google Play Button main menu");}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
	}
	
	void Update () {
		
		if(staticVars.faseMenu == 3){
			// Stops the stars clip once it reaches the label in playStars, then clears the label
			// so the stop happens once.
			if(starsMC.currentLabel == playStars){
				starsMC.stop();
				playStars = "";
			}
		}
		if(enCambio == true){
			
			if(flagStats == numStats){
				enCambio = false;
				flagStats = 0;
			}else{
				// The stat bars play from frame 1 and stop when their frame equals the shown car's
				// stat value. The editing lock is released once all numStats bars have counted in.
				int pos = autoMostrado();
				if(handlingMC.getCurrentFrame() == staticVars.autos[pos].getHandling() && handlingMC.isPlaying) stopHandling();
				if(driftingMC.getCurrentFrame() == staticVars.autos[pos].getDrifting() && driftingMC.isPlaying) stopDrifting();
				if(accelerationMC.getCurrentFrame() == staticVars.autos[pos].getAcceleration() && accelerationMC.isPlaying) stopAcceleration();
				if(topspeedMC.getCurrentFrame() == staticVars.autos[pos].getTopspeed() && topspeedMC.isPlaying) stopTopspeed();
			}
		}
		// Start countdown: a track choice sets 1, the next three frames raise it to 4, and the
		// frame after that loads the scene, leaving several frames between showing the loading
		// clip and the load.
		if(iniciarGame == 4){
			iniciarGame = 0;
			
			// Race setup uses a fixed car count; totalAutos 8 gives posCar 9.
			staticVars.totalAutos = 8;
			staticVars.posCar = staticVars.totalAutos + 1;
			
			
			
			staticVars.currentLevel = indexPista;
			PlayerPrefs.SetInt("currentLevel",indexPista);
			Debug.Log("vamos a jugar la pista "+staticVars.currentLevel);
			
			staticVars.iniciaVars();
			staticVars.inicializaPista();
			
			staticVars.enOptions = false;
			PlayerPrefs.SetInt("enOptions",0);
			
			staticVars.numPlays++;
			
			PlayerPrefs.SetInt("numPlays",staticVars.numPlays);
			
			// Scene names are pista0 followed by the track number, such as pista03 for track 3.
			Application.LoadLevel("pista0"+indexPista);
		}else if(iniciarGame >= 1){
			iniciarGame++;
		}
	}
	
	private void playhubClick(CEvent e){
		botonClick.Play();
		if(GoogleAnalytics.instance){GoogleAnalytics.instance.LogScreen(staticVars.gameName + "/Garage playhub button");}
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
	}
}
