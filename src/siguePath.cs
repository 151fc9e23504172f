using UnityEngine;

/// <summary>
/// A car that drives along staticVars.path in its lane and keeps its entry in the staticVars car
/// arrays; it leaves a lane that holds a barrier and answers the hits coliderCrash sends.
/// </summary>
public class siguePath : MonoBehaviour {
	
	// Sideways distance between lane centres: carril 1 runs this far left of the path centre,
	// carril 2 on it, carril 3 this far right.
	private float anchoCarril = 3.5f;
	// Sideways speed of a lane change, in units per second.
	private float velCambioCarril = 7f;
	// How far ahead on the path (in units) the car looks to face the driving direction.
	private float distanciaMirar = 5f;
	// Extra speed from a push from behind dies away at this rate per second.
	private float frenoImpulso = 30f;
	
	public float porcentaje;	// start share on the path (0..1), set in the scene
	public float velocidad;		// speed in the units of CarControl.velActual, set in the scene
	public bool rival;
	public int carril = 2;		//1.- Izq, 2.- Mid, 3.- Der
	public bool enZonaBarrera;
	public int carrilZonaBarrera = -99;
	
	private int id;
	private bool muerte;
	private bool enMarcha;
	private float impulso;
	private float desplazamiento;

	// Use this for initialization
	void Start () {
		id = staticVars.idAuto;
		staticVars.idAuto++;
		desplazamiento = (carril - 2) * anchoCarril;
		actualizaStatic();
		ubicaEnPista();
	}
	
	// Update is called once per frame
	void Update () {
		// Rivals wait through the intro sweep and the countdown, and drive from the moment the
		// player gets control.
		if(staticVars.persecucionFlag >= staticVars.conduccionVal){
			enMarcha = true;
		}
		
		if(enMarcha){
			// A barrier in this lane sends the car to a free neighbouring lane.
			if(!muerte && enZonaBarrera && carrilZonaBarrera == carril){
				if(carril == 2){
					carril = carrilLibre(1) ? 1 : 3;
				}else{
					carril = 2;
				}
			}
			
			// Same step as CarControl's Translate (speed / 1.3 units a second), as a share of
			// the track length.
			porcentaje += (velocidad + impulso) * Time.deltaTime / 1.3f / largoPista();
			if(porcentaje > 1){
				porcentaje = porcentaje - 1;
			}
			
			if(impulso > 0){
				impulso -= frenoImpulso * Time.deltaTime;
				if(impulso < 0) impulso = 0;
			}
			
			// Slides toward the centre of its lane.
			float objetivo = (carril - 2) * anchoCarril;
			float paso = velCambioCarril * Time.deltaTime;
			if(desplazamiento < objetivo - paso){
				desplazamiento += paso;
			}else if(desplazamiento > objetivo + paso){
				desplazamiento -= paso;
			}else{
				desplazamiento = objetivo;
			}
		}
		
		actualizaStatic();
		ubicaEnPista();
	}
	
	/// <summary>
	/// Places the car on the path point at its share, moved sideways by its lane offset, and
	/// turns it to face along the path.
	/// </summary>
	private void ubicaEnPista(){
		if(staticVars.path == null) return;
		Vector3 centro = staticVars.path.getPointOnPath(porcentaje);
		float adelanto = distanciaMirar / largoPista();
		Vector3 direccion;
		// Near the end of the path the direction is taken from a point behind instead.
		if(porcentaje + adelanto <= 1){
			direccion = staticVars.path.getPointOnPath(porcentaje + adelanto) - centro;
		}else{
			direccion = centro - staticVars.path.getPointOnPath(porcentaje - adelanto);
		}
		// Right of the driving direction, flat on the ground (up x direccion).
		Vector3 derecha = new Vector3(direccion.z, 0f, -direccion.x).normalized;
		transform.position = centro + derecha * desplazamiento;
		transform.LookAt(transform.position + direccion);
	}
	
	private void actualizaStatic(){
		staticVars.porcentajeAutos[id] = porcentaje;
		staticVars.carrilAutos[id] = carril;
		staticVars.speedAutos[id] = velocidad + impulso;
		staticVars.muerteAutos[id] = muerte;
	}
	
	private float largoPista(){
		return staticVars.largoPistas[staticVars.currentLevel - 1];
	}
	
	/// <summary>
	/// True when no other live car is in that lane within 20 units of this one.
	/// </summary>
	private bool carrilLibre(int c){
		float cerca = 20f / largoPista();
		for(int i = 0; i < staticVars.idAuto; i++){
			if(i != id && !staticVars.muerteAutos[i] && staticVars.carrilAutos[i] == c
				&& Mathf.Abs(staticVars.porcentajeAutos[i] - porcentaje) < cerca){
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Hit from the player (see coliderCrash): 1 drifting into the left side pushes it one lane to
	/// the right, 3 into the right side one lane to the left, and both cost it a tenth of its
	/// speed; 2 is a light touch, a small slowdown; 4 to 7 are hits from behind, which shove it
	/// forward, and the strongest, 4 (drifting) and 5 (very fast), kill it: it rolls to a stop.
	/// </summary>
	public void autoChocado(int tipo){
		switch(tipo){
			case 1:
				if(carril < 3) carril++;
				velocidad *= 0.9f;
				break;
			case 3:
				if(carril > 1) carril--;
				velocidad *= 0.9f;
				break;
			case 2:
				velocidad *= 0.95f;
				break;
			case 4:
			case 5:
				impulso = 40f;
				velocidad = 0f;
				muerte = true;
				break;
			case 6:
				impulso = 25f;
				break;
			case 7:
				impulso = 15f;
				break;
		}
		actualizaStatic();
		Debug.Log("auto " + id + " chocado tipo " + tipo);
	}
	
	public bool getMuerte(){
		return muerte;
	}
}
