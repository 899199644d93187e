/*
 * Each frame resets the world rotation to Euler angles (50, 20, 0), overriding any other rotation.
 */
using UnityEngine;

public class WhelMv : MonoBehaviour
 {
	
	void Update ()
	{
	this.transform.eulerAngles = new Vector3(50,20,0);
	
	}
}
