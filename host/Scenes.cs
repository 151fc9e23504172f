// The scenes the engine would load from the project's scene files, built in code with the names
// the scripts find and the fields the scripts read: "loader", "menu", and the tracks in Tracks.cs.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Each name is bound to a builder method that runs when that scene loads. RegisterTracks, in
	/// the other part of this class, adds the twelve track scenes and the car prefabs.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("loader", Loader);
		Engine.RegisterScene("menu", Menu);
		RegisterTracks();
	}

	/// <summary>
	/// With a parent, the new object hangs under the parent's transform, so Steps.Find can reach it
	/// by a slash path such as "cars/car01".
	/// </summary>
	public static GameObject Obj(string name, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		return o;
	}

	/// <summary>
	/// Each sound gets its own root-level object carrying that name.
	/// </summary>
	static AudioSource Sound(string name)
	{
		return Part<AudioSource>(name, null);
	}

	static void Loader()
	{
		GameObject cam = Obj("camara2DLoader");
		// The loader's camera is switched off. The overlay behaviour on the same object is what
		// Steps reaches through MovieClipOverlayCameraBehaviour.instance.
		cam.AddComponent<Camera>().enabled = false;
		cam.AddComponent<MovieClipOverlayCameraBehaviour>();
		UniSwfControlLoader loader = cam.AddComponent<UniSwfControlLoader>();
		loader.splash = Obj("splash");
		loader.splash.AddComponent<Animator>();
		loader.startS = Sound("startSound");
		loader.introS = Sound("introSound");
		// The number of sources comes from the length UniSwfControlLoader gives its sounds array.
		// Names start at "sound1".
		for (int i = 0; i < loader.sounds.Length; i++) loader.sounds[i] = Sound("sound" + (i + 1));
		Obj("keyDown").AddComponent<keyDown>();
		Obj("PushNotifications").AddComponent<PushNotificationsAndroid>();
		Obj("GoogleAnalytics").AddComponent<GoogleAnalytics>();
	}

	static void Menu()
	{
		GameObject garageCamera = Obj("camaraGarage");
		Camera garageCam = garageCamera.AddComponent<Camera>();
		garageCam.enabled = false;

		GameObject cars = Obj("cars");
		// The number is appended after "0", so the children run "car01" to "car09" and then
		// "car010" to "car012".
		for (int i = 1; i <= 12; i++) Obj("car0" + i, cars);

		GameObject cam = Obj("camara2DMenu");
		cam.AddComponent<Camera>();
		cam.AddComponent<MovieClipOverlayCameraBehaviour>();
		cam.AddComponent<AudioListener>();
		// A single music source and a single click source are shared by the menu and garage
		// scripts on this camera.
		AudioSource music = Sound("mainMenu");
		AudioSource click = Sound("botonClick");
		UniSwfControlMenu menu = cam.AddComponent<UniSwfControlMenu>();
		menu.musica = music;
		menu.botonClick = click;
		menu.camaraGarage = garageCam;
		UniSwfControlGarage garage = cam.AddComponent<UniSwfControlGarage>();
		garage.musica = music;
		garage.botonClick = click;
		garage.cars = cars;
		garage.camaraGarage = garageCamera;
		garage.musicaTrack = Sound("musicaTrack");
		garage.materialSelector = new Material();
		garage.texturas = new Texture[12];
		garage.texturasLock = new Texture[12];
		for (int i = 0; i < 12; i++)
		{
			// For i = 0 this gives "track1" and "track1Lock"; the two arrays line up index by
			// index.
			garage.texturas[i] = new Texture { name = "track" + (i + 1) };
			garage.texturasLock[i] = new Texture { name = "track" + (i + 1) + "Lock" };
		}
		cam.AddComponent<shopContainer>();
		cam.AddComponent<respuestaInApps>();

		Obj("ChartBoxControl").AddComponent<chartBoxControl>();
		Obj("wea").AddComponent<wea>();
	}
}
