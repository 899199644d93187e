/*
 * Works out a per-frame value called Nos from two short probe rays cast from child cubes of this
 * object. Start finds the children named Cube0 and Cube1 under this object's name. Update casts
 * from each one along world -z and, on a hit, sets Nos to 1 plus a bonus chosen by this object's
 * tag and the hit distance. A running timer disables the probing after the first 10 seconds.
 */
using UnityEngine;



public class DestroyByTime : MonoBehaviour
{
    public float timer;
    GameObject Enemy;
    Ray RayToDestroy;
    RaycastHit HitPoint0;
    RaycastHit HitPoint1;
    RaycastHit HitPoint2;
    RaycastHit[] HittpointArr;
    RaycastHit[] OldHitpointArr;
    public GameObject[] RaycastCube;
    public int score;
    bool ScoreIncreBool;
    bool castRays = true;
    bool DestroyBool;
    public GameObject explosion;
    public GUIStyle HealthStyle;
    float AmountToIncrese;
    /// <summary>
    /// Nos keeps its previous value on frames where neither ray hits.
    /// </summary>
    float Nos;

    // Use this for initialization
    void Start()
    {
        HittpointArr = new RaycastHit[2];
        OldHitpointArr = new RaycastHit[2];
        // The public RaycastCube array is replaced here, so values assigned in the Inspector are
        // overwritten.
        RaycastCube = new GameObject[2];
        Enemy = GameObject.Find("Cube");

        for (int i = 0; i < 2; i++)
        {
            // A name containing '/' is looked up as a hierarchy path. A missing child leaves its
            // slot null, and that probe is skipped in Update.
            RaycastCube[i] = GameObject.Find(gameObject.name + "/Cube" + i);
        }
        HittpointArr[0] = HitPoint0;
        HittpointArr[1] = HitPoint1;
        
    }

    void Update()
    {
        // This runs before this frame's raycasts, so it prints the value from the previous frame.
        print(Nos);
        timer+= Time.deltaTime;
        // Nothing sets castRays back to true, so raycasting stops for good after 10 seconds
        // while the timer keeps cycling.
        if (timer > 10)
        {
            castRays = false;
            timer = 0;
        }
        
        if (castRays)
        {
            for (int i = 0; i < 2; i++)
            {

                if (RaycastCube[i] != null)
                {
                    // Vector3.back is a world direction here, not the object's local back. The ray
                    // is 2.1 units long, and the hit data is written into the matching array slot.
                    if (Physics.Raycast(RaycastCube[i].transform.position, Vector3.back, out HittpointArr[i], 2.1f))
                    {
                        // Nos is reset to 1 on every hit before its bonus is added, so it never
                        // accumulates across frames. When both probes hit, Cube1's result wins
                        // because it is processed second.
                        Nos = 1;
                        Debug.DrawLine(RaycastCube[i].transform.position, HittpointArr[i].point, Color.red);


                        // A hit from distance 2 to the ray's end takes the smaller bonus, and a
                        // closer one the larger. For CarVal3 that is 1+5 = 6 against 1+6 = 7.
                        if (HittpointArr[i].distance >= 2)
                        {
                            // A tag outside CarVal1 to CarVal6 leaves Nos at 1.
                            switch (gameObject.tag)
                            {
                                case "CarVal1":
                                    Nos += 1;
                                    break;
                                case "CarVal2":
                                    Nos += 2;
                                    break;
                                case "CarVal3":
                                    Nos += 5;
                                    break;
                                case "CarVal4":
                                    Nos += 6;
                                    break;
                                case "CarVal5":
                                    Nos += 7;
                                    break;
                                case "CarVal6":
                                    Nos += 8;
                                    break;

                            }

                        }
                        else
                        {
                            
                           
                            // Hits closer than 2 units add one step more. For example, CarVal1
                            // gives 1+2 = 3 here against 1+1 = 2 when far, and CarVal6 gives 1+9 =
                            // 10.
                            switch (gameObject.tag)
                            {
                                case "CarVal1":
                                    Nos += 2;
                                    break;
                                case "CarVal2":
                                    Nos += 5;
                                    break;
                                case "CarVal3":
                                    Nos += 6;
                                    break;
                                case "CarVal4":
                                    Nos +=7;
                                    break;
                                case "CarVal5":
                                    Nos += 8;
                                    break;
                                case "CarVal6":
                                    Nos += 9;
                                    break;

                            }

                        }

                    }
                }
            }
        }
       
       
        

    }
}
