using UnityEngine;


public class meta : MonoBehaviour {
	
	public CarControl car;
	private GameObject cameraEnd;
	private GameObject camaraFin;
	public UniSwfControl uniControl;
	private bool fin;
	private int vueltas;
	public int vueltasNecesarias;
	public string nombreNivel = string.Empty;
	
	// Use this for initialization
	void Start () {
		cameraEnd = GameObject.Find("camaraEnd");
		camaraFin = GameObject.Find("camaraFinContainer");
		
		// Starts at -1 because the car first crosses the line at the start, making it 0.
		vueltas = -1; //se le resta uno porque cuando parte desde la meta
					  //aumenta en 1 inmediatamente
	}
	
	// Update is called once per frame
	void Update () {
		// After the finish the end camera keeps looking at the car and follows it while it still
		// moves.
		if(fin){
			cameraEnd.transform.LookAt(car.transform);
			if(staticVars.velocidadAuto>0){
				cameraEnd.transform.Translate(staticVars.deltaTime*4,0, staticVars.deltaTime);
				camaraFin.transform.position = car.transform.position;				
			}
		}
	}

	void OnTriggerEnter(Collider collider)
    {
		if(collider.tag == "coliderAutoTop"){
			vueltas = vueltas+1;

			// Shown count is one ahead of vueltas: after the first crossing it shows 1/3 for a
			// three-lap race. The finishing crossing leaves the last lap shown.
			if(vueltas < vueltasNecesarias) staticVars.lapMC.text = (vueltas +1)+"/"+vueltasNecesarias;
			
			Debug.Log("las vueltas necesarias!! " + vueltas);
			// The race ends when vueltas reaches vueltasNecesarias, which is after that many full
			// laps.
			if(vueltas == vueltasNecesarias){
				fin = true;
				car.ganaste = true;
				cameraEnd.camera.enabled = true;
				GameObject.Find("Camara Car").camera.enabled = false;
				// Sets a fixed speed after the finish for the end-camera run.
				car.velActual = 42.5f;
				staticVars.velocidadAuto = car.velActual;
			}
		}	
	}
	
	void OnTriggerExit(Collider collider)
	{
	}
}
