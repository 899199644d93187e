/*
 * Spawns enemy cars in three lanes at z 200 forever, after a 100-second start delay. Positions and
 * delays are literals in SpawnWaves, and hazardCount sets how many of each car one cycle spawns.
 */
using UnityEngine;
using System.Collections;

public class instantiate : MonoBehaviour {
	
	
	public GameObject Enmy_Car1;
	public GameObject Enmy_Car2;
	public GameObject Enmy_Car3;
	public int hazardCount;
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
	yield return new WaitForSeconds (100);
	
	// Only logs startWait; the wait above is fixed at 100 seconds.
	print(startWait);
		while (true)
		{
			// With hazardCount 2, one cycle spawns 6 cars over 2×1 + 2×2 + 2×1.5 + 1.3 = 10.3
			// seconds.
			for (int i = 0; i < hazardCount; i++)
			{
	
				Vector3 spawnPosition = new Vector3 (-3,0.86f,200);
				Quaternion spawnRotation = Quaternion.identity;
				
				Instantiate (Enmy_Car1, spawnPosition, spawnRotation);
				yield return new WaitForSeconds (1);
			}
			
			for (int i = 0; i < hazardCount; i++)
			{
				
				
				Vector3 spawnPosition = new Vector3 (0.1f,0.80f,200);
				Quaternion spawnRotation = Quaternion.identity;
		
				Instantiate (Enmy_Car2, spawnPosition, spawnRotation);
				yield return new WaitForSeconds (2);
	
			}
			
			for (int i = 0; i < hazardCount; i++)
			{
				
				
				Vector3 spawnPosition = new Vector3 (3,1.25f,200);
				Quaternion spawnRotation = Quaternion.identity;
	
				Instantiate (Enmy_Car3, spawnPosition, spawnRotation);
				yield return new WaitForSeconds (1.5f);
	
			}
			
			yield return new WaitForSeconds (1.3f);
			
		}
	}
	
}
