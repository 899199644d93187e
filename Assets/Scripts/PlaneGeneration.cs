/*
 * Each press of A spawns a Plane_Terrain prefab at the StartPoint_Test child of the most recently
 * numbered terrain, then names the new copy with the next index. The next press therefore chains
 * from the copy just spawned. Zincre is read from that start point and lowered by one every frame.
 */
using UnityEngine;

public class PlaneGeneration : MonoBehaviour {
	
	private GameObject Plane_Terrain;
	private float Zincre;
	private int TerrainIndex;
	private GameObject Inst;
	
	// Use this for initialization
	void Start () {
			Plane_Terrain = GameObject.Find ("Plane_Terrain0");
			Zincre = GameObject.Find ("StartPoint_Test").transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKeyDown (KeyCode.A)) {
			// On the first press this looks up "Plane_Terrain0/StartPoint_Test". If that path is
			// not found, Find returns null and reading .transform throws.
			Zincre = GameObject.Find ("Plane_Terrain"+TerrainIndex+"/StartPoint_Test").transform.position.z;

			Inst = (GameObject)Instantiate (Resources.Load ("Plane_Terrain"), 
			                       GameObject.Find ("Plane_Terrain"+TerrainIndex+"/StartPoint_Test").transform.position, Quaternion.identity);


			// The index is incremented before naming, so the first spawned copy is Plane_Terrain1,
			// and the next press reads its start point.
			TerrainIndex ++;
			Inst.name ="Plane_Terrain"+ TerrainIndex;
		}

		Zincre --;
	}
}
