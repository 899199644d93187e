using UnityEngine;

/// <summary>
/// Keys A and B hide and show whichever object is named Car1.
/// </summary>
public class Activate : MonoBehaviour {
	
	// The Car1 that A hid. Find sees active objects only, so B shows it through this.
	GameObject hiddenCar;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown (KeyCode.A))
			(hiddenCar = GameObject.Find ("Car1")).SetActive (false);
		
		if (Input.GetKeyDown (KeyCode.B))
			(hiddenCar ?? GameObject.Find ("Car1")).SetActive (true);		


	}
}
