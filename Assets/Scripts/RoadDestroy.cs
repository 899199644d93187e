/*
 * Destroys the object this is attached to once its Block child lies more than 50 units behind the
 * Main Camera along z.
 */
using UnityEngine;

public class RoadDestroy : MonoBehaviour {

	

	private float distance;
	private int Num;
	public GameObject MyRef;
	private bool t;

	// Use this for initialization
	void Start () {
		MyRef = GameObject.Find (this.gameObject.name + "/Block");
		// Each road piece clears the static CarMovement.onetime flag when it starts.
		CarMovement.onetime = false;

	}

	// Update is called once per frame
	void Update () {
		// If no Main Camera is found, distance keeps its previous value, which starts at 0, so the
		// object is not destroyed.
		if (GameObject.Find ("Main Camera") != null) {
						distance = MyRef.transform.position.z - GameObject.Find ("Main Camera").transform.position.z;
				}
		
		if (distance < -50) {
						Destroy (this.gameObject); 
				}

		} }
