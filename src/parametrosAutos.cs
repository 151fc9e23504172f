/*
 * Holds one car's name, ratings, unlock state and cost. seteaParametros fills them in one call,
 * and getters read them back. After that, setUnlock is the only change it offers.
 */
using UnityEngine;

public class parametrosAutos{
	private string name; 
	private int handling; 
	private int drifting; 
	private int acceleration; 
	private int topspeed; 
	private int unlock; 
	private float cost;
	private int color;
	
	public parametrosAutos() {
		
	}
	
	/// <summary>
	/// Fills every field except color.
	/// </summary>
	public void seteaParametros(string nombre, int handling, int drifting, int acceleration, int topspeed, int unlock, float cost) {
		this.name = nombre;
		this.handling = handling;
		this.drifting = drifting;
		this.acceleration = acceleration;
		this.topspeed = topspeed;
		this.unlock = unlock;
		this.cost = cost;
	}
	public string getNombre(){
		return name;
	}

	public int getHandling(){
		return handling;
	}

	public int getDrifting(){
		return drifting;
	}

	public int getAcceleration(){
		return acceleration;
	}

	public int getTopspeed(){
		return topspeed;
	}

	public int getUnlock(){
		return unlock;
	}

	public float getCost(){
		return cost;
	}
	/// <summary>
	/// Sets unlock to 1 whatever it held before, so getUnlock reads 1 afterwards.
	/// </summary>
	public void setUnlock(){
		unlock = 1;
	}

}
