/*
 * Each LateUpdate, moves the limite object along the shared path ahead of the car and writes its
 * progress back to staticVars.porcentajeActual, except while deneterColiderLimite is set.
 */
using UnityEngine;

public class limiteGiroAuto : MonoBehaviour {
	
	public GameObject limite;
	private float porcentaje;
	private float velocidad;
	public bool restarPorcentaje;
	private float factor;
	public float factorRotacion = 6f;

	// Use this for initialization
	void Start () {
		porcentaje = 0.001f;
		restarPorcentaje = false;
		// This is the track length over 8540, so a longer track advances by a smaller fraction
		// each frame.
		factor = staticVars.largoPistas[ staticVars.currentLevel-1 ] *100f/8540f / 100f;
	}
	
	private float calculaVelocidad(){
		float y2 = 0;
		// The step is linear in speed, from y1 at 0 to x1 at velMax. With factor 1, speed at
		// velMax and deltaTime 1/60, the step is 0.00015/1.3, about 0.000115.
		float y1 = 0.000001f/factor * staticVars.deltaTime * 60f / 1.3f;
		float x2 = staticVars.velMax;
		float x1 = 0.00015f/factor * staticVars.deltaTime * 60f / 1.3f ;
		float m = (x1-y1)/(x2-y2);		
		float velBarrera = m*(staticVars.velocidadAuto-y2) + y1;
		
		return velBarrera;
	}
	
	void LateUpdate(){
		
			if(!staticVars.deneterColiderLimite){
				Vector3 originPos = staticVars.path.getPointOnPath(porcentaje);
				limite.transform.LookAt(originPos);
				limite.transform.position = originPos;			
				
				if(staticVars.porcentajeActual > porcentaje){
					porcentaje = staticVars.porcentajeActual;
				}
				
				porcentaje = porcentaje + calculaVelocidad();
				
				if(porcentaje > 1){
					porcentaje = porcentaje - 1;
				}
				staticVars.porcentajeActual = porcentaje;		
				
				restarPorcentaje = false;
			}
	}
}
