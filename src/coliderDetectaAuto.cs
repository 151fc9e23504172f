using UnityEngine;

public class coliderDetectaAuto : MonoBehaviour {
	
	//1.- Izq, 2.- Mid, 3.- Der
	public int carril;
	/// <summary>
	/// Cleared while a car is inside this lane sensor, until the last car inside has left.
	/// </summary>
	public bool libre = true;
	private int dentro;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider collider){
		
		if(collider.tag == "coliderAuto"){
			dentro++;
			libre = false;
		}
		
	}
	
	void OnTriggerExit(Collider collider){
		if(collider.tag == "coliderAuto"){
			dentro--;
			libre = dentro == 0;
		}
	}
	
}
