/*
 * Spawns enemy cars in endless waves from one coroutine started in Start. Each wave releases
 * hazardCount of each of the three prefabs in a fixed order: Enmy_Car1, then Enmy_Car2, then
 * Enmy_Car3. Cars come spawnWait seconds apart, and each wave is followed by a pause of waveWait.
 */
using UnityEngine;
using System.Collections;

public class Enmy_CarSpawn5 : MonoBehaviour {

    public GameObject Enmy_Car1;
    public GameObject Enmy_Car2;
    public GameObject Enmy_Car3;
	/// <summary>
	/// This is the number of cars per prefab, so one wave holds three times this many.
	/// </summary>
	public int hazardCount;
	public Vector3 spawnValues;
	public float spawnWait;
	public float startWait;
	public float waveWait;

	void Start ()
	{
		StartCoroutine (SpawnWaves ());
    }
	
	void Update ()
	{

    }
	
	IEnumerator SpawnWaves ()
	{
		// This delay happens only once, before the first wave.
		yield return new WaitForSeconds (startWait);
		while (true)
		{
			for (int i = 0; i < hazardCount; i++)
			{
                // Each prefab has its own fixed height, and spawnValues.y is never read. Every car
                // appears at the same x and z.
                Vector3 spawnPosition = new Vector3(spawnValues.x, 0.710f, spawnValues.z);
                Quaternion spawnRotation = Quaternion.identity;
                Instantiate(Enmy_Car1, spawnPosition, spawnRotation);
                yield return new WaitForSeconds(spawnWait);
			}
            for (int i = 0; i < hazardCount; i++)
            {
                Vector3 spawnPosition = new Vector3(spawnValues.x, 0.622f, spawnValues.z);
                Quaternion spawnRotation = Quaternion.identity;
                Instantiate(Enmy_Car2, spawnPosition, spawnRotation);
                yield return new WaitForSeconds(spawnWait);
            }
            for (int i = 0; i < hazardCount; i++)
            {
                Vector3 spawnPosition = new Vector3(spawnValues.x, 1.240f, spawnValues.z);
                Quaternion spawnRotation = Quaternion.identity;
                Instantiate(Enmy_Car3, spawnPosition, spawnRotation);
                yield return new WaitForSeconds(spawnWait);
            }
            // For example, with hazardCount 3, spawnWait 0.5 and waveWait 2, a wave spawns 9 cars
            // over 4.5 seconds, and a new wave begins every 6.5 seconds.
            yield return new WaitForSeconds(waveWait);
		}
	}
}
