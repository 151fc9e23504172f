using UnityEngine;

/// <summary>
/// Shakes the camera rig it sits on: DoShake starts a shake of that size that dies away over
/// duracion seconds, then the rig is back exactly where it was.
/// </summary>
public class ShakeCamera : MonoBehaviour {
	
	public float duracion = 0.5f;
	public bool Shaking;
	
	private float intensidad;
	private float tiempo;
	private Vector3 posBase;		// the rig's own position, without the shake
	private Vector3 posConShake;	// where this script left it last frame
	
	public void DoShake(float intensidadShake){
		intensidad = intensidadShake;
		tiempo = 0f;
		if(!Shaking){
			posBase = transform.localPosition;
			posConShake = posBase;
			Shaking = true;
		}
	}
	
	// The shake is an offset laid on in LateUpdate, after CarControl.Update has placed the rig
	// for this frame. If nobody moved the rig since the last offset, the saved base is the true
	// position; if someone placed it anew, that new position is the base. So the offset never
	// adds up and the rig ends exactly on its base.
	void LateUpdate(){
		if(!Shaking) return;
		Vector3 actual = transform.localPosition;
		if(actual.x != posConShake.x || actual.y != posConShake.y || actual.z != posConShake.z){
			posBase = actual;
		}
		tiempo += Time.deltaTime;
		if(tiempo >= duracion){
			Shaking = false;
			transform.localPosition = posBase;
			return;
		}
		float fuerza = intensidad * (1f - tiempo / duracion);
		posConShake = posBase + new Vector3(Random.Range(-fuerza, fuerza), Random.Range(-fuerza, fuerza), 0f);
		transform.localPosition = posConShake;
	}
}
