using UnityEngine;

public class ScoreIncrement : MonoBehaviour {
	
	
	
	/// <summary>
	/// The field is static, so the total is shared and this class never resets it.
	/// </summary>
	public static float distanceTravelled = 0;
	public static Vector3 lastPosition;
	
	// Use this for initialization
	void Start () {
		
		lastPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Score grows by elapsed seconds, not by movement. lastPosition is only recorded.
		distanceTravelled =  distanceTravelled+ Time.deltaTime;
		lastPosition = transform.position;
		
	}
}
