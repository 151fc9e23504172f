using UnityEngine;

/// <summary>
/// The player's car sounds, on the car's child CarSounds.
/// </summary>
public class CarSoundManager : MonoBehaviour {
	
	public AudioSource crash;
	public AudioSource skid;
	
	public void PlayCrash(){
		crash.Play();
	}
	
	/// <summary>
	/// The skid loops until StopSkid; a skid already playing is left as it is.
	/// </summary>
	public void PlaySkid(){
		if(!skid.isPlaying){
			skid.loop = true;
			skid.Play();
		}
	}
	
	public void StopSkid(){
		skid.Stop();
	}
}
