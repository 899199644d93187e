/*
 * Gives the object a new random rotation every frame.
 */
using UnityEngine;

public class carangle : MonoBehaviour {
	
	void Update () {
		
		transform.rotation = Random.rotation;
	
	}
}
