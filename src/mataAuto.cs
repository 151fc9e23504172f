/*
 * Counts overtakes of one rival. When the player's top collider crosses this trigger, the race
 * position moves down by one; crossing again moves it back up. Only the first pass adds to the
 * score.
 */
using UnityEngine;

public class mataAuto : MonoBehaviour {
	
	public GameObject auto;
	private siguePath control;
	private AudioSource[] pass;
	
	
	/// <summary>
	/// pasado flips on each crossing, while puntuado stays set once the pass has scored.
	/// </summary>
	private bool pasado;
	private bool puntuado;

	// Use this for initialization
	void Start () {
		control = auto.GetComponent<siguePath>();
		
		pass = new AudioSource[2];
		pass[0] = GameObject.Find("pass1").GetComponent<AudioSource>();
		pass[1] = GameObject.Find("pass2").GetComponent<AudioSource>();
		
		Debug.Log("Q WEAAA "+pass[0]);
		
	}
	
	void OnTriggerEnter(Collider collider)
    {
		if(collider.tag == "coliderAutoTop"){
			
			if(!pasado){
				pasado = true;
				if(!puntuado) staticVars.score += staticVars.pasarAutoRival;
				puntuado = true;
				// Random.Range with ints gives 0 or 1, which picks one of the two sounds.
				pass[ (int) Mathf.Floor(Random.Range(0, 2)) ].Play();	
				
				string scoreString = staticVars.configScore(staticVars.score.ToString());
				staticVars.scoreMC.text = scoreString;
				
				// The pass clips form a ring of five, so the index wraps from 4 back to 0.
				staticVars.passMC[staticVars.indexPassMC].gotoAndPlay("ini");
				staticVars.passMCBool[staticVars.indexPassMC] = false;
				staticVars.indexPassMC ++;
				if(staticVars.indexPassMC>4)
					staticVars.indexPassMC = 0;
				
				staticVars.posCar--;
				// Positions above 3 get "th"; a position of 0 or below leaves the text unchanged.
				if(staticVars.posCar>3){	
					staticVars.positionMC.text =  staticVars.posCar+"th";				
				}else if(staticVars.posCar==3){
					staticVars.positionMC.text =  staticVars.posCar+"rd";			
				}else if(staticVars.posCar==2){
					staticVars.positionMC.text =  staticVars.posCar+"nd";
				}else if(staticVars.posCar==1){
					staticVars.positionMC.text =  staticVars.posCar+"st";
				}
				
				Debug.Log("voy en la pos "+staticVars.posCar );
			}else{
				Debug.Log("Q MIERDA PASA PO!!!");
				// A second crossing means the rival got back ahead, so the position rises and the
				// score is left alone.
				pasado = false;
				staticVars.posCar++;
				if(staticVars.posCar>3){	
					staticVars.positionMC.text =  staticVars.posCar+"th";				
				}else if(staticVars.posCar==3){
					staticVars.positionMC.text =  staticVars.posCar+"rd";			
				}else if(staticVars.posCar==2){
					staticVars.positionMC.text =  staticVars.posCar+"nd";
				}else if(staticVars.posCar==1){
					staticVars.positionMC.text =  staticVars.posCar+"st";
				}
				
			}
			
		}
	}
}
