/*
 * Holds a barrier's transforms, lane and type for the colliders that hit it; coliderBorde sets
 * carril to -99 once the barrier has been hit.
 */
using UnityEngine;

public class colisionBarreras : MonoBehaviour {

	public Transform barrera;
	//1.- Izq, 2.- Mid, 3.- Der, 4.- Std, 5.- doble Izq, 6.- doble derecho
	public int carril;
	public int tipo;
	public Transform barreraAnim;
	
	
	
	void Start () {
		
	}
	
	private float calculaVelocidad(){
		float y2 = 0.02f;
		float y1 = 10;
		float x2 = 0;
		float x1 = 600;
		float m = (x1-y1)/(x2-y2);		
		float velBarrera = m*(staticVars.porcentajeActual-y2) + y1;
		return velBarrera;
	}
	
	
	void LateUpdate(){
	}
	
	
}
