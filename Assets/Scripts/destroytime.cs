using UnityEngine;

public class destroytime : MonoBehaviour {

	public float dist;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () 
	{
		dist = GameObject.Find("destroyCube").transform.position.z - this.transform.position.z;

		// Destroys this object once its z is below destroyCube's z plus 10.
		if(dist>-10)
		{
			Destroy(this.gameObject);
			
		}
		
		
	}
}
