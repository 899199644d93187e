using UnityEngine;
using System.Collections.Generic;

public class CarVal1RayCast : MonoBehaviour
{
    GameObject Enemy;
    Ray RayToDestroy;
    RaycastHit HitPoint0, HitPoint1, HitPoint2;
    RaycastHit[] HittpointArr, OldHitpointArr;
    public GameObject[] RaycastCube;
    public int score;
    bool ScoreIncreBool, DestroyBool;
    public GameObject explosion;
    public GUIStyle HealthStyle;
    float AmountToIncrese,Nos;
    //Score Value Dictionary To Differentiate each other cars total score
    private static Dictionary<string, int> ScoreByTag = new Dictionary<string, int>()
	{
	{"CarVal1", 1},	
	{"CarVal2", 2},	
	{"CarVal3", 5},
	{"CarVal4", 6},
	{"CarVal5", 7},
	{"CarVal6", 8},
	
	};
	//Score Value if Some Other Car Collides With the Enemy Car , Similar to Above
	private static Dictionary<string, int> CollisionScoreByTag = new Dictionary<string, int>()
	{
	{"CarVal1", 2},	
	{"CarVal2", 5},	
	{"CarVal3", 6},
	{"CarVal4", 7},
	{"CarVal5", 8},
	{"CarVal6", 9},
	
	};
	// Use this for initialization
	void Start ()
	{
		HittpointArr = new RaycastHit[2];
		OldHitpointArr = new RaycastHit[2];
		// Replaced with a new array, so any inspector entries give way to children named Cube0 and
		// Cube1.
		RaycastCube = new GameObject[2];
		
		Enemy = GameObject.Find ("Cube");
		

		
		for (int i = 0; i < 2; i++) 
		{
			RaycastCube [i] = GameObject.Find (name + "/Cube" + i);
		}
		
		// RaycastHit is a struct, so these slots hold default values until Raycast fills them.
		HittpointArr [0] = HitPoint0;
		HittpointArr [1] = HitPoint1;
		
		
	}
	public float timer=0;
	bool castRays=true;
	// Update is called once per frame
	void Update ()
	{
		print (Nos);
		// After 10 s castRays turns false. Nothing in this class sets it true again, so
		// raycasting stops while timer keeps cycling.
		timer += Time.deltaTime;
		if (timer > 10f) 
		{
			castRays=false;
			timer=0;
		}

		if (castRays) 
		{

		for (int i = 0; i < 2; i++) 
		{
			// Casts backward (negative z) from each cube for up to 2.1 units. A missing cube is
			// skipped.
			if (RaycastCube [i] != null && Physics.Raycast (RaycastCube [i].transform.position, Vector3.back, out HittpointArr [i], 2.1f)) 
			{
				// Reset to 1 on every hit, so Nos holds 1 plus the last increment; a CarVal3 hit
				// at 1.5 gives 7.
				Nos=1;
				Debug.DrawLine (RaycastCube [i].transform.position, HittpointArr [i].point, Color.red);
				// A hit from 2 to the ray's 2.1 end uses the first table, a closer one the second,
				// and untagged cars leave Nos at 1.
				if (HittpointArr [i].distance >= 2f) 
				{
					switch (gameObject.tag) 
					{
					case "CarVal1":
						{
							Nos = Nos + 1;
						}
						break;
					case "CarVal2":
						{
							Nos = Nos + 2;
						}
						break;
					case "CarVal3":
						{
							Nos = Nos + 5;
						}
						break;
					case "CarVal4":
						{
							Nos = Nos + 6;
						}
						break;
					case "CarVal5":
						{
							Nos = Nos + 7;
						}
						break;
					case "CarVal6":
						{
							Nos = Nos + 8;
						}
						break;
					
					}
					
				}
				else
				{
					switch (gameObject.tag) 
					{
					case "CarVal1":
						{
							Nos = Nos + 2;
						}
						break;
					case "CarVal2":
						{
							Nos = Nos + 5;
						}
						break;
					case "CarVal3":
						{
							Nos = Nos + 6;
						}
						break;
					case "CarVal4":
						{
							Nos = Nos + 7;
						}
						break;
					case "CarVal5":
						{
							Nos = Nos + 8;
						}
						break;
					case "CarVal6":
						{
							Nos = Nos + 9;
						}
						break;
					}
				}
				
			}
		}
    }
		
	}
}
