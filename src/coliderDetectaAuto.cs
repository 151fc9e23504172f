using UnityEngine;

public class coliderDetectaAuto : MonoBehaviour {
	
	//1.- Izq, 2.- Mid, 3.- Der
	public int carril;
	/// <summary>
	/// Cleared while a car is inside this lane sensor; a second car leaving first sets it true
	/// early.
	/// </summary>
	public bool libre = true;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider collider){
		
		if(collider.tag == "coliderAuto"){
			libre = false;
		}
		
	}
	
	void OnTriggerExit(Collider collider){
		if(collider.tag == "coliderAuto"){
			libre = true;
		}
	}
	
}
