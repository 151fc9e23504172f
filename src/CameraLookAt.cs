/*
 * Each frame after the updates, turns this object a fraction of the way toward target, scaled by
 * deltaTime and factorRotacion.
 */
using UnityEngine;

public class CameraLookAt : MonoBehaviour
{
	
	public Transform target;
	
	public float factorRotacion=6f;
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void LateUpdate ()
	{
		
		Vector3 direccion = (target.position );
		
		Quaternion rotacion = Quaternion.LookRotation (direccion - transform.position);
		transform.rotation = Quaternion.Slerp (transform.rotation, rotacion, Time.deltaTime * (factorRotacion));
	}
}
