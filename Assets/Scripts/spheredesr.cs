using UnityEngine;

public class spheredesr : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {
		// Unity calls this only when one of the two colliders is a trigger.
		if(other.gameObject.tag =="Enmy_Car1")
		{
			Destroy(this.gameObject);
		}

	}

}
