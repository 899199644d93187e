using UnityEngine;
using System.Collections;

/// <summary>
/// Spawns a random enemy car ahead of this object, then waits EnmySpawnTim, which runeeer sets from
/// the speed.
/// </summary>
public class RandomSpawn : MonoBehaviour
{
	public GameObject[] Enmy_Cars;
	public Vector3 spawnValues;
	public float startWait;
	public static float EnmySpawnTim;

	void Start ()
	{
		StartCoroutine (SpawnWaves ());
	}

	IEnumerator SpawnWaves ()
	{
		yield return new WaitForSeconds (startWait);
		while (true)
		{
			// x is random within ±spawnValues.x; z is spawnValues.z ahead of this object.
			Vector3 spawnPosition = new Vector3 (Random.Range (-spawnValues.x, spawnValues.x), spawnValues.y, transform.position.z + spawnValues.z);
			Instantiate (Enmy_Cars [Random.Range (0, Enmy_Cars.Length)], spawnPosition, Quaternion.identity);
			yield return new WaitForSeconds (EnmySpawnTim);
		}
	}
}
