using UnityEngine;

/// <summary>
/// Keeps the score of the run. While the car runs, points gather at runeeer.ScorePerSecond in
/// gamescore_Temp, which gamescore then follows.
/// </summary>
public class RayCastDestroy : MonoBehaviour
{
	public static float gamescore, gamescore_Temp;

	void Update ()
	{
		if (CarMovement.OnStart && !ColliWithEnemy.GameOver)
			gamescore_Temp += runeeer.ScorePerSecond * Time.deltaTime;
		gamescore = gamescore_Temp;
	}
}
