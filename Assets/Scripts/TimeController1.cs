/*
 * Moves this object between lanes on arrow keys, playing Right_1111 or Left_1111 on
 * CooperMove/cooper7 and ignoring input while either plays. Each move resets y and z to 0.
 */
using UnityEngine;

public class TimeController1 : MonoBehaviour {
	
	public static float timers = 0;
	
	private float DiffVal;
	
	public float startx;
	
	
	void Start()
	{
		
	}
	
	
	bool TrigForAnim;
	void Update()
	{
		
		if(TrigForAnim)
		{
			
			
			TrigForAnim=false;
			
		}
		
		
		if(Input.GetKeyDown(KeyCode.RightArrow))
		{
			
			if(transform.position.x + DiffVal<0 &&  !GameObject.Find("CooperMove/cooper7").animation.IsPlaying("Right_1111")&& !GameObject.Find("CooperMove/cooper7").animation.IsPlaying("Left_1111"))
			{
				
				GameObject.Find("CooperMove/cooper7").animation.Play("Right_1111");
				transform.position = new Vector3(transform.position.x + DiffVal, 0, 0);
				
				DiffVal=2.5f;
				TrigForAnim=true;
				
			}
		}
		
		
		if(Input.GetKeyDown(KeyCode.LeftArrow))
		{
			
			// The offset lags one press. From x 0, a left press moves 0 and sets -2.5, a second
			// left reaches -2.5, and a third fails this -2.6 bound.
			if(transform.position.x + DiffVal>-2.6f && !GameObject.Find("CooperMove/cooper7").animation.IsPlaying("Right_1111")&& !GameObject.Find("CooperMove/cooper7").animation.IsPlaying("Left_1111"))
			{
				
				GameObject.Find("CooperMove/cooper7").animation.Play("Left_1111");
				transform.position = new Vector3(transform.position.x + DiffVal, 0, 0);
				
				DiffVal=-2.5f;
				
				TrigForAnim=true;
				
			}
			
		}
		
		
	}
	
}
