/*
 * Reacts to the player's car scraping the track edges and hitting barriers, working only through
 * the shared staticVars. Trigger enter and exit keep two flags that say which edge is being
 * touched. Each Update turns a set flag into a bounce, writing a sideways push, a speed cut, a
 * crash type and a side into staticVars, but only while velVector.x is zero. A barrier is handled
 * once: it slows the car, hides or throws the barrier, and keeps tipoChoque at 6 until a timed
 * tween calls finChoque.
 */
using UnityEngine;

public class coliderBorde : MonoBehaviour {

#region 'Declarar Variables'
	
	/// <summary>
	/// Set while inside an edge trigger and cleared on leaving it; lado decides whether the set
	/// flag leads to a bounce.
	/// </summary>
	private bool enLadoIzq;
	private bool enLadoDer;
	/// <summary>
	/// Which side this collider sits on, compared against the literals "der" and "izq".
	/// </summary>
	public string lado;
	private float ROTACION;
	/// <summary>
	/// Blocks further barrier hits from the moment one is handled until finChoque runs at the end
	/// of the tween.
	/// </summary>
	private bool enChoque;
	/// <summary>
	/// Copied from the barrier's tipo so chocaAuto can choose between a light and a heavy impact.
	/// </summary>
	private int tipoChoqueBarrera;
	protected AbstractGoTween _tween;
#endregion

#region 'Métodos Unity'	
	void Start () {	
		enLadoIzq = false;
		enLadoDer = false;
		// Starts each run with these shared values at zero.
		staticVars.delta = 0;
		staticVars.vectorGiro.x = 0;
		staticVars.vectorGiro.y = 0;
		staticVars.vectorGiro.z = 0;		
	}
	
	void Update () {
		
		compruebaColisiones();
		
	}
	
#endregion

#region 'Métodos de Objeto'
	private void compruebaRotacion(){
		float velRotacion = staticVars.deltaTime * 240;
		if(ROTACION >= velRotacion)	{
			staticVars.carReal.Rotate(0f, velRotacion, 0f);
			ROTACION = ROTACION - velRotacion;
		}else if(ROTACION <= -velRotacion){
			staticVars.carReal.Rotate(0f, -velRotacion, 0f);
			ROTACION = ROTACION + velRotacion;
		}else{
			ROTACION =0;
		}
	}
	
