/*
 * Sets up and drives a run. Awake applies the saved mute state. Start resets shared game-over and
 * score flags, then spawns the chosen car from Resources under player_car. Update ramps up speed,
 * tracks distance, hides the car when ColliWithEnemy.timessStart is set, moves this object
 * forward, and asks RoadMoving for new road near the road end.
 */
using UnityEngine;

public class CarMovement : MonoBehaviour
{
	public GameObject MyRef;

	float Dist_ForRoadCret;
	public static float carspeeds;
	public static float Speed1;

	public static bool onetime;
	public float Time1;
	public static bool OnStart;
	public static GameObject PlayerCar;
	public static float dist;
	public GameObject EventBg;
	int CarNumber;


	void Awake ()
	{

		if (PlayerPrefs.GetInt ("AudioStatus") == 1)
			EventBg.GetComponent<AudioSource> ().mute = true;
		else
			EventBg.GetComponent<AudioSource> ().mute = false;
	}
	// Use this for initialization
	void Start ()
	{



		ColliWithEnemy.timessStart = false;
		ColliWithEnemy.GameOver = false;
		OnStart = false;
		RayCastDestroy.gamescore_Temp = 0;

		CarNumber = PlayerPrefs.GetInt ("SelectdCar");
		MyRef = GameObject.Find (name + "/Block");
		Speed1 = 0;

		// SelectdCar is written by the car selection screen, so this loads the prefab named Car1,
		// Car2 or Car3.
		PlayerCar =  Instantiate (Resources.Load ("Car" + PlayerPrefs.GetInt ("SelectdCar")), GameObject.Find ("CarPos").transform.position, Quaternion.identity) as GameObject; 
	
		// The clone is always renamed Car1, whichever car was chosen, so lookups by that name find
		// it.
		PlayerCar.name = "Car1";
		
		PlayerCar.transform.parent = GameObject.Find ("player_car").transform;

		

	}
	
	// Update is called once per frame
	void Update ()
	{
	
		// The speed rises by 8 per second from 0, and after about 2.4 s it passes 19. OnStart then
		// stops the ramp, so the final speed stays between 19 and 20.
		if (Speed1 < 20 && !OnStart)
			Speed1 += (Time.deltaTime * 8);
		if (Speed1 > 19)
			OnStart = true;
		// dist is the z position of player_car divided by 500, and it stops updating once the game
		// is over.
		if (!ColliWithEnemy.GameOver)	
		dist = GameObject.Find ("player_car").transform.position.z / 500;


		if (ColliWithEnemy.timessStart) {
			Renderer[] allChildren = PlayerCar.GetComponentsInChildren<Renderer> ();
			foreach (Renderer child in allChildren) {
				child.enabled = false;
			}
		}
		
		if (textureMove.OnStart) 
		{
			transform.Translate (Vector3.forward * Time.deltaTime * Speed1);
			
			
			Dist_ForRoadCret = Vector3.Distance (GameObject.Find (RoadMoving.RoadName + "/Block").transform.position, GameObject.Find ("CarPos").transform.position);
		
			// Below 200 units from the current road block, it builds new road once. This class
			// never sets onetime back to false.
			if (Dist_ForRoadCret < 200 && !onetime) {
				RoadMoving.PlanesRegeneration ();
				onetime = true;
			}		
		}


	
	}
}
