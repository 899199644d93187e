using UnityEngine;

/// <summary>
/// Turns the car's speed into the enemy spawn interval and the score per second, and moves that speed
/// with touch input.
/// </summary>
public class runeeer : MonoBehaviour {
private  float tmp_speed;
	private float cspeed;
	private float cspeedcom;
		private float ScoreRateRise;
	private  float Center;         // Control Point
    private  float Maximum;        // Maximum Value
    private  float Minimum;        // Minimum Value
    private  float Center1;         // Control Point
    private  float Maximum1;        // Maximum Value
    private  float Minimum1;        // Minimum Value

	public float Speed;
	public float SpawnTim;
	public GameObject someParticleEmitter;
	public GameObject someParticleEmitter1;
	public bool paused=false;
	public static float MySpeed;
	public static float ScorePerSecond;
	public static bool BonusPointTrig;
	// Use this for initialization
	void Start () {
		cspeedcom=1;
		BonusPointTrig = false;
				// If the selected car is not 1, 2 or 3, ScoreRateRise stays 0, so ScorePerSecond holds at
				// 20 once Speed reaches 20.
				if(PlayerPrefs.GetInt("SelectdCar_Current")==3)
				{
					ScoreRateRise = 355.0f;
				}
				else if(PlayerPrefs.GetInt("SelectdCar_Current")==2)
				{
					ScoreRateRise = 330.0f;
				}
				else if(PlayerPrefs.GetInt("SelectdCar_Current")==1)
				{
					ScoreRateRise = 180.0f;
				}
				else{}

				if(PlayerPrefs.GetInt("AudioStatus")==0)
				{
				}
				else if(PlayerPrefs.GetInt("AudioStatus")==1)
				{
				}
	}
	
	// Update is called once per frame
	void Update () {


				if(CarMovement.Speed1>30)
				{
					BonusPointTrig = true;
				}else{
					BonusPointTrig = false;
				}
				// Rounds Speed1 to one decimal.
				Speed =  float.Parse(CarMovement.Speed1.ToString("F1"));  
				Center     = 35.0f;
		  		Minimum    = 20.0f;
		  		Maximum    = 60.0f;

		   if (Speed <=Center) {
		      // Speed 20 gives 1.1, speed 35 gives -0.1, and above 35 speed 50 gives 0.36.
		      SpawnTim     = (Speed - Minimum) * 1.2f / (Center - Minimum);
		      SpawnTim = 1.1f - SpawnTim;
		   }
		   else {
		     SpawnTim     = (Speed - Center) * 0.6f / (Maximum - Center);
		   }

		   			Center1     = 20.0f;
		  			Minimum1    = 0.0f;
		  			Maximum1    = 50.0f;
		   if (Speed <Center1) {
		      // Speed 10 gives 10. Speed 50 with ScoreRateRise 330 gives 30*330/30+20 = 350.
		      ScorePerSecond     = (Speed - Minimum1) * 20.0f / (Center1 - Minimum1);
		   }
		   else {
		     ScorePerSecond     = (Speed - Center1) * ScoreRateRise / (Maximum1 - Center1);
			ScorePerSecond = ScorePerSecond +20.0f;
		   }
		   
		   
		   			// Only rounded values from 0.6 to 1.5 are applied. Other values leave the
		   			// previous EnmySpawnTim in place.
		   			if(float.Parse(Mathf.Abs(SpawnTim).ToString("F1")) >= 0.6f)
			{
				if(float.Parse(Mathf.Abs(SpawnTim).ToString("F1")) <= 1.5f)
				{
					RandomSpawn.EnmySpawnTim = float.Parse(Mathf.Abs(SpawnTim).ToString("F1"));

				}
			}

		 



		if(ColliWithEnemy.GameOver==false  && CarMovement.OnStart==true)
		{ 

			if(Input.GetMouseButton(0))
			{

				SpeedIncrease();
			}
			else
			{
				SpeedDecrease();
			} 
		}
	}

	void SpeedIncrease()
	{
		// Rises by 1/1.3 per second and stops at 50.
		CarMovement.Speed1=CarMovement.Speed1+Time.deltaTime/1.3f;
		tiltcar.TiltCarSpeed = tiltcar.TiltCarSpeed+Time.deltaTime;
		if(CarMovement.Speed1>50)
		{
			CarMovement.Speed1=50;
		}
		if(tiltcar.TiltCarSpeed>50)
		{
			tiltcar.TiltCarSpeed=50;	
		}
	}
	void SpeedDecrease()
	{
		// The floor is checked before subtracting, so the speed can end a frame slightly below 20.
		if(CarMovement.Speed1>20)
		{
			CarMovement.Speed1=CarMovement.Speed1-Time.deltaTime*3;
		}
		if(tiltcar.TiltCarSpeed>20)
		{
			tiltcar.TiltCarSpeed = tiltcar.TiltCarSpeed-Time.deltaTime;	
		}
	}

	void CurrentSpeed()
	{


		CarMovement.Speed1=20;
		tiltcar.TiltCarSpeed = 20;

		}

}
