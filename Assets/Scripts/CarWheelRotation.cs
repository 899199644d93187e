using UnityEngine;

public class CarWheelRotation : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Turns 300 degrees about local x every frame, so the spin rate follows the frame rate.
		transform.Rotate (300, 0, 0);		
	}
}
