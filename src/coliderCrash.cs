/*
 * Handles the player's car bumping a rival car, with lado telling which face of the rival this
 * trigger covers. OnTriggerEnter raises the shared enChoqueAuto from 0 to 1 on contact with the
 * player's top or bottom collider. Update consumes the 1, sets it to 2, writes a push, a speed
 * cut, a crash type and a side into staticVars, and reports a numbered hit to the rival's
 * siguePath. OnTriggerExit returns enChoqueAuto to 0; the trigger also keeps the rival's
 * barrier-zone fields current and knocks cones away.
 */
using UnityEngine;

public class coliderCrash : MonoBehaviour {
	
	/// <summary>
	/// The face of the rival this trigger covers: "izq", "der" or "bot".
	/// </summary>
	public string lado;
	private bool enChoque;
	public GameObject auto;
	private siguePath control;
	/// <summary>
	/// Which player collider started the contact, "top" or "bot"; it sets the sign of the drift
	/// push.
	/// </summary>
	private string tipoColider;
	private Transform autoPlayer;
	/// <summary>
	/// Set once a rear hit has been applied so that hit is not repeated until the player leaves; no
	/// other branch sets it.
	/// </summary>
	private bool choqueEjecutado;

	// Use this for initialization
	void Start () {
		autoPlayer = staticVars.carReal;
		control = auto.GetComponent<siguePath>();
		enChoque = false;
		choqueEjecutado = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		// No new response starts while a push is under way, that is while velVector.x is not zero.
		if(staticVars.velVector.x == 0){
			if(enChoque){
				// carReal is read again here in case it was null when Start ran.
				if(autoPlayer == null){
					autoPlayer = staticVars.carReal;
				}
				
				// Side triggers turn a handled contact back into a pending one, so while contact
				// lasts the side response repeats each time velVector.x returns to zero; the rear
				// trigger does this only until its hit is applied.
				if(staticVars.enChoqueAuto == 2  && lado != "bot" && !choqueEjecutado){
					staticVars.enChoqueAuto = 1;
				}
				
				if(staticVars.enChoqueAuto == 1){
					staticVars.enChoqueAuto = 2;
					// Stays empty unless one of the branches below sets it.
					staticVars.lado = string.Empty;
					
					if(lado == "izq"){
						// Drifting into a side costs 35% of speed and gives a strong push away;
						// top versus bottom contact flips the sign of y.
						if(staticVars.enDerrape){
							staticVars.velocidadAuto *= 0.65f;	
							staticVars.velVector.x = -6f;
							if(tipoColider == "top"){
								staticVars.velVector.y = -70;
							}else if(tipoColider == "bot"){
								staticVars.velVector.y = 70;
							}
							staticVars.velVector.z = 0;
							staticVars.lado = "der";
							staticVars.tipoChoque = 5;
							staticVars.velChoqueBorde = 25;
							if(control.rival){
								control.autoChocado(1);
							}
						}else{
							// Without a drift, side contact is a slight nudge: speed keeps 99.7%,
							// x is 0.1 in size, the player takes the rival's rotation, and lado
							// gets a temporary "esp" value that OnTriggerExit turns back.
							staticVars.velocidadAuto *= 0.997f;
							staticVars.velVector.x = -0.1f;
							staticVars.velVector.y = 0;
							staticVars.velVector.z = 0;	
							staticVars.lado = "espDer";
							staticVars.velChoqueBorde = 10;
							staticVars.tipoChoque = 1;
							if(control.rival){
								control.autoChocado(2);
							}
							autoPlayer.rotation = auto.transform.rotation;
						}		
					}else if(lado == "der"){
						if(staticVars.enDerrape){
							staticVars.velocidadAuto *= 0.65f;
							staticVars.velVector.x = 6f;
							if(tipoColider == "top"){
								staticVars.velVector.y = 70;
							}else if(tipoColider == "bot"){
								staticVars.velVector.y = -70;
							}
							staticVars.velVector.z = 0;
							staticVars.lado = "izq";
							staticVars.tipoChoque = 5;
							staticVars.velChoqueBorde = 20;
							if(control.rival){
								control.autoChocado(3);
							}
						}else{
							staticVars.velocidadAuto *= 0.997f;
							staticVars.velVector.x = 0.1f;
							staticVars.velVector.y = 0;
							staticVars.velVector.z = 0;
							staticVars.lado = "espIzq";
							staticVars.tipoChoque = 1;
							staticVars.velChoqueBorde = 10;
							if(control.rival){
								control.autoChocado(2);
							}
							autoPlayer.rotation = auto.transform.rotation;
						}
					}else if(lado == "bot"){ 	
						staticVars.lado = "bot";
						if(staticVars.enDerrape){	
							staticVars.velocidadAuto *= 0.75f;	
							staticVars.velVector.x = 0f;
							staticVars.velVector.y = 70;
							staticVars.velVector.z = 0f;
							staticVars.lado = "bot";
							staticVars.tipoChoque = 5;
							staticVars.velChoqueBorde = 20;
							choqueEjecutado = true;
							control.autoChocado(4);
						}else{
							
							// Tiers are shares of velMax. With velMax 200 and speed 100, 100 is
							// below 150 but at least 80, so speed drops to 65.
							if(staticVars.velocidadAuto >= staticVars.velMax*0.75f){
								staticVars.velocidadAuto *= 0.75f;	
								staticVars.velVector.x = 0f;
								staticVars.velVector.y = 60;
								staticVars.velVector.z = 0;	
								staticVars.lado = "bot";
								staticVars.tipoChoque = 4;
								staticVars.velChoqueBorde = 20;
								choqueEjecutado = true;
								control.autoChocado(5);
							}else if(staticVars.velocidadAuto >= staticVars.velMax*0.4f){
								staticVars.velocidadAuto *= 0.65f;	
								staticVars.velVector.x = 0;
								staticVars.velVector.y = 60;
								staticVars.velVector.z = 0;	
								staticVars.lado = "bot";
								staticVars.tipoChoque = 3;
								staticVars.velChoqueBorde = 20;
								choqueEjecutado = true;
								if(control.rival){
									control.autoChocado(6);
								}							
							}else if(staticVars.velocidadAuto >= staticVars.velMax*0.15f){
								staticVars.velocidadAuto *= 0.65f;	
								staticVars.velVector.x = 0;
								staticVars.velVector.y = 60;
								staticVars.velVector.z = 0;	
								staticVars.lado = "bot";
								staticVars.tipoChoque = 2;
								staticVars.velChoqueBorde = 15;
								choqueEjecutado = true;
								if(control.rival){
									control.autoChocado(7);
								}								
							}else{
								staticVars.velocidadAuto *= 0.55f;	
								staticVars.velVector.x = 0;
								staticVars.velVector.y = 60;
								staticVars.velVector.z = 0;
								staticVars.lado = "bot";
								staticVars.tipoChoque = 1;
								staticVars.velChoqueBorde = 10;
								choqueEjecutado = true;
								if(control.rival){
									control.autoChocado(2);
								}	
							}
						}
					}
					
					staticVars.cambiarVelocidad = true;
				}
			}
		}
		
	}
	
