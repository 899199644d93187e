using UnityEngine;

public class col : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter (Collider other) 
	{
		if(other.gameObject.tag == "Coin0")
		{
			Destroy(other.gameObject);
		}
		
		// Touching an Enmy_Car1 destroys this object, not the other one.
		if(other.gameObject.tag == "Enmy_Car1")
		{
			Destroy(this.gameObject);
		}
		
	}
}
