/*
 * Drives single game scripts in small scenes built by hand: each test makes objects, attaches
 * scripts, runs frames with Engine.Frame or Engine.Run, and checks object state, drawn controls,
 * printed lines or saved values. Spawned goes on prefabs so that each clone a spawner makes
 * appends its name, place and time to one static log. Spawns resets the engine and that log before
 * each spawner run. Input reaches the scripts through Press, Click, Engine.Click and
 * Input.Press/Release, and each frame lasts 0.02 s, so the times in the assertions count frames.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Scenes;

/// <summary>
/// Records each clone as it wakes, its name, place and time, and names it by its number.
/// </summary>
public class Spawned : MonoBehaviour
{
	/// <summary>
	/// Spawns clears this log before each run, and the race test clears it after adding Spawned to
	/// the enemy prefabs; that sharing works because test parallelization is off for the assembly.
	/// </summary>
	public static readonly List<string> log = new List<string> ();

	void Awake ()
	{
		// A clone named "P1(Clone)" at (2, 0.7, 30) that wakes at 0.5 s logs "P1 (2.0, 0.7, 30.0)
		// at 0.5", which is the form the spawn assertions compare against.
		log.Add (name.Replace ("(Clone)", "") + " " + transform.position + " at " + Time.time.ToString ("0.0"));
		// Count - 1 is the index of the entry just added, so the first clone becomes Spawned0; the
		// race test finds the newest clone by this name.
		name = "Spawned" + (log.Count - 1);
	}
}

/// <summary>
/// What the scripts that a scene designer attaches do: each test puts them on objects and runs frames.
/// </summary>
public class AttachedScriptTests : EngineTest
{
	/// <summary>
	/// Each CarN gets a child Body whose Renderer starts enabled or not as asked, which is the
	/// shape Shown reads back through the path CarN/Body.
	/// </summary>
	static void Cars (bool rendered)
	{
		for (int i = 1; i <= 3; i++)
			Make ("Body", parent: Make ("Car" + i).transform).AddComponent<Renderer> ().enabled = rendered;
	}

	/// <summary>
	/// A click at 0.25 of the width moves from car 1 to car 2, and one at 0.75 moves back; each
	/// saves the shown car's 1-based number under SelectdCar, and the corner click at 0.9, 0.9
	/// loads LoadingScreen.
	/// </summary>
	[Fact]
	public void PodiumSwitchesTheShownCarSavesItAndSelectOpensLoading ()
	{
		// An empty LoadingScreen builder gives the corner click a scene to load, and the test only
		// checks the scene name.
		Engine.Scenes ["LoadingScreen"] = () => { };
		Scene (() => {
			Cars (true);
			Make ("Podium").AddComponent<podiumrotate> ();
		});
		Engine.Frame ();
		// After one frame only Car1 shows, although all three were built rendered.
		Assert.Equal (new[] { true, false, false }, Shown ());
		Click (0.25f, 0.5f);
		Engine.Frame ();
		Assert.Equal (new[] { false, true, false }, Shown ());
		Assert.Equal (2, PlayerPrefs.GetInt ("SelectdCar"));
		Click (0.75f, 0.5f);
		Engine.Frame ();
		Assert.Equal (new[] { true, false, false }, Shown ());
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectdCar"));
		Click (0.9f, 0.9f);
		// Click runs the frame, and Application.LoadLevel takes effect at that frame's end, so the
		// name has already changed here.
		Assert.Equal ("LoadingScreen", Engine.SceneName);
	}

	[Fact]
	public void RendererDisableShowsCar1OnTheFirstFrame ()
	{
		// Every Body starts hidden, so the check shows that the first frame turns Car1's on and
		// leaves the others off.
		Scene (() => {
			Cars (false);
			Make ("Podium").AddComponent<rendererdisable> ();
		});
		Engine.Frame ();
		Assert.Equal (new[] { true, false, false }, Shown ());
	}

	/// <summary>
	/// Runs a spawner setup that attach prepares on an object at (5, 0, 7), using three prefabs P1
	/// to P3 that each carry Spawned, for the given seconds. It returns the shared log itself, so
	/// the caller must read it before the next call clears it.
	/// </summary>
	static List<string> Spawns (System.Action<GameObject, GameObject[]> attach, float seconds)
	{
		Engine.Reset (0);
		Spawned.log.Clear ();
		GameObject[] prefabs = new[] { "P1", "P2", "P3" }.Select (n => Engine.Prefab (null, () => {
			GameObject p = new GameObject (n);
			p.AddComponent<Spawned> ();
			return p;
		})).ToArray ();
		Scene (() => attach (Make ("Spawner", 5, 0, 7), prefabs));
		Engine.Run (seconds);
		return Spawned.log;
	}

	/// <summary>
	/// Takes the script as dynamic because the four wave spawners share these field names but no
	/// type, and a missing field fails only when its line runs. With startWait 0.5, spawnWait 1 and
	/// waveWait 1, the logs read 0.5, 1.5 and 2.5 for a three-car wave, then a 2 s gap to 4.5.
	/// </summary>
	static void Waves (dynamic s, GameObject[] p)
	{
		s.Enmy_Car1 = p [0];
		s.Enmy_Car2 = p [1];
		s.hazardCount = 1;
		s.spawnValues = new Vector3 (2, 9, 30);
		s.spawnWait = 1f;
		s.startWait = 0.5f;
		s.waveWait = 1f;
	}

	/// <summary>
	/// All spawners get the same settings, yet their logs differ. Enmy_CarSpawn5 and
	/// AllCoinSpawning swap the heights of P1 and P2, endSpawnig spawns no third car, and
	/// instantiate keeps its own waits and z of 200 and starts at 100 s, which is why it runs for
	/// 106 s.
	/// </summary>
	[Fact]
	public void WaveSpawnersSpawnInTheirOwnOrderPlacesAndWaits ()
	{
		Assert.Equal (new[] { "P1 (2.0, 0.7, 30.0) at 0.5", "P2 (2.0, 0.6, 30.0) at 1.5", "P3 (2.0, 1.2, 30.0) at 2.5", "P1 (2.0, 0.7, 30.0) at 4.5" },
		              Spawns ((go, p) => {
		              	Enmy_CarSpawn5 s = go.AddComponent<Enmy_CarSpawn5> ();
		              	Waves (s, p);
		              	s.Enmy_Car3 = p [2];
		              }, 5));
		// Held outside the lambda so that its index can be read after the run; four spawns leave
		// it at 4.
		AllCoinSpawning coins = null;
		Assert.Equal (new[] { "P1 (2.0, 0.6, 30.0) at 0.5", "P2 (2.0, 0.7, 30.0) at 1.5", "P3 (2.0, 1.2, 30.0) at 2.5", "P1 (2.0, 0.6, 30.0) at 4.5" },
		              Spawns ((go, p) => {
		              	coins = go.AddComponent<AllCoinSpawning> ();
		              	Waves (coins, p);
		              	coins.Enmy_Car3 = p [2];
		              }, 5));
		Assert.Equal (4, coins.index);
		Assert.Equal (new[] { "P1 (2.0, 0.7, 30.0) at 0.5", "P2 (2.0, 0.6, 30.0) at 1.5", "P1 (2.0, 0.7, 30.0) at 3.5" },
		              Spawns ((go, p) => Waves (go.AddComponent<endSpawnig> (), p), 4));
		Assert.Equal (new[] { "P1 (-3.0, 0.9, 200.0) at 100.0", "P2 (0.1, 0.8, 200.0) at 101.0", "P3 (3.0, 1.2, 200.0) at 103.0", "P1 (-3.0, 0.9, 200.0) at 105.8" },
		              Spawns ((go, p) => {
		              	instantiate s = go.AddComponent<instantiate> ();
		              	Waves (s, p);
		              	s.Enmy_Car3 = p [2];
		              }, 106));

		// Spwancode places its hazard at a random x, so the checks look at parts of each entry:
		// the time, an x within the ±2 of spawnValues, and y 9 and z 30 taken as given.
		List<string> hazards = Spawns ((go, p) => {
			Spwancode s = go.AddComponent<Spwancode> ();
			s.hazard = p [0];
			s.hazardCount = 2;
			s.spawnValues = new Vector3 (2, 9, 30);
			s.spawnWait = 1;
			s.startWait = 0.5f;
			s.waveWait = 1;
		}, 4);
		// The last space-separated word is the spawn time: 0.5 after the start wait, 1.5 one
		// spawnWait later, and 3.5 after the wave wait.
		Assert.Equal (new[] { "0.5", "1.5", "3.5" }, hazards.Select (h => h.Split (' ').Last ()));
		// Splitting "P1 (1.3, 9.0, 30.0) at 0.5" on '(' and ',' gives "P1 ", "1.3", " 9.0" and "
		// 30.0) at 0.5", so item 1 is x.
		Assert.All (hazards, h => Assert.InRange (float.Parse (h.Split ('(', ',') [1]), -2, 2));
		Assert.All (hazards, h => Assert.EndsWith ("9.0, 30.0) at " + h.Split (' ').Last (), h));

		// With spawnWait 1, CoinGroupSpawn makes three P2 clones within 2.9 s; left at its
		// defaults, it makes none within 1 s.
		Assert.Equal (3, Spawns ((go, p) => {
			CoinGroupSpawn s = go.AddComponent<CoinGroupSpawn> ();
			s.coinGroup = p [1];
			s.hazardCount = 1;
			s.spawnValues = new Vector3 (3, 1, 20);
			s.spawnWait = 1;
		}, 2.9f).Count (h => h.StartsWith ("P2 (")));
		Assert.Empty (Spawns ((go, p) => go.AddComponent<CoinGroupSpawn> ().coinGroup = p [1], 1));

		// The zombie spawner logs its first clone at the spawner's own place at time 0, makes
		// between 2 and 10 in 10 s, and prints setspawn.
		Swaning zombies = null;
		List<string> waves = Spawns ((go, p) => {
			zombies = go.AddComponent<Swaning> ();
			zombies.zombiePrefab = p [0];
		}, 10);
		Assert.Equal ("P1 (5.0, 0.0, 7.0) at 0.0", waves [0]);
		Assert.InRange (zombies.zombiesSpawned, 2, 10);
		Assert.Contains ("setspawn", Printed ());
	}

	static GameObject Trio (string name, float x)
	{
		// The coin sits 0.6 left and the enemy 0.6 right of the trigger object at x, and each has
		// a collider; the trigger is returned for the script under test.
		GameObject coin = Make (name + " coin", x - 0.6f), enemy = Make (name + " enemy", x + 0.6f), go = Make (name, x);
		coin.tag = "Coin0";
		enemy.tag = "Enmy_Car1";
		coin.AddComponent<Collider> ();
		enemy.AddComponent<Collider> ();
		go.AddComponent<Collider> ().isTrigger = true;
		return go;
	}

	[Fact]
	public void TriggersRemoveWhatTheirTagsSayAndLeaveTheRest ()
	{
		// The trios sit 10 apart. The survivors show each rule: CoinDestroy removes its coin, col
		// removes its coin and itself, enmyDestry removes its enemy and spheredesr removes itself;
		// destroytime removes the object at z 5 and keeps the one at z 50.
		string[] names = { "CoinDestroy", "col", "enmyDestry", "spheredesr" };
		Scene (() => {
			Trio (names [0], 0).AddComponent<CoinDestroy> ();
			Trio (names [1], 10).AddComponent<col> ();
			Trio (names [2], 20).AddComponent<enmyDestry> ();
			Trio (names [3], 30).AddComponent<spheredesr> ();
			Make ("destroyCube");
			Make ("ahead", 0, 0, 50).AddComponent<destroytime> ();
			Make ("passed", 0, 0, 5).AddComponent<destroytime> ();
		});
		Engine.Frame ();
		// Lists every name in build order, and Where keeps that order, so the Equal below also
		// checks the order of the survivors.
		string[] all = names.SelectMany (n => new[] { n, n + " coin", n + " enemy" }).Concat (new[] { "ahead", "passed" }).ToArray ();
		Assert.Equal (new[] { "CoinDestroy", "CoinDestroy enemy", "col enemy", "enmyDestry", "enmyDestry coin", "spheredesr coin", "spheredesr enemy", "ahead" },
		              all.Where (n => GameObject.Find (n) != null));
	}

	/// <summary>
	/// Runs the same scene once for each of the two scripts. An enemy tagged CarVal3, with cubes at
	/// x 0 and 5, faces a wall at z -2.55, then -2, then -2.5; the last printed line reads 6, then
	/// 7 after 10 s, and stays 7 in the final short run.
	/// </summary>
	[Fact]
	public void NearMissRaysSetNosFromTheTagAndStopAfterTenSeconds ()
	{
		foreach (bool dictionaryVersion in new[] { false, true }) {
			Scene (() => {
				GameObject car = Make ("Enemy");
				car.tag = "CarVal3";
				Make ("Cube0", 0, 0, 0, car.transform);
				Make ("Cube1", 5, 0, 0, car.transform);
				Make ("Wall", 0, 0, -2.55f).AddComponent<Collider> ();
				if (dictionaryVersion)
					car.AddComponent<CarVal1RayCast> ();
				else
					car.AddComponent<DestroyByTime> ();
			});
			// Found once so that the later moves apply to the same wall.
			Transform wall = GameObject.Find ("Wall").transform;
			Engine.Run (0.04f);
			Assert.Equal ("6", Printed ().Trim ().Split ('\n').Last ());
			wall.position = new Vector3 (0, 0, -2);
			Engine.Run (10);
			Assert.Equal ("7", Printed ().Trim ().Split ('\n').Last ());
			wall.position = new Vector3 (0, 0, -2.5f);
			Engine.Run (0.04f);
			Assert.Equal ("7", Printed ().Trim ().Split ('\n').Last ());
		}
	}

	/// <summary>
	/// Each click must print exactly one line naming the shared source Ref and its clip, because
	/// Printed empties the buffer between clicks.
	/// </summary>
	[Fact]
	public void SoundTestButtonsPlayTheirClipsOnOneSharedSource ()
	{
		Scene (() => Make ("Sounds").AddComponent<Sound_SFX> ());
		Engine.Frame ();
		var buttons = new[] {
			(0.25f, 0.25f, "01_Loading_MainMenu"), (0.45f, 0.25f, "02_Button_PressSFX"), (0.65f, 0.25f, "06_Crash_Sound"),
			(0.25f, 0.45f, "03_Car_Engine_Sound"), (0.45f, 0.45f, "04_Cars_Passingby_Sound1"), (0.65f, 0.45f, "04_Cars_Passingby_Sound2"),
			(0.65f, 0.65f, "05_Drifting_Sound1"), (0.45f, 0.85f, "05_Drifting_Sound2")
		};
		foreach (var (x, y, clip) in buttons) {
			Click (x, y);
			Assert.Equal ("[audio] Ref plays " + clip, Printed ().Trim ());
		}
	}

	/// <summary>
	/// The pixel checks imply a 1280 by 720 screen: the pause button with Xpos_1 = Ypos_1 = 80 and
	/// size 10 draws at 1024, 576 with size 128x72, which is 80 and 10 percent of each side. The
	/// game-over button, whose Ypos_7 stays at 0, draws at 1024, 0.
	/// </summary>
	[Fact]
	public void OverlaysDrawWhereTheirFractionsSayAndTheirButtonsAnswer ()
	{
		gggg options = null;
		Scene (() => {
			GameObject go = Make ("Overlay");
			go.AddComponent<Pause_PopUP> ();
			PauseScreens pause = go.AddComponent<PauseScreens> ();
			// Resources.Load gives a Texture2D named "1" when its art file exists, and the button
			// shows that name as its label.
			pause.PauseBtn = Resources.Load ("GUI_Screens/1") as Texture2D;
			pause.Xpos_1 = pause.Ypos_1 = 80;
			pause.Xsize_1 = pause.Ysize_1 = 10;
			GameOverScreens over = go.AddComponent<GameOverScreens> ();
			over.Xpos_7 = 80;
			over.Xsize_7 = over.Ysize_7 = 10;
			go.AddComponent<C> ();
			options = go.AddComponent<gggg> ();
		});
		Engine.Frame ();
		Assert.Contains ("Box [384,36 576x648] \"\"", Engine.Drawn);
		Assert.Contains ("Button [1024,576 128x72] \"1\"", Engine.Drawn);
		Assert.Contains ("Button [1024,0 128x72] \"\"", Engine.Drawn);
		Assert.Contains ("Box [154,144 960x468] \"\" Congratulations_BG", Engine.Drawn);
		Click (0.25f, 0.6f);
		Click (0.74f, 0.6f);
		Assert.Equal ("the current car is in use\ngo home and take rest\n", Printed ());

		// Engine.Click takes pixels rather than screen fractions, and runs no frame, so each click
		// is followed by its own frame.
		Engine.Click (50, 30);
		Engine.Frame ();
		Assert.False (options.extended1);
		Engine.Click (50, 10);
		Engine.Frame ();
		Engine.Click (50, 50);
		Engine.Frame ();
		Assert.False (options.allOptions);
		Assert.True (options.extended2);
		Engine.Click (50, 70);
		Engine.Frame ();
		Assert.Equal ("user clicked ok\n", Printed ());
	}

	/// <summary>
	/// Each turning object must be turned after the first frame and keep turning. The first frame
	/// plus Run(0.22) make 12 frames of 0.02 s; the fade loses 0.02 alpha and rises 0.06 each
	/// frame, ending at 0.76 and 0.72.
	/// </summary>
	[Fact]
	public void EffectsTurnAnimateFadeAndSwitch ()
	{
		string[] turning = { "Wheel", "Cooper", "Rim", "MainCar", "Tumble" };
		// The textures named 0 to 3 serve as animation frames, and the asserted names show which
		// frame each script shows after 12 frames.
		Texture2D[] frames = new[] { "0", "1", "2", "3" }.Select (n => (Texture2D)Resources.Load ("GUI_Screens/" + n)).ToArray ();
		Scene (() => {
			Make (turning [0]).AddComponent<CarWheelRotation> ();
			Make (turning [1]).AddComponent<CooperCarWheelMove> ();
			Make (turning [2]).AddComponent<WheelRotation> ();
			Make (turning [3]).AddComponent<mainCar_rotate> ();
			Make (turning [4]).AddComponent<carangle> ();
			Make ("Fixed").AddComponent<WhelMv> ();
			GameObject strip = Make ("Strip"), fade = Make ("Fade"), indicator = Make ("Indicator");
			strip.AddComponent<Renderer> ();
			strip.AddComponent<textermoveup> ().frames = frames;
			fade.AddComponent<Renderer> ();
			fade.AddComponent<textureCreate> ();
			indicator.AddComponent<Renderer> ();
			indicator.AddComponent<textindicater> ().frames = frames;
			Make ("SparksForFastRace3D_L").AddComponent<ParticleSystem> ();
			Make ("Sparks").AddComponent<particalEffiect> ();
			Make ("Main Camera").AddComponent<AudioListener> ();
			Make ("Switch").AddComponent<disableenable> ();
			Make ("Car1");
			Make ("Keys").AddComponent<Activate> ();
		});
		Engine.Frame ();
		Quaternion[] first = turning.Select (n => GameObject.Find (n).transform.rotation).ToArray ();
		Engine.Run (0.22f);
		for (int i = 0; i < turning.Length; i++) {
			Assert.NotEqual (Quaternion.identity, first [i]);
			Assert.NotEqual (first [i], GameObject.Find (turning [i]).transform.rotation);
		}
		Assert.Equal ("(50.0, 20.0, 0.0)", GameObject.Find ("Fixed").transform.eulerAngles.ToString ());
		Assert.Equal ("2", GameObject.Find ("Strip").GetComponent<Renderer> ().material.mainTexture.name);
		Assert.Equal ("0", GameObject.Find ("Indicator").GetComponent<Renderer> ().material.mainTexture.name);
		GameObject faded = GameObject.Find ("Fade");
		Assert.Equal (1 - 12 * 0.02f, faded.GetComponent<Renderer> ().material.color.a, 3);
		Assert.Equal (12 * 0.06f, faded.transform.position.y, 3);

		ParticleSystem sparks = GameObject.Find ("SparksForFastRace3D_L").GetComponent<ParticleSystem> ();
		// Press holds A for one frame and then releases it: during that frame emission turns on
		// and Car1 goes, and the next frame turns emission off.
		Press (KeyCode.A);
		Assert.True (sparks.enableEmission);
		Assert.Null (GameObject.Find ("Car1"));
		Engine.Frame ();
		Assert.False (sparks.enableEmission);
		Press (KeyCode.B);
		Assert.NotNull (GameObject.Find ("Car1"));

		AudioListener listener = GameObject.Find ("Main Camera").GetComponent<AudioListener> ();
		// G turns the camera's listener off and H turns it back on, each within its one pressed
		// frame.
		Press (KeyCode.G);
		Assert.False (listener.enabled);
		Press (KeyCode.H);
		Assert.True (listener.enabled);
	}

	/// <summary>
	/// Each A press adds a Plane_Terrain piece at the newest piece's start point: piece 1 lands at
	/// z 100 from the scene's piece, and piece 2 at 200 from piece 1's child at local z 100.
	/// movement instead places Plane n at the point named after Plane n-1, 100 apart, and removes
	/// Plane0 between 26.3 s and 26.5 s.
	/// </summary>
	[Fact]
	public void TerrainPiecesChainFromTheNewestStartPointAndTheOldestGoes ()
	{
		Engine.Prefab ("Plane_Terrain", () => {
			GameObject piece = new GameObject ("Plane_Terrain");
			Make ("StartPoint_Test", 0, 0, 100, piece.transform);
			return piece;
		});
		Scene (() => {
			Make ("StartPoint_Test", 0, 0, 100, Make ("Plane_Terrain0").transform);
			Make ("Generator").AddComponent<PlaneGeneration> ();
		});
		Press (KeyCode.A);
		Press (KeyCode.A);
		Assert.Equal (100, GameObject.Find ("Plane_Terrain1").transform.position.z);
		Assert.Equal (200, GameObject.Find ("Plane_Terrain2").transform.position.z);

		Scene (() => {
			Make ("Plane");
			Make ("Plane0");
			for (int i = 0; i < 10; i++)
				Make ("Plane" + i + "StartPoint", 0, 0, 100 * (i + 1));
			Make ("Mover").AddComponent<movement> ();
		});
		Engine.Run (3.1f);
		Assert.Equal (100, GameObject.Find ("Plane1").transform.position.z);
		Assert.Null (GameObject.Find ("Plane2"));
		Engine.Run (23.2f);
		Assert.NotNull (GameObject.Find ("Plane0"));
		Engine.Run (0.2f);
		Assert.Null (GameObject.Find ("Plane0"));
		Assert.Equal (800, GameObject.Find ("Plane8").transform.position.z);
	}

	/// <summary>
	/// W held for 1 s pushes the car to z 50 to 200, and S for 0.2 s cuts its z speed by more than
	/// 50. D for 1 s turns it to about 10 degrees and A for 0.5 s brings it back to about 5, a rate
	/// of about 10 degrees a second either way.
	/// </summary>
	[Fact]
	public void PhysicsCarPushesAndTurnsAndCooperChangesLanesWithItsAnimation ()
	{
		Scene (() => {
			GameObject car = Make ("Car");
			car.AddComponent<Rigidbody> ();
			car.AddComponent<PhysicsCarMovement1> ();
			Make ("cooper7", parent: Make ("CooperMove").transform).AddComponent<Animation> ();
			Make ("Lane").AddComponent<TimeController1> ();
		});
		Rigidbody body = GameObject.Find ("Car").GetComponent<Rigidbody> ();
		// Input.Press keeps the key held across every frame of the Run that follows, unlike the
		// Press helper, which holds it for one frame only.
		Input.Press (KeyCode.W);
		Engine.Run (1);
		Input.Release (KeyCode.W);
		Assert.InRange (body.transform.position.z, 50, 200);
		float speed = body.velocity.z;
		Input.Press (KeyCode.S);
		Engine.Run (0.2f);
		Input.Release (KeyCode.S);
		Assert.True (body.velocity.z < speed - 50);
		Input.Press (KeyCode.D);
		Engine.Run (1);
		Input.Release (KeyCode.D);
		Assert.InRange (body.transform.eulerAngles.y, 9.5f, 10.5f);
		Input.Press (KeyCode.A);
		Engine.Run (0.5f);
		Input.Release (KeyCode.A);
		Assert.InRange (body.transform.eulerAngles.y, 4.5f, 5.5f);

		// Clips of 0.5 s let each 0.6 s wait finish a lane change. The final RightArrow comes
		// while Left_1111 plays, so the lane stays at 0 and that clip keeps playing.
		Animation lanes = GameObject.Find ("CooperMove/cooper7").animation;
		lanes.AddClip ("Left_1111", 0.5f);
		lanes.AddClip ("Right_1111", 0.5f);
		Transform lane = GameObject.Find ("Lane").transform;
		Press (KeyCode.LeftArrow);
		Assert.True (lanes.IsPlaying ("Left_1111"));
		Engine.Run (0.6f);
		Press (KeyCode.RightArrow);
		Assert.Equal (-2.5f, lane.position.x);
		Assert.True (lanes.IsPlaying ("Right_1111"));
		Engine.Run (0.6f);
		Press (KeyCode.LeftArrow);
		Assert.Equal (0, lane.position.x);
		Press (KeyCode.RightArrow);
		Assert.Equal (0, lane.position.x);
		Assert.True (lanes.IsPlaying ("Left_1111"));
	}
}
