/*
 * Keeps the camera at distance behind the car each frame, swung around the x axis, and aims it at
 * the car.
 */
using UnityEngine;

public class CarCamera : MonoBehaviour {
	public float distance = 5.0f;
	public float height = 2.4f;
	public float rotationDamp = 3.0f;
	public float heightDamp = 5.0f;
	public float zoomRacio = 0.5f;
	public Transform Car ;
	private Vector3 rotationVector;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update ()
	{		
		
		
		
		float wantedAngle = Car.eulerAngles.x+4;
		float wantedHeight = Car.position.y;
		float myAngle = transform.eulerAngles.x+1;
		float myHeight = transform.position.y;
		// The pitch eases toward the car's pitch plus 4 by rotationDamp times deltaTime, so at 60
		// fps it closes about 5% of the gap per frame.
		myAngle = Mathf.LerpAngle (myAngle, wantedAngle, rotationDamp * Time.deltaTime);
		myHeight = Mathf.LerpAngle (myHeight, wantedHeight, heightDamp * Time.deltaTime);
		Quaternion currentRotation = Quaternion.Euler (myAngle, 0, 0);

		
	transform.position = Car.position;
    // At pitch 0 this puts the camera 5 units behind the car along z.
    transform.position -= currentRotation * Vector3.forward * distance;
		transform.LookAt (Car);


		
					

	

	}
}
