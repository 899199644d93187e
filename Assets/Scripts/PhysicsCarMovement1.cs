/*
 * Drives a rigidbody from the W, S, A and D keys: Update stores each key's state in a flag every
 * frame, and FixedUpdate reads those flags to push the body forward or back and to turn it left or
 * right.
 */
using UnityEngine;

public class PhysicsCarMovement1 : MonoBehaviour {
	
	public float tForce = 100, mForce = 300, drag = 1.5f;
	public bool forward, backward, right, left;
	public Vector3 r_angleVelocity = new Vector3(0, 10, 0), l_angleVelocity = new Vector3(0, -10, 0);
	public Vector3 forwardVector, rightVector, leftVector, forwardLeft, forwardRight;
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey("w"))
			forward = true;
		else
			forward = false;
		
		if(Input.GetKey("s"))
			backward = true;
		else
			backward = false;
		
		if(Input.GetKey("d"))
			right = true;
		else
			right = false;
		
		if(Input.GetKey("a"))
			left = true;
		else
			left = false;
	    
	}
	void FixedUpdate(){
		bool enabled = true;
		// With a 0.02 s physics step, this turns the body 0.2 degrees per step about the y axis.
		Quaternion deltaRotation = Quaternion.Euler(r_angleVelocity * Time.deltaTime);
		Quaternion deltaRotationL = Quaternion.Euler (l_angleVelocity * Time.deltaTime);
		forwardVector = Vector3.forward * mForce;
		// Normalizing leaves these at unit length, so tForce has no effect, and the diagonals
		// point nearly straight ahead because mForce dominates the sum.
		rightVector = (Vector3.right * tForce).normalized;
		leftVector = (Vector3.left * tForce).normalized;
		forwardLeft = (forwardVector + leftVector).normalized;
		forwardRight = (forwardVector + rightVector).normalized;
		// Drag is assigned only while not accelerating and is never reset here.
		if(forward == enabled)
			rigidbody.AddRelativeForce(forwardVector, ForceMode.Force);
		else
			rigidbody.drag = drag;
		
		if(backward == enabled)
			rigidbody.AddRelativeForce((Vector3.back * mForce), ForceMode.Force);
		
		if(right == enabled){
			rigidbody.MoveRotation(rigidbody.rotation * deltaRotation);
			rigidbody.AddForce((forwardRight), ForceMode.Acceleration);
		}
		if(left == enabled){
			rigidbody.MoveRotation(rigidbody.rotation * deltaRotationL);
			rigidbody.AddForce((forwardLeft), ForceMode.Acceleration);
		}
	}
}
