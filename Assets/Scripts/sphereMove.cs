using UnityEngine;

public class sphereMove : MonoBehaviour {
	public static float Speed;
	public static float EnmyCarSpeed;
	public float timer=0;
	
	// Update is called once per frame
	void Update () {
		// Moves a fixed 10 units per second along local -z, independent of frame rate.
		transform.Translate(Vector3.back * Time.deltaTime *10f);

	}
}
