/*
 * Editor helper that runs from gizmo drawing. Ticking createObjects clones prefabs onto every
 * child of positionsParent and parents the clones under one container object. The flag clears
 * itself, so each tick makes one batch, and the previous batch is destroyed first.
 */
using UnityEngine;

public class addObjects : MonoBehaviour {
	
	public bool createObjects;
	public bool clonePosition = true;
	public bool cloneRotation = true;
	public GameObject positionsParent;
	public GameObject[] objectsToClone;
	public bool cloneRandom;
	
	private GameObject[] currentObjects;
	private GameObject objectsContainer;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnDrawGizmos (){
		
		if (objectsToClone != null && objectsToClone.Length > 0 && positionsParent != null && createObjects){
			
			// Clearing the flag first stops repeated gizmo redraws from spawning more batches.
			createObjects = false;
			
			if (currentObjects != null){
				for (int i = 0; i < currentObjects.Length; ++i){
					DestroyImmediate (currentObjects[i]);	
				}
			}
			
			currentObjects = new GameObject[positionsParent.transform.childCount];
			
			// The container is created once and then reused for later batches.
			if (objectsContainer == null){
				objectsContainer = new GameObject();
				objectsContainer.name = "objectsAdded";	
			}
			
			var counter = -1;
			
			for (int i = 0; i < positionsParent.transform.childCount; ++i){
			
				
				counter ++;
				// Wraps the index.
				if (counter >= objectsToClone.Length){
					counter = 0;
				}
				
				var id = counter;
				
				if (cloneRandom){
					// When random is set, the cycled index is replaced by a random prefab.
					id = Random.Range(0,objectsToClone.Length);
				}
				
				currentObjects[i] = Instantiate(objectsToClone[id]) as GameObject;

				if (clonePosition){
					currentObjects[i].transform.position = positionsParent.transform.GetChild(i).transform.position;	
				}
				
				if (cloneRotation){
					currentObjects[i].transform.rotation = positionsParent.transform.GetChild(i).transform.rotation;	
				}
				
				currentObjects[i].transform.parent = objectsContainer.transform;
			}
		}
	}
	

}
