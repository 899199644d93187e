/*
 * Plays the four scenes end to end: Program.Start opens the menu, and command strings sent through
 * Do drive it, such as clicks at screen fractions, waits, keys, tilt, mouse hold, messages, find
 * and screen. The text they return, and Printed, show what was drawn, found, played or logged.
 * Race skips the menu by saving the chosen car and loading the race scene directly, and
 * UntilGameOver runs frames until the crash flag is set. Saved values live in PlayerPrefs.txt,
 * which the base constructor empties, so within one test, state passes between runs only through
 * that file and static fields.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// What the four scenes do, started as the start program starts them and driven through its
/// commands.
/// </summary>
public class SceneTests : EngineTest
{
	/// <summary>
	/// The race with car n, as car selection leaves it; unless it may crash, the car's collider is
	/// off so that no enemy ends the run.
	/// </summary>
	void Race (int car, bool crashes = false)
	{
		Program.Start ();
		PlayerPrefs.SetInt ("SelectdCar", car);
		PlayerPrefs.SetInt ("SelectdCar_Current", car);
		Engine.LoadLevel ("One_Way_Crack8");
		// One frame builds the race scene so that the car's collider can be found.
		Do ("wait 0.02");
		// Off unless crashes is set, so enemies cannot end a run that is testing something else.
		GameObject.Find ("player_car/Car1/Cube").GetComponent<Collider> ().enabled = crashes;
	}

	static void UntilGameOver ()
	{
		// The 60 s bound stops a run that never crashes from looping forever; the later assertions
		// then fail instead.
		while (!ColliWithEnemy.GameOver && Time.time < 60)
			Engine.Frame ();
	}

	/// <summary>
	/// Goes from the menu through car selection and loading into the race, where the ReStart button
	/// appears. Alpha0 leads to the crash, which saves CarStatus 2.
	/// </summary>
	[Fact]
	public void TheWholeWayFromTheMenuToACrashThatUnlocksCar2 ()
	{
		Program.Start ();
		Assert.Contains ("Play_Button", Do ("screen"));
		Assert.Contains ("Select_Button", Do ("click 0.7 0.3", "wait 0.02", "screen"));
		Assert.Contains ("scene LoadingScreen", Do ("click 0.5 0.9", "click 0.8 0.9", "screen"));
		Assert.Contains ("\"ReStart\"", Do ("wait 3", "screen"));
		Do ("key Alpha0");
		UntilGameOver ();
		Assert.Contains ("[audio] EventBG plays 06_Crash_Sound", Printed ());
		Assert.Contains ("renderers off", Do ("find player_car/Car1"));
		Assert.Contains ("GameOverPanel: at (0.0, 0.0, 0.0)", Do ("wait 1.5", "find GameOverPanel"));
		Assert.Equal (2, PlayerPrefs.GetInt ("CarStatus"));

		// Reset clears the scene but PlayerPrefs is not emptied, so the CarStatus saved by the
		// crash carries into the second run and car 2 shows without its lock.
		Engine.Reset (0);
		Program.Start ();
		string next = Do ("click 0.7 0.3", "click 0.83 0.5", "wait 0.04", "screen");
		Assert.Equal (new[] { false, true, false }, Shown ());
		Assert.DoesNotContain ("Lock_Lines3", next);
		Assert.Contains ("Select_Button", next);
	}

	/// <summary>
	/// Escape opens the exit popup; the click at 0.55, 0.6 closes it and stays on the menu, while
	/// the click at 0.43, 0.6 quits.
	/// </summary>
	[Fact]
	public void MenuPlayOpensCarSelectionAndEscapeAsksBeforeQuitting ()
	{
		Program.Start ();
		Assert.Contains ("Exit_PopUp", Do ("key Escape", "screen"));
		Do ("click 0.55 0.6");
		Assert.Equal ("MenuScreen", Engine.SceneName);
		Assert.DoesNotContain ("Exit_PopUp", Do ("wait 0.02", "screen"));
		Do ("key Escape", "click 0.43 0.6");
		Assert.True (Engine.Quitting);

		Engine.Reset (0);
		Program.Start ();
		Do ("click 0.7 0.3");
		Assert.Equal ("CarSelectionScreen", Engine.SceneName);
	}

	/// <summary>
	/// Car 2 shows its lock and a price of 25000, and car 3 shows 50000. With CarStatus 3 the lock
	/// goes, yet the select click only plays the button sound until 0.5, 0.9 is clicked first;
	/// after that it opens loading with car 3 saved.
	/// </summary>
	[Fact]
	public void CarSelectionShowsOneCarWithItsLockAndPlaysOnlyAfterSelect ()
	{
		Program.Start ();
		Do ("click 0.7 0.3", "wait 0.04");
		Assert.Equal (new[] { true, false, false }, Shown ());
		string car2 = Do ("click 0.83 0.5", "wait 0.04", "screen");
		Assert.Equal (new[] { false, true, false }, Shown ());
		Assert.Contains ("Lock_Lines3", car2);
		Assert.Contains (" 25000", car2);
		Assert.DoesNotContain ("Select_Button", car2);
		Assert.Contains (" 50000", Do ("click 0.83 0.5", "wait 0.04", "screen"));
		PlayerPrefs.SetInt ("CarStatus", 3);
		Assert.DoesNotContain ("Lock_Lines3", Do ("wait 0.04", "screen"));
		Assert.Equal ("[audio] Events plays 02_Button_PressSFX", Do ("click 0.8 0.9").Trim ());
		Assert.Equal ("CarSelectionScreen", Engine.SceneName);
		Do ("click 0.5 0.9", "click 0.8 0.9");
		Assert.Equal ("LoadingScreen", Engine.SceneName);
		Assert.Equal (3, PlayerPrefs.GetInt ("SelectdCar"));
	}

	/// <summary>
	/// The mute at 0.1, 0.9 saves AudioStatus 1 and survives a reload of the scene. A second click
	/// unmutes and saves 0.
	/// </summary>
	[Fact]
	public void CarSelectionMusicExitPanelAndReset ()
	{
		Program.Start ();
		Do ("click 0.7 0.3", "click 0.1 0.9");
		AudioSource music = GameObject.Find ("CarSelectionScreen").GetComponent<AudioSource> ();
		Assert.True (music.mute);
		Assert.Equal (1, PlayerPrefs.GetInt ("AudioStatus"));
		Engine.LoadLevel ("CarSelectionScreen");
		Assert.Contains ("\"\" Mute_Button", Do ("wait 0.02", "screen"));
		// Fetched again because the reload built a new object.
		music = GameObject.Find ("CarSelectionScreen").GetComponent<AudioSource> ();
		Assert.True (music.mute);
		Assert.Equal (1, PlayerPrefs.GetInt ("AudioStatus"));
		Do ("click 0.1 0.9");
		Assert.False (music.mute);
		Assert.Equal (0, PlayerPrefs.GetInt ("AudioStatus"));

		// Escape slides ExitPanel out to x 2 and hides Next_Button, and the scroll-back message
		// returns it to x -1265.9 with the button showing again.
		string away = Do ("key Escape", "wait 1", "screen", "find ExitPanel");
		Assert.DoesNotContain ("Next_Button", away);
		Assert.Contains ("ExitPanel: at (2.0, 0.0, 0.0)", away);
		string back = Do ("send CarSelectionScreen ExitPanelScrollToBak", "wait 1", "screen", "find ExitPanel");
		Assert.Contains ("Next_Button", back);
		Assert.Contains ("ExitPanel: at (-1265.9, 0.0, 0.0)", back);

		PlayerPrefs.SetInt ("CarStatus", 3);
		// R resets CarStatus to 0, and the Exit message prints Quick and quits.
		Do ("key R");
		Assert.Equal (0, PlayerPrefs.GetInt ("CarStatus"));
		Assert.Equal ("Quick", Do ("send CarSelectionScreen Exit").Trim ());
		Assert.True (Engine.Quitting);
	}

	[Fact]
	public void LoadingScreenOpensTheRace ()
	{
		Program.Start ();
		Engine.LoadLevel ("LoadingScreen");
		Do ("wait 0.02");
		Assert.Equal ("One_Way_Crack8", Engine.SceneName);
	}

	/// <summary>
	/// Car 2's body gets texture 2. Speed1 settles near 20 after 3 s, reads 50 after holding the
	/// mouse, and eases back to nearly 20 over 15 s. Meanwhile the road moves on and the camera
	/// stays 4 to 6 behind the car.
	/// </summary>
	[Fact]
	public void RaceCarDrivesSpeedsUpWithTheMouseAndTheRoadGoesOn ()
	{
		Race (2);
		Assert.Equal ("2", GameObject.Find ("player_car/Car1/CarBody").GetComponent<Renderer> ().material.mainTexture.name);
		Do ("wait 3");
		Assert.InRange (CarMovement.Speed1, 19, 20);
		Do ("hold mouse 70");
		Assert.Equal (50, CarMovement.Speed1);
		Transform car = GameObject.Find ("player_car").transform;
		Assert.Equal (2564.483f, GameObject.Find ("Road1").transform.position.z, 2);
		Assert.Null (GameObject.Find ("Road0"));
		Assert.InRange (GameObject.Find ("Main Camera").transform.position.z, car.position.z - 6, car.position.z - 4);
		Do ("wait 15");
		Assert.InRange (CarMovement.Speed1, 19.9f, 20);

		// With AudioStatus 1 saved, the reloaded race's EventBG source starts muted.
		PlayerPrefs.SetInt ("AudioStatus", 1);
		Engine.LoadLevel ("One_Way_Crack8");
		Assert.True (GameObject.Find ("EventBG").GetComponent<AudioSource> ().mute);
	}

	/// <summary>
	/// LeftArrow starts Left_11111. A RightArrow right after the click at 0.25, 0.5 neither moves
	/// the car from x -3.2 nor starts Right_11111. Tilting moves the car to about ±4 and lights the
	/// sparks on that side.
	/// </summary>
	[Fact]
	public void LanesChangeNotWhileTheAnimationPlaysTiltLightsTheSparksAndReStartReloads ()
	{
		Race (1);
		Transform car = GameObject.Find ("player_car").transform;
		Animation lanes = car.gameObject.animation;
		Do ("wait 3", "key LeftArrow");
		Assert.True (lanes.IsPlaying ("Left_11111"));
		Do ("wait 1", "click 0.25 0.5");
		Assert.Equal (-3.2f, car.localPosition.x, 3);
		Do ("key RightArrow");
		Assert.Equal (-3.2f, car.localPosition.x, 3);
		Assert.False (lanes.IsPlaying ("Right_11111"));

		ParticleSystem right = GameObject.Find ("player_car/Car1/SparksForFastRace3D_R").GetComponent<ParticleSystem> ();
		ParticleSystem left = GameObject.Find ("player_car/Car1/SparksForFastRace3D_L").GetComponent<ParticleSystem> ();
		Do ("tilt 1", "wait 1");
		Assert.InRange (car.localPosition.x, 4, 4.5f);
		Assert.True (right.enableEmission);
		Assert.False (left.enableEmission);
		Do ("tilt -1", "wait 1");
		Assert.InRange (car.localPosition.x, -4.5f, -4);
		Assert.True (left.enableEmission);

		// The click at the top-left corner restarts the race, putting Player back at z 0.
		Do ("tilt 0", "click 0.03 0.04");
		Assert.Equal (0, GameObject.Find ("Player").transform.position.z);
	}

	[Fact]
	public void EnemiesComeAtTheSpawnIntervalDriveTowardTheCarAndGoOncePassed ()
	{
		Race (1);
		foreach (int n in new[] { 1, 2, 3 })
			((GameObject)Resources.Load ("Enmy_Car" + n)).AddComponent<Spawned> ();
		Spawned.log.Clear ();
		Do ("wait 12");
		Assert.InRange (RandomSpawn.EnmySpawnTim, 0.6f, 1.5f);
		float[] times = Spawned.log.Select (s => float.Parse (s.Split (' ').Last ())).ToArray ();
		Assert.InRange (times.Length, 5, 10);
		Assert.InRange (times [0], 3, 3.1f);
		for (int i = 1; i < times.Length; i++)
			Assert.Equal (RandomSpawn.EnmySpawnTim, times [i] - times [i - 1], 1);
		Assert.Null (GameObject.Find ("Spawned0"));
		Transform last = GameObject.Find ("Spawned" + (times.Length - 1)).transform;
		float z = last.position.z;
		Do ("wait 0.1");
		// 0.1 s is five frames, over which the enemy comes 1 closer in z while still over 20 ahead
		// of the car.
		Assert.Equal (z - 1, last.position.z, 2);
		Assert.True (last.position.z > GameObject.Find ("player_car").transform.position.z + 20);
	}

	/// <summary>
	/// With the collider on, a hit plays the crash sound, leaves an Explosion clone and hides the
	/// car. GameOver is set only within the next 0.5 s, and the ad lines follow, before the
	/// game-over panel reaches the origin.
	/// </summary>
	[Fact]
	public void HittingAnEnemyExplodesHidesTheCarEndsTheGameAndShowsAnAd ()
	{
		Race (1, true);
		Do ("wait 3");
		while (!ColliWithEnemy.timessStart && Time.time < 60)
			Engine.Frame ();
		Assert.Contains ("[audio] EventBG plays 06_Crash_Sound", Printed ());
		Assert.NotNull (GameObject.Find ("Explosion(Clone)"));
		Assert.Contains ("renderers off", Do ("wait 0.02", "find player_car/Car1"));
		Assert.False (ColliWithEnemy.GameOver);
		Assert.DoesNotContain ("Ad shown", Do ("wait 0.5"));
		Assert.True (ColliWithEnemy.GameOver);
		Assert.Contains ("show\nAd shown\nhide\nAd hidden\n", Do ("wait 0.5"));
		Assert.Contains ("GameOverPanel: at (0.0, 0.0, 0.0)", Do ("wait 1", "find GameOverPanel"));
	}

	/// <summary>
	/// Over one second the score grows by ScorePerSecond, to zero decimals. After Alpha1 and the
	/// game over, CarStatus is 3 and the congratulations popup moves right.
	/// </summary>
	[Fact]
	public void ScoreGathersAtTheRunRateAndKey1UnlocksBothCars ()
	{
		Race (1, true);
		Do ("wait 3");
		float before = RayCastDestroy.gamescore;
		Do ("wait 1");
		Assert.Equal (runeeer.ScorePerSecond, RayCastDestroy.gamescore - before, 0);
		Do ("key Alpha1");
		UntilGameOver ();
		Do ("wait 0.1");
		Assert.Equal (3, PlayerPrefs.GetInt ("CarStatus"));
		float x = GameObject.Find ("CongratsPopUp").transform.position.x;
		Do ("wait 1");
		Assert.True (GameObject.Find ("CongratsPopUp").transform.position.x > x);
	}

	[Fact]
	public void UnlockingCarsTurnsTheSavedHighScoreIntoUnlockFlags ()
	{
		// Each pass writes PlayerPrefs.txt in its key=value line form before a fresh start. A high
		// score of 7 unlocks car two and picks car 2, 10 unlocks neither and keeps car 1, and 12
		// unlocks both and picks car 3.
		foreach (var (score, two, three, car) in new[] { ("7", true, false, 2), ("10", false, false, 1), ("12", true, true, 3) }) {
			// These flags are static and outlast Engine.Reset, so each pass clears them first.
			AllVariables.car_two_unlock = AllVariables.car_three_unlock = false;
			File.WriteAllText ("PlayerPrefs.txt", "High_score=" + score + "\ncarvalue=1\n");
			Engine.Reset (0);
			Program.Start ();
			Assert.Equal ((two, three, car), (AllVariables.car_two_unlock, AllVariables.car_three_unlock, AllVariables.currentcar));
		}
	}

	/// <summary>
	/// Start prints the ads line with its publisher string. A touch prints that a show was called,
	/// and a direct show prints the state lines in pairs.
	/// </summary>
	[Fact]
	public void AdSdkStartsWithThePublisherIdAndLogsEachStateRawThenReadable ()
	{
		Program.Start ();
		Assert.Contains ("[ads] HeyzapAds started for publisher YOUR_HEYZAP_PUBLISHER_ID", Printed ());
		Assert.Equal ("Show ad called", Do ("touch").Trim ());
		HZInterstitialAd.show ("menu");
		Assert.Equal ("show\nAd shown\nhide\nAd hidden\n", Printed ());
	}

	/// <summary>
	/// After the whole route into the race, My_All_Variables still exists while the menu object
	/// does not.
	/// </summary>
	[Fact]
	public void AllVariablesObjectSurvivesTheSceneLoads ()
	{
		Program.Start ();
		Do ("click 0.7 0.3", "click 0.5 0.9", "click 0.8 0.9", "wait 0.02");
		Assert.Equal ("One_Way_Crack8", Engine.SceneName);
		Assert.NotNull (GameObject.Find ("My_All_Variables"));
		Assert.Null (GameObject.Find ("Menu"));
	}
}
