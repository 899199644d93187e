/*
 * Turns the object -200 degrees about local x each frame, so spin speed follows frame rate.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
		
		
		transform.Rotate(-200,0,0);
	
	}
}
