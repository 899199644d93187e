/*
 * Spawns enemy cars forever from a coroutine started in Start. After startWait, each wave spawns
 * hazardCount copies of Enmy_Car1, then of Enmy_Car2, then of Enmy_Car3, spaced spawnWait apart,
 * and then pauses waveWait. Every car appears at spawnValues' x and z with a fixed height per
 * model.
 */
using UnityEngine;
using System.Collections;

public class AllCoinSpawning : MonoBehaviour
{
	public GameObject Enmy_Car1;
	public GameObject Enmy_Car2;
	public GameObject Enmy_Car3;
	public int hazardCount;
	public Vector3 spawnValues;
	public float spawnWait;
	public float startWait;
	public float waveWait;
	/// <summary>
	/// Counts every car spawned so far. With hazardCount 3, each wave adds 9.
	/// </summary>
	public int index;

	void Start ()
	{
	
		StartCoroutine (SpawnWaves ());
	
	}
	void Update()
	{
	



	}
	
	IEnumerator SpawnWaves()
	{

		yield return new WaitForSeconds (startWait);

	

			// The loop never ends. It only gives up control at its yields, so the waits are what
			// let frames run.
			while(true)
			{
                for (int i = 0; i < hazardCount; i++)
                {
                    // Only the height differs between the three groups, 0.6223, 0.71 and 1.24, so
                    // all cars share one spawn point on the road.
                    Vector3 spawnPosition = new Vector3(spawnValues.x, 0.6223f, spawnValues.z);
                    Quaternion spawnRotation = Quaternion.identity;
                    index++;
                    Instantiate(Enmy_Car1, spawnPosition, spawnRotation);

                    yield return new WaitForSeconds(spawnWait);
                }
				

                for (int i = 0; i < hazardCount; i++)
                {
                    Vector3 spawnPosition = new Vector3(spawnValues.x, 0.71f, spawnValues.z);
                    Quaternion spawnRotation = Quaternion.identity;
                    index++;
                    Instantiate(Enmy_Car2, spawnPosition, spawnRotation);

                    yield return new WaitForSeconds(spawnWait);
                }


                for (int i = 0; i < hazardCount; i++)
                {
                    Vector3 spawnPosition = new Vector3(spawnValues.x, 1.24f, spawnValues.z);
                    Quaternion spawnRotation = Quaternion.identity;
                    index++;
                    Instantiate(Enmy_Car3, spawnPosition, spawnRotation);

                    yield return new WaitForSeconds(spawnWait);
                }
                yield return new WaitForSeconds(waveWait);
			
				
			}

		

		
	}

	
	
}
