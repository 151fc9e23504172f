// The track scenes "pista01".."pista012" (the garage builds the name as "pista0" + track) and the
// car prefabs "cars/CAR 1".."cars/CAR 12", built in code with the names and fields the race
// scripts read. Objects a host step may name have names without spaces.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// The number of path-following cars, auto1 to auto8, in every track scene.
	/// </summary>
	const int Rivals = 8;

	static void RegisterTracks()
	{
		// All twelve track scenes share the Track builder, so they are laid out alike. Ten gives
		// "pista010".
		for (int i = 1; i <= 12; i++) Engine.RegisterScene("pista0" + i, Track);
		for (int i = 1; i <= 12; i++)
		{
			// name is declared inside the loop body, so each lambda captures its own value. A
			// captured for-loop variable would be shared by every lambda. Thus "cars/CAR 3" builds
			// a root named "CAR 3".
			string name = "CAR " + i;
			Engine.RegisterPrefab("cars/" + name, () => Car(name));
		}
	}

	/// <summary>
	/// Returns the collider so callers can add scripts through its gameObject or use its transform.
	/// </summary>
	static Collider Tagged(string name, string tag, GameObject parent = null)
	{
		GameObject o = Obj(name, parent);
		o.tag = tag;
		return o.AddComponent<Collider>();
	}

	static void Track()
	{
		GameObject cam = Obj("camara2D");
		cam.AddComponent<Camera>();
		cam.AddComponent<MovieClipOverlayCameraBehaviour>();
		cam.AddComponent<AudioListener>();
		// The meta script on the goal gets this HUD as uniControl.
		UniSwfControl hud = cam.AddComponent<UniSwfControl>();
		hud.botonClick = Sound("botonClickRace");
		hud.sirena = Sound("sirena");
		cam.AddComponent<AddCarToStage>();

		GameObject goal = Obj("META-Goal");
		goal.AddComponent<Collider>();
		meta meta = goal.AddComponent<meta>();
		meta.vueltasNecesarias = 3;
		meta.uniControl = hud;
		// The end camera rides in the container that meta moves to the car after the finish.
		GameObject endCamera = Obj("camaraEnd", Obj("camaraFinContainer"));
		// Sits 4 units up and 12 back inside its container, and starts switched off.
		endCamera.transform.localPosition = new Vector3(0f, 4f, -12f);
		endCamera.AddComponent<Camera>().enabled = false;
		// These sources exist only under their names; nothing here keeps a reference to them.
		Sound("ready");
		Sound("pass1");
		Sound("pass2");
		Sound("choqueCono");
		// The track camera's CameraLookAt target.
		GameObject lookCenter = Obj("rivalCarLookCenter");

		// The rivals wait along the start of the track, one lane each in turn; auto1 is the rival.
		for (int i = 1; i <= Rivals; i++)
		{
			GameObject auto = Obj("auto" + i);
			auto.tag = "coliderAuto";
			auto.AddComponent<Collider>();
			siguePath follow = auto.AddComponent<siguePath>();
			follow.rival = i == 1;
			// The lanes cycle 1, 2, 3, 1, 2, 3, 1, 2 for auto1 to auto8.
			follow.carril = 1 + (i - 1) % 3;
			// The start shares run from 0.014 for auto1 to 0.042 for auto8, 0.004 apart.
			follow.porcentaje = 0.01f + 0.004f * i;
			follow.velocidad = 40f;
			foreach (string lado in new[] { "izq", "der", "bot" })
			{
				// Each side collider's coliderCrash knows its side name and the car it belongs to.
				GameObject side = Obj(lado, auto);
				side.AddComponent<Collider>();
				coliderCrash crash = side.AddComponent<coliderCrash>();
				crash.lado = lado;
				crash.auto = auto;
			}
			GameObject pass = Obj("mata", auto);
			pass.AddComponent<Collider>();
			pass.AddComponent<mataAuto>().auto = auto;
		}

		// Chaining through the collider puts the checkpoint script on the same object.
		Obj("checkpoint").AddComponent<Collider>().gameObject.AddComponent<checkpoint>();

		// A barrier that stops the car (tipo 1) in the middle lane and one that is knocked away.
		for (int i = 1; i <= 2; i++)
		{
			Collider zone = Tagged("barrera" + i, "zonaBarrera");
			colisionBarreras barrier = zone.gameObject.AddComponent<colisionBarreras>();
			// barrera1 sits in lane 2 with tipo 1. barrera2 sits in lane 1 with tipo 3.
			barrier.carril = i == 1 ? 2 : 1;
			barrier.tipo = i == 1 ? 1 : 3;
			// The tagged hit part is a child of the zone, with its own renderer and body. The
			// barrier script gets its transform.
			Collider hit = Tagged("barreraHit" + i, "barrera", zone.gameObject);
			hit.gameObject.AddComponent<MeshRenderer>();
			hit.gameObject.AddComponent<Rigidbody>();
			barrier.barrera = hit.transform;
			GameObject anim = Obj("barreraAnim" + i, zone.gameObject);
			anim.AddComponent<Animation>();
			barrier.barreraAnim = anim.transform;
		}

		Collider cone = Tagged("cono1", "cono");
		cone.gameObject.AddComponent<Rigidbody>();
		cone.gameObject.AddComponent<MeshRenderer>();
		// The cone's script is given the cone's own transform.
		cone.gameObject.AddComponent<colisionConos>().cono = cone.transform;

		// These edges have no script; they carry only their tag, which matches their name.
		Tagged("bordeDer", "bordeDer");
		Tagged("bordeIzq", "bordeIzq");

		// The tunnel's lights, switched on at its entrance and off at its exit.
		GameObject tunnel = Obj("tunel");
		// Both triggers share one array of the two lights. encender is true only for the entrance.
		Light[] luces = { Part<Light>("tunelLuz1", tunnel), Part<Light>("tunelLuz2", tunnel) };
		foreach (string end in new[] { "tunelEntrada", "tunelSalida" })
		{
			GameObject trigger = Obj(end, tunnel);
			trigger.AddComponent<Collider>();
			controlaTunel lights = trigger.AddComponent<controlaTunel>();
			lights.encender = end == "tunelEntrada";
			lights.luces = luces;
		}

		GameObject sensor = Obj("sensorCarril2");
		sensor.AddComponent<Collider>();
		// The sensor watches lane 2.
		sensor.AddComponent<coliderDetectaAuto>().carril = 2;

		GameObject trackCamera = Obj("camaraPista");
		// The camera sits 20 units up and 30 back, and CameraLookAt turns it toward
		// rivalCarLookCenter.
		trackCamera.transform.position = new Vector3(0f, 20f, -30f);
		trackCamera.AddComponent<Camera>();
		trackCamera.AddComponent<EnableCameraDepthInForward>();
		trackCamera.AddComponent<CameraLookAt>().target = lookCenter.transform;
	}

	/// <summary>
	/// Sound is this helper with no parent.
	/// </summary>
	static T Part<T>(string name, GameObject parent) where T : Component
	{
		return Obj(name, parent).AddComponent<T>();
	}

	static GameObject Car(string name)
	{
		// The root's yaw makes the car drive along the path from its start point on every track.
		GameObject root = new GameObject(name);
		root.transform.rotation = Quaternion.Euler(0f, 270f, 0f);
		root.AddComponent<Rigidbody>();
		CarControl car = root.AddComponent<CarControl>();
		car.maxVel = 75f;
		car.acelerationMin = 0.15f;
		car.acelerationMid = 0.1f;
		car.acelerationMax = 0.05f;
		car.sonidoReady = root.AddComponent<AudioSource>();
		// The body, wheels, lights and siren all hang under car and carroseria, so they turn with
		// the child.
		car.car = Obj("car", root);
		car.car.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
		car.carroseria = Obj("carroseria", car.car);
		car.ruedaDelanteLeft = Obj("ruedaDelanteLeft", car.carroseria);
		car.ruedaDelanteRight = Obj("ruedaDelanteRight", car.carroseria);
		car.wheelFL = Obj("wheelFL", car.ruedaDelanteLeft);
		car.wheelFR = Obj("wheelFR", car.ruedaDelanteRight);
		car.ruedaTrasera = Obj("ruedaTrasera", car.carroseria);
		car.luzFreno = Part<MeshRenderer>("luzFreno", car.carroseria);
		// Only the brake light is switched off here.
		car.luzFreno.enabled = false;
		car.luzNoche = Part<MeshRenderer>("luzNoche", car.carroseria);
		car.lucesAutoDelanteras = Part<MeshRenderer>("lucesAutoDelanteras", car.carroseria);
		car.meshSirena = Part<MeshRenderer>("sirenaMesh", car.carroseria);
		car.animacionSirena = car.meshSirena.gameObject.AddComponent<Animation>();
		car.sonidoSirena = car.meshSirena.gameObject.AddComponent<AudioSource>();
		car.centerOfMass = Obj("centerOfMass", root).transform;
		car.lookParticles = Obj("lookParticles", root).transform;
		car.helicoptero = Obj("helicoptero", root).transform;

		car.cameraAmbiente = Obj("cameraAmbiente", root);
		// ShakeCamera moves cameraAmbiente, and everything below it, including "Camara Car",
		// shakes with it.
		car.cameraAmbiente.AddComponent<ShakeCamera>();
		car.lejaniaCamera = Obj("lejaniaCamera", car.cameraAmbiente);
		// The view camera sits 2.5 units up and 6 back from the shaken rig.
		car.lejaniaCamera.transform.localPosition = new Vector3(0f, 2.5f, -6f);
		// Unlike the other parts, this name contains a space, so no host step can name it.
		Part<Camera>("Camara Car", car.lejaniaCamera);

		car.lluvia = Part<ParticleSystem>("lluvia", root);
		car.pLeft = Part<ParticleSystem>("humoLeft", car.carroseria);
		car.pRight = Part<ParticleSystem>("humoRight", car.carroseria);
		car.pFLeft = Part<ParticleSystem>("humoFLeft", car.carroseria);
		car.pFRight = Part<ParticleSystem>("humoFRight", car.carroseria);
		car.particulasVelocidad = Part<ParticleSystem>("particulasVelocidad", root);
		car.particulasChoqueL = Part<ParticleSystem>("particulasChoqueL", car.carroseria);
		car.particulasChoqueR = Part<ParticleSystem>("particulasChoqueR", car.carroseria);
		car.nucleoChoqueL = Part<ParticleSystem>("nucleoChoqueL", car.carroseria);
		car.nucleoChoqueR = Part<ParticleSystem>("nucleoChoqueR", car.carroseria);
		car.pRuedaLeft = Part<TrailRenderer>("trailLeft", car.carroseria);
		car.pRuedaRight = Part<TrailRenderer>("trailRight", car.carroseria);
		car.pRuedaFLeft = Part<TrailRenderer>("trailFLeft", car.carroseria);
		car.pRuedaFRight = Part<TrailRenderer>("trailFRight", car.carroseria);

		// Smoke, trails, speed and crash particles start off; the car turns them on.
		foreach (ParticleSystem particles in new[] { car.pLeft, car.pRight, car.pFLeft, car.pFRight, car.particulasVelocidad,
			car.particulasChoqueL, car.particulasChoqueR, car.nucleoChoqueL, car.nucleoChoqueR })
			particles.enableEmission = false;
		foreach (TrailRenderer trail in new[] { car.pRuedaLeft, car.pRuedaRight, car.pRuedaFLeft, car.pRuedaFRight })
			trail.enabled = false;

		GameObject sounds = Obj("CarSounds", root);
		CarSoundManager soundManager = sounds.AddComponent<CarSoundManager>();
		soundManager.crash = Part<AudioSource>("crashSound", sounds);
		soundManager.skid = Part<AudioSource>("skidSound", sounds);

		limiteGiroAuto limit = Obj("limiteGiro", root).AddComponent<limiteGiroAuto>();
		limit.limite = Tagged("limite", "coliderLimiteBot", root).gameObject;

		foreach (string lado in new[] { "izq", "der" })
		{
			// Only the object names are capitalised, as in "coliderBordeIzq". The scripts get the
			// lowercase "izq" or "der".
			string side = lado == "izq" ? "Izq" : "Der";
			Tagged("coliderBorde" + side, "Untagged", root).gameObject.AddComponent<coliderBorde>().lado = lado;
			Tagged("coliderTrasero" + side, "Untagged", root).gameObject.AddComponent<coliderTrasero>().tipo = lado;
		}
		Tagged("coliderLimiteBot", "Untagged", root).gameObject.AddComponent<coliderLimiteBot>();
		// carTop and carBot are tagged colliders with no script.
		Tagged("carTop", "coliderAutoTop", root);
		Tagged("carBot", "coliderAutoBot", root);
		// The returned root is what the prefab "cars/CAR N" yields.
		return root;
	}
}
