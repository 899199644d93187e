using UnityEngine;

public class enmyDestry : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Removes any Enmy_Car1 that enters this trigger. Objects with other tags pass through.
	/// </summary>
	void OnTriggerEnter (Collider other) 
	{
		
		if(other.gameObject.tag == "Enmy_Car1")
		{
		Destroy(other.gameObject);
		}
	
	}
	
	
}
