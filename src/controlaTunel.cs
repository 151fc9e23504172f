using UnityEngine;

public class controlaTunel : MonoBehaviour {

	public Light[] luces;
	public bool encender;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only the car's bottom collider switches the lights; encender picks on or off for this
	/// trigger.
	/// </summary>
	private void OnTriggerEnter(Collider obj){
		if(obj.tag == "coliderAutoBot"){
			foreach( Light luz in luces){
				luz.enabled = encender;
			}
		}
		
	}
	
}
