/*
 * Holding G disables the AudioListener on the object named Main Camera, and holding H enables it
 * again. The camera is looked up by name on every frame a key is held.
 */
using UnityEngine;

public class disableenable : MonoBehaviour {
	
	private GameObject GameCube;
	
	void Start () {
		
		GameCube = GameObject.Find("Cube");
	}
	
	void Update () {
		
		if(Input.GetKey(KeyCode.G))
		{
			
			GameObject.Find("Main Camera").GetComponent<AudioListener>().enabled = false;
			
		}
		
		if(Input.GetKey(KeyCode.H))
		{
			
			GameObject.Find("Main Camera").GetComponent<AudioListener>().enabled = true;

			
		}
	
	}
}
