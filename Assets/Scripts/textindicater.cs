/*
 * Cycles the renderer's texture through frames on a slowed clock and destroys the object once the
 * frame index passes 1.6.
 */
using UnityEngine;

public class textindicater : MonoBehaviour {
	public Texture2D[] frames;
	public float framesPerSecond = 0.2f;

	public float time =0;
	float index;
	public static bool OnStart=false;
	public float onstarlate = 0;
	public float textTime= 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		onstarlate = onstarlate +1;
		
		
		// Dividing by 100 slows the clock, so at the default 0.2 the index reaches 1.6 after 800
		// seconds.
		time += Time.deltaTime/100;
		
		
		index = time * framesPerSecond;
		
		index = index % frames.Length;
		
		GetComponent<Renderer>().material.mainTexture = frames[(int)index];
		if(index>1.6)
		{
			Destroy(this.gameObject);		
		}

			
	}
}
