/*
 * On the first Update only, shows or hides every renderer under Car1 depending on whether i equals
 * j. Both are 0 there, so the renderers are enabled.
 */
using UnityEngine;

public class rendererdisable : MonoBehaviour {

	GameObject[] carz;
	
	int i,j;
	
	bool onetime;
	
	void Start () 
	{
		onetime = true;
		
		carz =new GameObject[3];
		carz[0] = GameObject.Find("Car1");
		carz[1] = GameObject.Find("Car2");
		carz[2] = GameObject.Find("Car3");
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(onetime)
		{
			i=0;
		
		// Collects the renderers on Car1 and its active children.
		Renderer[] arr = carz[i].GetComponentsInChildren<Renderer>();
		
		if(i==j)
		{
			foreach (Renderer rend in arr)
			{
				rend.enabled = true;
			}
		}
		
		if(i!=j)
		{
			foreach(Renderer rend in arr)
				{
				rend.enabled = false;
			}
		}
	}
	
	onetime = false;
		
	}
}
