/*
 * Spawns the hazard prefab in endless waves. After startWait seconds, each wave places hazardCount
 * copies at a fixed y and z, spawnWait seconds apart, then waits waveWait before the next wave.
 */
using UnityEngine;
using System.Collections;

public class Spwancode : MonoBehaviour 
{
	public GameObject hazard;
	public Vector3 spawnValues;
	public int hazardCount;
	public float spawnWait;
	public float startWait;
	public float waveWait;
	
	void Start ()
	{
		
		
		StartCoroutine (SpawnWaves());
	}
	
	IEnumerator SpawnWaves ()
	{
		yield return new WaitForSeconds (startWait);
		while (true)
		{
			for (int i = 0; i < hazardCount; i++)
			{
				// With a spawnValues.x of 6, x falls anywhere from -6 to 6.
				Vector3 spawnPosition = new Vector3 (Random.Range(-spawnValues.x,spawnValues.x),spawnValues.y,spawnValues.z);
				Quaternion spawnRotation = Quaternion.identity;
				Instantiate (hazard, spawnPosition, spawnRotation);
				
				yield return new WaitForSeconds (spawnWait);
			}
			yield return new WaitForSeconds (waveWait);
		}
	}
}
