/*
 * Update adds elapsed seconds to timers and one per frame to timerss. OnGUI draws a restart button
 * and a lane-change control. An arrow key, or a click on an invisible half-screen button, plays a
 * turn animation on player_car and shifts it sideways, but only when neither turn animation is
 * playing.
 */
using UnityEngine;

public class TimeController : MonoBehaviour {
	
	/// <summary>
	/// Static, so it is shared by every instance and keeps counting across scene reloads.
	/// </summary>
	public static float timers = 0;
	
	
	public int Level;
	
	public  int tmp;
	
	
	void Start()
	{
		
	}
	
	
	void Update()
	{
		timers += Time.deltaTime;
		timerss = timerss + 1;
		
	}
	public int timerss;
	
	
	private float DiffVal;
	
	private bool TrigForAnim;
	
	public float startx;
	void OnGUI()
	{
		
		
		GUI.backgroundColor = Color.green;
		if(GUI.Button(new Rect(10,10,70,50),"ReStart"))
		{
			
			Application.LoadLevel("One_Way_Crack8");
			
		}
		
		
		if(Input.GetKeyDown(KeyCode.LeftArrow) || GUI.Button(new Rect(10,10,Screen.width/2,Screen.height - 50),string.Empty,GUIStyle.none))
		{
			if(transform.localPosition.x + DiffVal<5 && !GameObject.Find("player_car").animation.IsPlaying("Right_11111")&& !GameObject.Find("player_car").animation.IsPlaying("Left_11111"))
			{
				
				GameObject.Find("player_car").animation.Play("Left_11111");
				
				// Moves by the offset set on the previous press. From 0, the first left press
				// moves 0, later left presses move -3.2, and a right press after a left still
				// moves -3.2 before setting 3.2.
				GameObject.Find("player_car").transform.localPosition = new Vector3(GameObject.Find("player_car").transform.localPosition.x + DiffVal, 1.11f, 0);
				DiffVal=-3.2f;
				
				TrigForAnim=true;
				
			}
			
			
		}
		
		
		if(Input.GetKeyDown(KeyCode.RightArrow) || GUI.Button(new Rect(Screen.width/2+50,10,Screen.width/2,Screen.height - 50),string.Empty,GUIStyle.none))
		{
			if(transform.localPosition.x + DiffVal<20 && !GameObject.Find("player_car").animation.IsPlaying("Right_11111")&& !GameObject.Find("player_car").animation.IsPlaying("Left_11111"))
			{
				
				GameObject.Find("player_car").animation.Play("Right_11111");
				GameObject.Find("player_car").transform.localPosition = new Vector3(GameObject.Find("player_car").transform.localPosition.x + DiffVal, 1.11f, 0);
				DiffVal=3.2f;
				
				TrigForAnim=true;
			}
			
		}
		
	}
	
	
}
