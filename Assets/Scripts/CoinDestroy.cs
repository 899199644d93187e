using UnityEngine;

public class CoinDestroy : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	    
	}
	
	void OnTriggerEnter(Collider other)
	{
		// Destroys only objects tagged Coin0 that enter this trigger.
		if(other.gameObject.tag=="Coin0")
		
		Destroy (other.gameObject);
		
	}
}
