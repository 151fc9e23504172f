/*
 * Raises staticVars.deneterColiderLimite while inside the trigger tagged coliderLimiteBot, and
 * knocks any cone it touches away with a speed-scaled explosion and a sound.
 */
using UnityEngine;

public class coliderLimiteBot : MonoBehaviour {
	
	protected AbstractGoTween _tween;
	private AudioSource conoSound;
	
	// Use this for initialization
	void Start () {
		conoSound = GameObject.Find("choqueCono").GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// This uses the same line as the barrier force, from 0 at rest to -5000 at velMax; half of it,
	/// with a random sign, becomes the radius.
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
	
	void OnTriggerEnter(Collider collider)
	{
		if(collider.tag == "coliderLimiteBot"){
			staticVars.deneterColiderLimite = true;
		}
		if(collider.tag == "cono"){
			// The blast origin sits 0.026 ahead on the path, capped at 1.
			float porcentajeBarrera = staticVars.porcentajeActual + 0.026f;
			if(porcentajeBarrera > 1) porcentajeBarrera = 1;
			int condicion = (int) Mathf.Floor(Random.Range(0, 2));
			int signo = 1;
			if(condicion == 1) signo = -1;
			Vector3 origenExplosion = staticVars.path.getPointOnPath(porcentajeBarrera);
			Transform cono = collider.GetComponent<colisionConos>().cono;
			cono.rigidbody.AddExplosionForce( calculaFuerza() , origenExplosion, (calculaFuerza()/2)* signo);
			
			conoSound.Play();
			
			Debug.Log("q wea pasa po!!");
		}


	}
	
	private void finCono(Transform cono){
		cono.renderer.enabled = false;
	}
	
	void OnTriggerExit(Collider collider)
	{
		if(collider.tag == "coliderLimiteBot"){
			staticVars.deneterColiderLimite = false;
		}
	}
}