	private void compruebaColisiones(){

		// A non-zero x means a push is already being applied, so no new bounce starts; while an
		// edge flag stays set, the bounce is applied again whenever x is back at zero.
		if( staticVars.velVector.x == 0){
			
			if(enLadoDer){
				
				// Only a collider whose lado matches the edge bounces, yet cambiarVelocidad below
				// is raised for any collider that has the flag set.
				if(lado == "der"){
					// A drift hit is the hardest at any speed: speed falls to 60%, the push is the
					// strongest, and velChoqueBorde is 80.
					if(staticVars.enDerrape){
						Debug.Log("ENTRE AL CHOQUEEE POOO!!!! DERRAPEEE!!! (4) ");
						staticVars.velocidadAuto *= 0.6f;	
						staticVars.velVector.x = -4f;
						staticVars.velVector.y = -90f;
						staticVars.velVector.z = 0f;
						staticVars.lado = "der";
						staticVars.tipoChoque = 5;
						staticVars.velChoqueBorde = 80;
					}else{
						// Tiers are shares of velMax. With velMax 200 and speed 120, 120 is below
						// 160 but at least 100, so tier 3 runs and speed becomes 90. Each lower
						// tier pushes less and cuts speed less.
						if(staticVars.velocidadAuto >= staticVars.velMax*0.8f){
							staticVars.velocidadAuto *= 0.65f;	
							staticVars.velVector.x = -3;
							staticVars.velVector.y = -60;
							staticVars.velVector.z = 0;
							staticVars.lado = "der";
							staticVars.tipoChoque = 4;
							staticVars.velChoqueBorde = 20;	
						}else if(staticVars.velocidadAuto >= staticVars.velMax*0.5f){
							staticVars.velocidadAuto *= 0.75f;
							staticVars.velVector.x = -2;
							staticVars.velVector.y = -60;
							staticVars.velVector.z = 0;
							staticVars.lado = "der";
							staticVars.tipoChoque = 3;
							staticVars.velChoqueBorde = 20;
						}else if(staticVars.velocidadAuto >= staticVars.velMax*0.25f){
							staticVars.velocidadAuto *= 0.8f;
							staticVars.velVector.x = -1;
							staticVars.velVector.y = -60;
							staticVars.velVector.z = 0;
							staticVars.lado = "der";
							staticVars.tipoChoque = 2;
							staticVars.velChoqueBorde = 15;
						}else{
							staticVars.velocidadAuto *= 0.9f;
							staticVars.velVector.x = -0.25f;
							staticVars.velVector.y = -60;
							staticVars.velVector.z = 0;	
							staticVars.lado = "der";
							staticVars.velChoqueBorde = 10;
							staticVars.tipoChoque = 1;
						}	
					}
				}
				
				staticVars.cambiarVelocidad = true;
				
			}else if(enLadoIzq){
				
				if(lado == "izq"){
					if(staticVars.enDerrape){
						staticVars.velocidadAuto *= 0.6f;
						Debug.Log("ENTRE AL CHOQUEEE POOO!!!! QQQQQ!! DERRAPE Colider IZQ ");	
						staticVars.velVector.x = 4f;
						staticVars.velVector.y = 90f;
						staticVars.velVector.z = 0f;
						staticVars.lado = "izq";
						staticVars.tipoChoque = 5;
						staticVars.velChoqueBorde = 80;
					}else{
						// The left edge uses lower thresholds (75%, 40%, 15%) than the right edge
						// and pushes the other way, with positive x and y.
						if(staticVars.velocidadAuto >= staticVars.velMax*0.75f){
							staticVars.velocidadAuto *= 0.65f;	
							staticVars.velVector.x = 3;
							staticVars.velVector.y = 60;
							staticVars.velVector.z = 0;	
							staticVars.lado = "izq";
							staticVars.tipoChoque = 4;
							staticVars.velChoqueBorde = 20;		
						}else if(staticVars.velocidadAuto >= staticVars.velMax*0.4f){
							Debug.Log("ENTRE AL CHOQUEEE POOO!!!! 2 Colider IZQ ");	
							staticVars.velocidadAuto *= 0.75f;	
							staticVars.velVector.x = 2f;
							staticVars.velVector.y = 90f;
							staticVars.velVector.z = 0f;
							staticVars.lado = "izq";
							staticVars.tipoChoque = 3;
							staticVars.velChoqueBorde = 20;							
						}else if(staticVars.velocidadAuto >= staticVars.velMax*0.15f){
							staticVars.velocidadAuto *= 0.8f;	
							staticVars.velVector.x = 1;
							staticVars.velVector.y = 60;
							staticVars.velVector.z = 0;	
							staticVars.lado = "izq";
							staticVars.tipoChoque = 2;
							staticVars.velChoqueBorde = 15;								
						}else{
							staticVars.velocidadAuto *= 0.9f;	
							staticVars.velVector.x = 0.25f;
							staticVars.velVector.y = 60;
							staticVars.velVector.z = 0;	
							staticVars.lado = "izq";
							staticVars.tipoChoque = 1;
							staticVars.velChoqueBorde = 10;	
						}	
					}
				}
				
				staticVars.cambiarVelocidad = true;
				
			}
			
		}			
	}
	
