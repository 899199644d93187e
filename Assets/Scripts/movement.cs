/*
 * Extends the ground every 3 seconds by cloning Plane at the next Plane{n}StartPoint and naming
 * the clone Plane{n+1}. Every 26.4 seconds it destroys the oldest Plane{n}.
 */
using UnityEngine;

public class movement : MonoBehaviour {
	float timer;
	float TimeToDelet;
	
	GameObject Inst;
	
	
	int TerrainIndex;
	int DeletIndex;
	
	public float Nos;
	
	void Start () {
		
	}
	
	void Update () {
	
		timer+=Time.deltaTime;
		TimeToDelet+=Time.deltaTime;
		
		if(timer>3)
		{
			
			
			// The first run uses Plane0StartPoint and names the clone Plane1.
			Inst = (GameObject)Instantiate(GameObject.Find("Plane"),GameObject.Find("Plane"+TerrainIndex+"StartPoint").transform.position,Quaternion.identity);
			
			TerrainIndex++;
			
			Inst.name = "Plane"+TerrainIndex;
			
			timer=0;
			
		}
		
		
		if(TimeToDelet > 26.4)
		{
			Destroy(GameObject.Find("Plane"+DeletIndex));
			
			DeletIndex++;
			
			TimeToDelet=0;
			
		}
	
	
	}
}