	/// <summary>
	/// While inside a barrier zone, enZonaBarrera says whether the rival shares that barrier's
	/// lane; carrilZonaBarrera takes the zone's lane either way.
	/// </summary>
	void OnTriggerStay(Collider collider)
	{
		if(collider.tag == "zonaBarrera"){
			colisionBarreras barrera = collider.GetComponent<colisionBarreras>();

			if(control.carril == barrera.carril){
				control.enZonaBarrera = true;
				control.carrilZonaBarrera = barrera.carril;				
			}else{
				control.enZonaBarrera = false;
				control.carrilZonaBarrera = barrera.carril;
			}
					
		}
	}
	
	void OnTriggerEnter(Collider collider){
		// A rival that getMuerte reports as dead ignores all enter events.
		if(!control.getMuerte()){
			if(collider.tag == "cono"){
				int condicion = (int) Mathf.Floor(Random.Range(0, 2));
				int signo = 1;
				if(condicion == 1) signo = -1;
				Transform cono = collider.GetComponent<colisionConos>().cono;
				if(cono != null){
					// The cone push uses a fixed origin and a coin-flip sign on the radius.
					cono.rigidbody.AddExplosionForce( -4000, new Vector3(100,100,100) , -2000 * signo );
				}
			}
			
			// Only the first rival trigger touched while enChoqueAuto is 0 claims the contact.
			if(staticVars.enChoqueAuto == 0){
				if(collider.tag == "coliderAutoTop"){
					if(!enChoque){
						enChoque = true;
						tipoColider = "top";				
						if(staticVars.enChoqueAuto == 0){
							staticVars.enChoqueAuto = 1;							
						}
					}
					
					
				}else if(collider.tag == "coliderAutoBot"){
					if(!enChoque){
						enChoque = true;
						tipoColider = "bot";
						if(staticVars.enChoqueAuto == 0){
							staticVars.enChoqueAuto = 1;
						}
					}

				}
			}
			
		}
		
	}
	
	/// <summary>
	/// Leaving a barrier zone sets the lane to -99, which matches no lane.
	/// </summary>
	void OnTriggerExit(Collider collider){
		if(collider.tag == "zonaBarrera"){
				control.enZonaBarrera = false;
				control.carrilZonaBarrera = -99;
		}
		// Exit resets state only for the trigger that claimed the contact, then frees the contact
		// for others and undoes the temporary "esp" sides.
		if(collider.tag == "coliderAutoTop"){
			if(enChoque ){
				staticVars.enChoqueAuto = 0;
				enChoque = false;
				tipoColider = string.Empty;
				if(lado == "bot"){
					choqueEjecutado = false;
				}else if(staticVars.lado == "espDer"){
					staticVars.lado = "der";
				}else if(staticVars.lado == "espIzq"){
					staticVars.lado = "izq";
				}
			}
		}else if(collider.tag == "coliderAutoBot" ){
			if(enChoque){
				staticVars.enChoqueAuto = 0;
				enChoque = false;
				tipoColider = string.Empty;
				if(lado == "bot"){
					choqueEjecutado = false;
				}else if(staticVars.lado == "espDer"){
					staticVars.lado = "der";
				}else if(staticVars.lado == "espIzq"){
					staticVars.lado = "izq";
				}
			}

		}
	}

}
