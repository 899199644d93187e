/*
 * Holds static values shared across scenes, and keeps the My_All_Variables object alive through
 * scene loads.
 */
using UnityEngine;

public class AllVariables : MonoBehaviour 
{
    public static GameObject mycar,disabledcar ;
    public static bool car_one_unlock = true;
    public static bool car_two_unlock, car_three_unlock;
    float gameplayscore;
    public static int currentcar;
    GameObject Creation;

    bool Onetime;

	void Start () 
	{
        DontDestroyOnLoad(GameObject.Find("My_All_Variables"));
        Onetime = true;
        // This caches the player car that CarMovement creates and renames Car1.
        mycar = GameObject.Find("player_car/Car1");
         car_one_unlock = true;

    }
    
    void Update()
    {

    }
}
