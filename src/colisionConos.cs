using UnityEngine;

public class colisionConos : MonoBehaviour {

	/// <summary>
	/// The cone's own transform, which colliders push with explosion force.
	/// </summary>
	public Transform cono;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void LateUpdate(){
	}
}
