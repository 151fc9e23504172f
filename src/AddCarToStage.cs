/*
 * Spawns the selected car on the current track and then runs an intro camera sweep before handing
 * the view over to the car. Start loads the car prefab (from the "PC/" subfolder on PC builds),
 * places it at the third track point, and turns it to face the right way for the level. It then
 * links the car's CarControl and limiteGiroAuto to the UniSwfControl on this object and disables
 * both. Update moves the car's ambient camera through three states in order: forward along the
 * shared path, back to the start, then a blend onto the car.
 */
using UnityEngine;

public class AddCarToStage : MonoBehaviour {

	Vector3 cameraAmbientePos;
	float toPosition;
	float current;
	int estado;
	CarControl carcontrol;
	string pcVersion ="";

	// Use this for initialization
	void Start () {
	GameObject auto = null;
		
		if(staticVars.pcVersion ==true){
		pcVersion="PC/";
		
		}
		
		// The track data must be set up before pista01p and largoPistas are read below.
		if(staticVars.pista01p ==null){
			staticVars.inicializaPista();}
		
		auto  =  Instantiate(Resources.Load("cars/"+pcVersion+"CAR "+staticVars.carSelected)) as GameObject;
		
		auto.transform.position = staticVars.pista01p[2];
		
		// Yaw per level so the car faces along its track; levels not listed keep the prefab's
		// rotation. Level 3 is also raised 1.5 units in local space.
		switch(staticVars.currentLevel){
		case 1:
			auto.transform.Rotate(0f,0f,0f);
			
			break;
		case 2:
			auto.transform.Rotate(0f,0f,0f);
			
			break;
		case 3:
			auto.transform.Rotate(0f,180f,0f);
			auto.transform.Translate(0f,1.5f,0f);
			break;
		case 6:
			auto.transform.Rotate(0f,0f,0f);
			
			break;
		case 4:
			auto.transform.Rotate(0f,180f,0f);
			break;
		case 5:
			auto.transform.Rotate(0f,170f,0f);
			break;
		case 7:
			auto.transform.Rotate(0f,180f,0f);
			
			break;
		case 8:
			auto.transform.Rotate(0f,180f,0f);
			
			break;
		case 9:
			auto.transform.Rotate(0f,0f,0f);
			break;
			case 12:
			auto.transform.Rotate(0f,180f,0f);
			
			break;
			case 10:
			auto.transform.Rotate(0f,0f,0f);
			
			break;
			case 11:
			auto.transform.Rotate(0f,360f,0f);
			
			break;
		}
		
		
		carcontrol = auto.GetComponentInChildren<CarControl>();
		UniSwfControl uniswf= gameObject.GetComponent<UniSwfControl>();
		uniswf.car =carcontrol;
		
		// Driving and steering limits stay off during the intro; this script only disables them
		// here.
		carcontrol.enabled=false;
		limiteGiroAuto limiteauto =auto.GetComponentInChildren<limiteGiroAuto>();
		uniswf.limiteGiro =limiteauto;
		limiteauto.enabled=false;
		
		carcontrol.perdiste= uniswf;
		
		// Works out to largoPistas/13150, so a track 13150 long gives 1 and a sweep end of 0.025,
		// while one 6575 long gives 0.5 and 0.05.
		float largoFase = (staticVars.largoPistas[staticVars.currentLevel-1]*100f/13150f)/100f;
		 toPosition = 0.025f/largoFase;

				  
		// The camera starts a little way along the path, not at 0.
		current = 0.0039f;
		carcontrol.cameraAmbiente.transform.position=staticVars.path.getPointOnPath(current);
	}
	
	// Update is called once per frame
	void Update () {
		if(estado==0){
			
			// Forward sweep: a path fraction of 1/40 per second.
			current+=Time.deltaTime/40;
			
			carcontrol.cameraAmbiente.transform.position=staticVars.path.getPointOnPath(current);
		
			// Aiming at a point 0.005 further along keeps the camera facing its direction of
			// travel.
			carcontrol.cameraAmbiente.transform.LookAt(staticVars.path.getPointOnPath(current+0.005f));
			
			Debug.Log(carcontrol.cameraAmbiente.transform.position);
			if(current>=toPosition){
				estado =1; 
				carcontrol.sonidoReady.Play();}
			
		}else if(estado==1){
			
			// The return runs twice as fast as the forward sweep and ends at 0, where the race
			// start flags are raised.
			current-= Time.deltaTime/20;
			carcontrol.cameraAmbiente.transform.position=staticVars.path.getPointOnPath(current);
			carcontrol.cameraAmbiente.transform.LookAt(staticVars.path.getPointOnPath(current+0.005f));
			
			if(current<=0){
				staticVars.enInicio =true;
				staticVars.persecucionFlag =1;
				estado = 2;
			}
			
		}else if(estado==2){
			
			
			
			float velLerp =0.03f;
			// Each frame covers 3% of the remaining gap, so the camera eases in and the blend
			// speed depends on the frame rate.
			carcontrol.cameraAmbiente.transform.position=Vector3.Lerp(carcontrol.cameraAmbiente.transform.position, carcontrol.transform.position, velLerp);
			carcontrol.cameraAmbiente.transform.rotation=Quaternion.Lerp(carcontrol.cameraAmbiente.transform.rotation, carcontrol.transform.rotation, velLerp);
			
			// Unity's Quaternion equality is approximate, so this ends once the rotations are
			// close enough.
			if(carcontrol.cameraAmbiente.transform.rotation==carcontrol.transform.rotation){
			this.enabled=false;
			
			}
		
		}
	}
	

}
