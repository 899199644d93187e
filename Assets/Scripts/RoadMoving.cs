/*
 * Keeps a static counter of spawned road pieces. PlanesRegeneration places a new Road prefab a
 * fixed distance ahead in z of the road named "Road" + Num, then advances Num and records the new
 * name. Start resets the counter to Road0.
 */
using UnityEngine;


public class RoadMoving : MonoBehaviour {
	
	public static GameObject NewRoad;
	public static Vector3 C;
	public static float Pad;
	public static float distance;
	public static int Num;
	public static bool t;
	
	public static string RoadName;	
	public static GameObject MainRoad;
	
	
	
	// Use this for initialization
	void Start () {
		Num =0;
		RoadName = "Road0";
			}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// This method is static, so it works with the static Num and RoadName, shared by all
	/// instances. It requires a live object named "Road" + Num; otherwise Find returns null and
	/// .transform throws.
	/// </summary>
	public static void PlanesRegeneration(){
		
		Vector3 myPosition = GameObject.Find("Road"+Num).transform.position;
		
		// With Road0 at z = 0, the new copy goes to z = 2564.483 at height y = 1, keeping Road0's
		// x.
		NewRoad = (GameObject)Instantiate(Resources.Load("Road"),
		                              new Vector3(myPosition.x, 1, myPosition.z+2564.483F), Quaternion.identity);
		
		
		Num ++;
		// The new piece becomes Road1, and the next call spawns from it.
		NewRoad.name ="Road"+ Num ;
		
		RoadName = NewRoad.name;
		
		
	}
	
}
