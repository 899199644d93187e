/*
 * Spawns coinGroup copies without end after startWait. Each wave places hazardCount groups at a
 * random x within ±spawnValues.x, spaced spawnWait apart.
 */
using UnityEngine;
using System.Collections;

public class CoinGroupSpawn : MonoBehaviour 
{
	public GameObject coinGroup;
	public int hazardCount;
	public Vector3 spawnValues;
	public float spawnWait;
	public float startWait;
	public float waveWait;
	
	void Start ()
	{
		StartCoroutine (SpawnWaves ());
	}
	
	IEnumerator SpawnWaves()
	{
		
		yield return new WaitForSeconds (startWait);
		
		while(true)
		{
			for (int i =0; i< hazardCount; i++)
			{
				Vector3 spawnPosition = new Vector3 (Random.Range(-spawnValues.x,spawnValues.x),spawnValues.y,spawnValues.z);
				Quaternion spawnRotation = Quaternion.identity; 
				Instantiate (coinGroup, spawnPosition, spawnRotation);
				
				yield return new WaitForSeconds (spawnWait);
			}
			
			// With a hazardCount of zero or less, the for loop never yields. This yield waits one
			// frame so the endless loop does not freeze the game.
			if (hazardCount <= 0)
				yield return null;
			 
		}
		
		
	}

}
