/*
 * Boots the game: on scene start it applies saved settings and progress from PlayerPrefs to the
 * shared staticVars, creates the "loading" and "exit" clips scaled to the screen, sets up the
 * social plugins and then loads the "menu" scene. Update holds a second route to the menu: after a
 * fixed number of seconds it stops the splash Animator, puts the loading clip on the stage and
 * loads the menu a few frames later. playSound maps the label of the clip that fired the event to
 * a slot in the sounds array.
 */
using UnityEngine;
using pumpkin.events;
using pumpkin.swf;
using pumpkin.MovieClipCameraBehaviour;
using pumpkin.display;
using pumpkin.text;

public class UniSwfControlLoader : MonoBehaviour {
	
	// The Stage instance that our MovieClips flash content is drawn too.
	private Stage stage;
	/// <summary>
	/// Clips from main01.swf that are laid out in the 1136x640 design space and scaled up or down
	/// to the real screen.
	/// </summary>
	private MovieClip loadingMC;
	private MovieClip introMC;
	public GameObject splash;
	private MovieClip playb;
	private MovieClip linkb;
	public AudioSource startS;
	private MovieClip barraMC;
	private MovieClip bar;
	private float elTiempo;
	public AudioSource introS;
	public AudioSource[] sounds = new AudioSource[9];
	private optionsContainer opcionesContenedor;
	
	/// <summary>
	/// Seconds since the scene began, summed from Time.smoothDeltaTime and compared with
	/// tiempoIntro.
	/// </summary>
	private float cont;
	private bool enIntro=true;
	private float tiempoIntro=3.5f;
	/// <summary>
	/// Frames counted after finSplash; the menu loads when this reaches 10.
	/// </summary>
	private int framesEspera;
	private bool finSplashPlayhub;
	void Start () {
		enIntro = true;
		if(staticVars.pcVersion){
			Application.runInBackground = true;
		}
		staticVars.iniAds();
		// The overlay camera behaviour looks for a camera by this name, so the name must be set
		// before instance is read below.
		MovieClipOverlayCameraBehaviour.overlayCameraName="camara2DLoader";
		if(MovieClipOverlayCameraBehaviour.instance==null)
		{
			Debug.LogError("Failed to get MovieClipOverlayCameraBehaviour, ensure its attached to the MainCamera");
			return;
		}
		
		BitmapTextField.globalPixelSnapping = PixelSnapping.ALWAYS;
		
		// Runs before any clip is built, so staticVars already holds the saved values when the
		// next scene reads them.
		getPlayerPrefs(); 
 
		PlayerPrefs.SetString("gameNameLink",staticVars.gameNameLink);
		
		stage = MovieClipOverlayCameraBehaviour.instance.stage;
		staticVars.stage2dPass=stage;
		
		loadingMC = new MovieClip("swfs/main01.swf:loading");
		staticVars.exitMC = new MovieClip("swfs/main01.swf:exit");
		
		// Scale maps the 1136x640 design onto the screen, for example 1920x1080 gives scaleX
		// 1920/1136 ≈ 1.69 and scaleY 1080/640 = 1.6875; x and y then put the clip's origin at the
		// screen centre.
		loadingMC.scaleY=(Screen.height)/640f;
		loadingMC.scaleX=(Screen.width)/1136f;
		loadingMC.x=Screen.width/2f;
		loadingMC.y=Screen.height/2f;
		// Kept in staticVars so finSplash and later scenes can reach the same loading clip.
		staticVars.loadingMC=loadingMC;

		staticVars.exitMC.scaleY=(Screen.height)/640f;
		staticVars.exitMC.scaleX=(Screen.width)/1136f;
		staticVars.exitMC.x=Screen.width/2f;
		staticVars.exitMC.y=Screen.height/2f;

		FacebookAndroid.init(true);
		TwitterAndroid.init("YOUR_TWITTER_CONSUMER_KEY", "YOUR_TWITTER_CONSUMER_SECRET");
		Application.LoadLevel("menu");
	}
/// <summary>
/// Loads each saved value into staticVars, or on first run writes the default both to staticVars
/// and to PlayerPrefs so that later launches find the key.
/// </summary>
private void getPlayerPrefs(){
		if(!PlayerPrefs.HasKey("tipoVel")){
			staticVars.tipoVelocidad="km/h";
			PlayerPrefs.SetString("tipoVel","km/h");
		}else{
			staticVars.tipoVelocidad=PlayerPrefs.GetString("tipoVel");
		}
		if(!PlayerPrefs.HasKey("tipoControl")){
			staticVars.tipoControl=1;
			PlayerPrefs.SetInt("tipoControl",1);
		}else{
			staticVars.tipoControl=PlayerPrefs.GetInt("tipoControl");
		}
		if(!PlayerPrefs.HasKey("coins")){
			staticVars.coins=0;
			PlayerPrefs.SetInt("coins",0);
		}else{
			staticVars.coins=PlayerPrefs.GetInt("coins");
		}
		if(!PlayerPrefs.HasKey("numPlays")){
			staticVars.numPlays=0;
			PlayerPrefs.SetInt("numPlays",0);
		}else{
			staticVars.numPlays=PlayerPrefs.GetInt("numPlays");
		}
		// Saved coins are clamped to at most 999 in memory and in storage.
		if(staticVars.coins>999){
			staticVars.coins=999;
			PlayerPrefs.SetInt("coins",999);
		}
		
		// These two keys are reset on every launch, whatever was saved before.
		PlayerPrefs.SetInt("enOptions",0);
		PlayerPrefs.SetInt("faseMenu",1);
		// SCORE Y STARS
		staticVars.starsLevels=new int[staticVars.totalTracks];
		staticVars.scoreLevels=new int[staticVars.totalTracks];
		for(int i=0; i<staticVars.totalTracks;++i){
			// Only the score key is checked; if it exists the stars key for the same track is read
			// as well.
			if(!PlayerPrefs.HasKey("score_track"+i)){
				staticVars.starsLevels[i]=0;
				staticVars.scoreLevels[i]=0;
				PlayerPrefs.SetInt("score_track"+i,staticVars.scoreLevels[i]);
				PlayerPrefs.SetInt("stars_track"+i,staticVars.starsLevels[i]);
			}else{
				staticVars.scoreLevels[i]=PlayerPrefs.GetInt("score_track"+i);
				staticVars.starsLevels[i]=PlayerPrefs.GetInt("stars_track"+i);
			}
		}
		// AUTOS CREADOS
		staticVars.autosPrefsParams=new int[staticVars.numAutos,1]; // nº de parámetros salvables del auto
		for(int i=0;i<staticVars.numAutos;++i){
			if(!PlayerPrefs.HasKey("auto"+i+"_creado")){
				if(i==0){
					staticVars.autosPrefsParams[i,0]=1;
					PlayerPrefs.SetInt("auto"+i+"_creado",1);
				}else{
					staticVars.autosPrefsParams[i,0]=0;
					PlayerPrefs.SetInt("auto"+i+"_creado",0);
				}
			}else{
				staticVars.autosPrefsParams[i,0]=PlayerPrefs.GetInt("auto"+i+"_creado");
			}
		}
	}
	private void finIntro(CEvent e){
		Application.LoadLevel("menu");
	}
	
