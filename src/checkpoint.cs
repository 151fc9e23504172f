/*
 * When a collider tagged "coliderAutoTop" enters this trigger, it asks the UniSwfControl on
 * "camara2D" to add time and sets staticVars.noMasAutos.
 */
using UnityEngine;

public class checkpoint : MonoBehaviour {
	private UniSwfControl swfControl;
	// Use this for initialization
	void Start () {
		swfControl=GameObject.Find ("camara2D").GetComponent<UniSwfControl>();
	}
	
	void OnTriggerEnter(Collider collider){
		
		if(collider.tag=="coliderAutoTop"){
			swfControl.sumaTiempo();
			staticVars.noMasAutos=true;
			Debug.Log ("AQUI TAMO BIEN!");
		}
	}
}
