/*
 * Spins the object 500 degrees about local x each frame, a rate tied to frame rate.
 */
using UnityEngine;

public class mainCar_rotate : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
		
		
		transform.Rotate(500,0,0);
	
	}
}
