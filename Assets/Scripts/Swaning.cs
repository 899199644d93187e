/*
 * Spawns the prefab at this object's position, then blocks spawning for a random whole number of
 * seconds: Spawn clears the flag and starts setSpawn, whose wait sets it again.
 */
using UnityEngine;
using System.Collections;

public class Swaning : MonoBehaviour {
	public GameObject zombiePrefab;
	public int zombiesSpawned;
	public GameObject spwan_object;
	public bool spawn;
	public int minWait, maxWait, waitTime;

	// Use this for initialization
	void Start () {
		minWait = 1;
		maxWait = 10;
		// The integer Random.Range excludes the max, so waits run from 1 to 9 seconds.
		waitTime =  Random.Range (minWait, maxWait);
		spawn = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(spawn)
			Spawn();
	}
	public void Spawn(){
		Instantiate (zombiePrefab, transform.position, transform.rotation);
		zombiesSpawned += 1;
		newWaitTime();
		spawn = false;
		StartCoroutine (setSpawn ());
	}
	public IEnumerator setSpawn(){
		if(!spawn){
			print ("setspawn");
			yield return new WaitForSeconds (waitTime);
			print ("waitted");
			spawn = true;
		}

	}
	public void newWaitTime(){
		waitTime = Random.Range (minWait, maxWait);
	}
}
