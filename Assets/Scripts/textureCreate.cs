using UnityEngine;

public class textureCreate : MonoBehaviour {
	private float colr;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		gameObject.transform.Translate(Vector3.up * Time.deltaTime*3);
		Color color = GetComponent<Renderer>().material.color;
		// Fades per frame, not per second: from full alpha, it is clear after 50 frames.
		color.a -= 0.02f;
		GetComponent<Renderer>().material.color = color;
		colr = color.a;
		if(colr<0.5)
		{
		}

	
	}
}
