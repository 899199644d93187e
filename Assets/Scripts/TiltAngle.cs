/*
 * Exposes Smooth and tiltAngle as inspector values; its Update body is empty.
 */
using UnityEngine;

public class TiltAngle : MonoBehaviour {
	
	
	public float Smooth = 2F;
	
	public float tiltAngle = 30.0F;
	
	
	
	void Update()
	{
		
	}
}
