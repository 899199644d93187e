/*
 * Steers the car sideways from the accelerometer's x reading and keeps it within 4 units of
 * startx. The same reading banks the car body, and sparks show on whichever side the car rests
 * against a limit. TiltCarSpeed is static, so other scripts set how fast tilting moves the car.
 */
using UnityEngine;

public class tiltcar : MonoBehaviour {

	public float startx;
	public float SusEffect;
	public float SusEffect_Y;
	public GameObject SideParticleEmitter;
	public GameObject SideParticleEmitter1;
	public  Vector3 dirtilt;
	public static float TiltCarSpeed;
	public float timms;
	GameObject CarBody;
	GameObject Car;
	float  moveHorizontal;
	float  MoveVertical;
	
	void Start()
	{
		SideParticleEmitter = GameObject.Find ("player_car/Car1/SparksForFastRace3D_R");
		SideParticleEmitter1 = GameObject.Find ("player_car/Car1/SparksForFastRace3D_L");
		CarBody = GameObject.Find ("player_car/Car1/CarBody");
		Car = GameObject.Find ("player_car/Car1/CarBody");

		TiltCarSpeed = 20;

	}
	void  Update (){


		timms = timms + Time.deltaTime;
		Vector3 pos = transform.localPosition;
		// The clamp runs before this frame's Translate, so the car can pass a limit by one frame's
		// step until the next Update.
		pos.x = Mathf.Clamp(transform.localPosition.x, startx-4, startx+4);
		transform.localPosition = pos;
			Vector3 dir = Vector3.zero;
			dir.x = Input.acceleration.x;
			var eulers = Input.acceleration.x * 2;
			CarBody.transform.eulerAngles = new Vector3 (0, eulers*SusEffect_Y, eulers*SusEffect);

			dirtilt = dir;
			// With only x set, this caps the reading at ±1, so the car moves at most TiltCarSpeed
			// units per second.
			if(dir.sqrMagnitude > 1)
				dir.Normalize();
			dir *= Time.deltaTime;
			transform.Translate(dir * TiltCarSpeed, Space.World);
			// Matches when the clamp hit the left limit.
			if(pos.x ==startx-4)
			{
				SideParticleEmitter1.GetComponent<ParticleSystem>().enableEmission = true;
			}else{
				SideParticleEmitter1.GetComponent<ParticleSystem>().enableEmission = false;
			}
			if(pos.x ==startx+4)
			{
				SideParticleEmitter.GetComponent<ParticleSystem>().enableEmission = true;
			}else{
				SideParticleEmitter.GetComponent<ParticleSystem>().enableEmission = false;
			}
		
	}
	
	void  OnGUI (){

	}
}
