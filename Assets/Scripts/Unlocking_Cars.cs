/*
 * Start copies saved PlayerPrefs values into static fields of ColliWithEnemy, AllVariables and
 * RayCastDestroy, and the high score picks which cars are unlocked and selected. Update clears the
 * crash flag and wipes saved data while Delete is held.
 */
using UnityEngine;

public class Unlocking_Cars : MonoBehaviour {
	
	private float High_score;
	
	private bool unlockcar;
	
	private int carvalue;
	
	private string status;
	
	public static int mydecision;
	
	private bool OneTime;
	
	void Start () {
		
		OneTime = true;
		
		mydecision = PlayerPrefs.GetInt ("My_Decision");
		
		carvalue = PlayerPrefs.GetInt ("carvalue");
		
		ColliWithEnemy.decision = mydecision;
		
		AllVariables.currentcar = carvalue;
		
		High_score = PlayerPrefs.GetFloat("High_score");
		RayCastDestroy.gamescore = High_score;
		
		
		
		// Both bounds are strict: a score of 7 selects car 2, 12 selects car 3, and exactly 5 or
		// 10 keeps the saved carvalue.
		if(High_score > 5 && High_score < 10)
		{
			AllVariables.car_two_unlock = true;
			AllVariables.car_three_unlock = false;
			AllVariables.currentcar = 2;
		}
		
		if(High_score > 10)
		{
			AllVariables.car_three_unlock = true;
			AllVariables.car_two_unlock = true;
			AllVariables.currentcar = 3;
		}
		
		
		AllVariables.car_one_unlock = true;
		
	}
	
	void Update () {
		if (ColliWithEnemy.crash == true && ColliWithEnemy.decision == 1)
		{
			{
				
				ColliWithEnemy.crash = false;
				
			}
			
		}
		
		if (Input.GetKey (KeyCode.Delete))
		{
			
			PlayerPrefs.DeleteAll();
		}
	}
}