	void OnTriggerEnter(Collider collider)
	{
		// On the right edge, a left-side collider counts as being on the left only while drifting.
		if(collider.tag == "bordeDer"){
			if(lado == "der"){
				enLadoDer = true;
			}else if(lado == "izq"){
				if(staticVars.enDerrape){
					enLadoIzq = true;
				}else{
					enLadoDer = true;
				}
			} 		
		}
		// The barrier test below is chained to this if, so it runs only when the tag is not
		// bordeIzq.
		if(collider.tag == "bordeIzq"){
			if(lado == "der"){
				if(staticVars.enDerrape){
					enLadoIzq = true;
				}else{
					enLadoIzq = true;
				}
			}else if(lado == "izq"){
				enLadoIzq = true;
			}
		}
		
		else if(collider.tag == "barrera" && !enChoque){
			// The barrier component sits on the parent of the trigger object.
			colisionBarreras barrera = collider.GetComponent<Transform>().parent.GetComponent<colisionBarreras>();
			
			// A negative carril marks a barrier that was already hit; setting it to -99 makes each
			// barrier count once.
			if(barrera.carril >= 0)
			{
				tipoChoqueBarrera = barrera.tipo;
				
				barrera.carril = -99;
				enChoque = true;
				chocaAuto(barrera);
			}
		}
	}
	
	private void chocaAuto( colisionBarreras barreraClass ){
		
		float tiempoMuerte = 0;
		Transform barreraPadre = barreraClass.barrera;
		Transform barreraAnim = barreraClass.barreraAnim;
		
		// Types 1 and 2 nearly stop the car (10% of speed, 0.5 s), and type 1 also hides the
		// barrier and plays its animation. Any other type keeps 60% of speed for 0.2 s and throws
		// the barrier.
		if(tipoChoqueBarrera == 1 || tipoChoqueBarrera == 2)	{
			staticVars.velocidadAuto *= 0.1f;
			tiempoMuerte = 0.5f;
			
			if(tipoChoqueBarrera == 1){
				barreraPadre.renderer.enabled = false;
				barreraAnim.animation.Play();
			}
		}else{
			staticVars.velocidadAuto *= 0.6f;
			tiempoMuerte = 0.2f;
			// The blast origin is the path point 0.026 further along than the car, capped at the
			// end of the path (1).
			float porcentajeBarrera = staticVars.porcentajeActual + 0.026f;
			if(porcentajeBarrera > 1) porcentajeBarrera = 1;
			// Random.Range with int arguments excludes the upper bound, so this is 0 or 1 and the
			// sign is a coin flip.
			int condicion = (int) Mathf.Floor(Random.Range(0, 2));
			int signo = 1;
			if(condicion == 1) signo = -1;
			Vector3 origenExplosion = staticVars.path.getPointOnPath(porcentajeBarrera);
			// Clearing the constraints frees the barrier's rigidbody so the force can move it.
			barreraPadre.rigidbody.constraints = 0;
			barreraPadre.rigidbody.AddExplosionForce( calculaFuerza() , origenExplosion, (calculaFuerza()/2)* signo);
		}
		
		
		staticVars.cambiarVelocidad = true;

		staticVars.tipoChoque = 6;
		// The tween works only as a timer of tiempoMuerte seconds; its completion ends the crash.
		_tween = Go.to(staticVars.carReal, tiempoMuerte, new GoTweenConfig()
            .setDelay(0.0f));
        _tween.setOnCompleteHandler((c) =>
        {        	
        	finChoque();
        });
		
	}
	
	/// <summary>
	/// This is a straight line from 0 at speed 0 to -5000 at velMax. With velMax 100 and speed 50,
	/// m is -50 and the force is -2500; the radius is half of that.
	/// </summary>
	private float calculaFuerza(){
		float y2 = 0;
		float y1 = 0;
		float x2 = staticVars.velMax;
		float x1 = -5000;
		float m = (x1-y1)/(x2-y2);		
		float fuerza = m*(staticVars.velocidadAuto-y2) + y1;
		return fuerza;	
	}
	
	/// <summary>
	/// Restores the no-crash state so the next barrier can be hit.
	/// </summary>
	private void finChoque(){
		enChoque = false;
		staticVars.tipoChoque = -1;
	}
	
	/// <summary>
	/// Leaving either edge clears both flags.
	/// </summary>
	private void OnTriggerExit(Collider collider)
	{
		if(collider.tag == "bordeDer" ){
			enLadoDer = false;
			enLadoIzq = false;
		}
		if(collider.tag == "bordeIzq"){
			enLadoDer = false;
			enLadoIzq = false;
		}
	}
	
#endregion
	
}
