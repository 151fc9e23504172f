/*
 * Sets staticVars.sinGiro to 1 or 2, according to this collider's tipo, while it touches the
 * coliderLimiteBot trigger outside a drift or crash, and sets it to 0 on leaving.
 */
using UnityEngine;

public class coliderTrasero : MonoBehaviour {
	
	public string tipo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider collider)
	{
		if(!staticVars.enDerrape && !staticVars.enChoque ){	
			if(collider.tag == "coliderLimiteBot"){
				if(tipo == "der") {
					staticVars.sinGiro = 1;
				}else if(tipo == "izq") {
					staticVars.sinGiro = 2;
				}
			}
		}
		
	}
	
	void OnTriggerExit(Collider collider)
	{
		if(collider.tag == "coliderLimiteBot"){
			staticVars.sinGiro = 0;
		}
	}
}