	private void clickSkiptIntro(CEvent e){
	}
	
	
	void Update () {
		// enIntro makes the splash-ending block run once. On the frame it runs, finSplash sets
		// framesEspera to 1 and the block below raises it to 2 straight away, so the menu loads 8
		// frames later.
		cont+=Time.smoothDeltaTime;
		if(cont>=tiempoIntro && enIntro){
				enIntro=false;
				Animator anim = splash.GetComponent<Animator>();
				anim.enabled=false;
				finSplash();
		}
		if(finSplashPlayhub){
			framesEspera++;
			if(framesEspera==10){
				Application.LoadLevel("menu");	
			}
		}
	}
	
	private void playSound(CEvent e){
		MovieClip mc = (MovieClip)e.target;
		// Uses the second character of the current frame label as a one-based digit, so a label
		// such as "s3" plays sounds[2].
		string soundID = mc.currentLabel[1].ToString();
		int soundNum = int.Parse(soundID);
		sounds[soundNum-1].Play();
	}
	private void stopSplash(CEvent e){
	}
	
	/// <summary>
	/// Turns this object's camera on, puts the shared loading clip on the stage and starts the
	/// frame count that Update checks.
	/// </summary>
	private void finSplash(){
		camera.enabled=true;
		stage.addChild(staticVars.loadingMC);
		finSplashPlayhub=true;
		framesEspera=1;
	}
	
	private void clickPlay(CEvent e){
	}
	private void clickLink(CEvent e){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen(staticVars.gameName+"/PlayHub splash click url page");
		}
		
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games"); 
	}
}
