using UnityEngine;

/// <summary>
/// Keys A and B hide and show whichever object is named Car1.
/// </summary>
public class Activate : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown (KeyCode.A))
			GameObject.Find ("Car1").SetActive (false);
		
		if (Input.GetKeyDown (KeyCode.B))
			GameObject.Find ("Car1").SetActive (true);		


	}
}
