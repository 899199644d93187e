/*
 * Spawns endless two-part waves after startWait. Each wave places hazardCount copies of Enmy_Car1
 * at y 0.71, then hazardCount copies of Enmy_Car2 at y 0.622, all at spawnValues x and z and
 * spawnWait apart, then pauses for waveWait.
 */
using UnityEngine;
using System.Collections;

public class endSpawnig : MonoBehaviour {
	
	
	public GameObject Enmy_Car1;
	public  GameObject Enmy_Car2;
	public int hazardCount;
	public int index;
	public Vector3 spawnValues;
	public float spawnWait;
	public float startWait;
	public float waveWait;
	
	
	void Start ()
	{
		StartCoroutine (SpawnWaves());
	}
	void Update ()
	{
	}
	
	IEnumerator SpawnWaves ()
	{
		yield return new WaitForSeconds (startWait);
		while (true)
		{
			
			for (int i = 0; i < hazardCount; i++)
			{
				
				
				Vector3 spawnPosition = new Vector3 (spawnValues.x , 0.71f ,spawnValues.z);
				Quaternion spawnRotation = Quaternion.identity;
				// Counts every spawn and is never reset; with hazardCount 3 it rises by 6 per
				// wave.
				index++;
				Instantiate (Enmy_Car1, spawnPosition, spawnRotation);
				
				yield return new WaitForSeconds (spawnWait);
				
			}
			
			for (int i = 0; i < hazardCount; i++)
			{
				
				
				Vector3 spawnPosition = new Vector3 (spawnValues.x, 0.622f, spawnValues.z);
				Quaternion spawnRotation = Quaternion.identity;
				index++;
				Instantiate (Enmy_Car2, spawnPosition, spawnRotation);
				
				yield return new WaitForSeconds (spawnWait);
				
			}
			
			yield return new WaitForSeconds (waveWait);
			
		}
	}
}
