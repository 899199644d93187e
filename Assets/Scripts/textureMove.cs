/*
 * Cycles the renderer's texture through frames and sets the shared static OnStart after ten Update
 * calls. It destroys the object once the index passes 3.8.
 */
using UnityEngine;

public class textureMove : MonoBehaviour {

	public Texture2D[] frames;
	public float framesPerSecond = 10.0f;
	
	public float time =0;
	float index;
	public static bool OnStart=false;
	public float onstarlate = 0;

	
	
	void Start()
	{
		OnStart = false;
		time = 0;
		index =0;
		
	}
	
	void  Update(){
		
		onstarlate = onstarlate +1;
		if(onstarlate>=10)
		{
			OnStart = true;
		}

	  time += Time.deltaTime;


		index = time * framesPerSecond;
		
		// The index stays below frames.Length, so destruction needs at least four frames.
		index = index % frames.Length;
		
		GetComponent<Renderer>().material.mainTexture = frames[(int)index];

		if(index >3.8)
		{
			
			Destroy(this.gameObject);
			index =0;
			
		}
		
		
	}
}
