// The host's part of the Unity player, on the stand-in engine: the four scenes that the scripts name,
// and the prefabs that they load, built in code when they are needed, as the scene files would hold
// them. There are no meshes or art here; the images and sounds are blank placeholders.
using System.Linq;
using UnityEngine;

public static class Scenes
{
	const float RoadLength = 2564.483f, OffScreen = -1265.947f;

	public static void Register ()
	{
		Engine.Scenes ["MenuScreen"] = Menu;
		Engine.Scenes ["CarSelectionScreen"] = CarSelection;
		Engine.Scenes ["LoadingScreen"] = () => Make ("Loading").AddComponent<LoadingScreenScript> ();
		Engine.Scenes ["One_Way_Crack8"] = Race;
		GameObject explosion = Engine.Prefab (null, () => new GameObject ("Explosion"));
		for (int n = 1; n <= 3; n++) {
			int car = n;
			Engine.Prefab ("Car" + car, () => Car (car, explosion));
			Engine.Prefab ("Enmy_Car" + car, () => Enemy (car));
		}
		Engine.Prefab ("Road", Road);
	}

	/// <summary>
	/// An object at that place, under the parent if one is given.
	/// </summary>
	public static GameObject Make (string name, float x = 0, float y = 0, float z = 0, Transform parent = null)
	{
		GameObject go = new GameObject (name);
		go.transform.parent = parent;
		go.transform.position = new Vector3 (x, y, z);
		return go;
	}

	static void Menu ()
	{
		Make ("Menu").AddComponent<MenuScreens> ();
		GameObject kept = Make ("My_All_Variables");
		kept.AddComponent<AllVariables> ();
		kept.AddComponent<Unlocking_Cars> ();
		kept.AddComponent<HeyZapTest> ();
	}

	static void CarSelection ()
	{
		GameObject screen = Make ("CarSelectionScreen");
		screen.AddComponent<AudioSource> ();
		CarSelectionScreenScript script = screen.AddComponent<CarSelectionScreenScript> ();
		script.VolTexture = (Texture2D)Resources.Load ("GUI_Screens/Un_Mute_Button");
		script.MutTexture = (Texture2D)Resources.Load ("GUI_Screens/Mute_Button");
		Make ("Events").AddComponent<AudioSource> ();
		for (int n = 1; n <= 3; n++)
			Make ("Body", parent: Make ("Car" + n, 0, 0, 10).transform).AddComponent<Renderer> ();
		Make ("CarSelectionBG").AddComponent<GUITexture> ();
		Make ("NEonBack").AddComponent<GUITexture> ();
		Make ("ExitPanel", OffScreen);
	}

	/// <summary>
	/// The race: a root that drives forward with the car, the camera that follows it, the first road
	/// piece and the countdown.
	/// </summary>
	static void Race ()
	{
		GameObject root = Make ("Player");
		CarMovement movement = root.AddComponent<CarMovement> ();
		root.AddComponent<runeeer> ();
		root.AddComponent<RayCastDestroy> ();
		RandomSpawn traffic = root.AddComponent<RandomSpawn> ();
		traffic.Enmy_Cars = new[] { 1, 2, 3 }.Select (n => (GameObject)Resources.Load ("Enmy_Car" + n)).ToArray ();
		traffic.spawnValues = new Vector3 (3.2f, 1, 150);
		traffic.startWait = 3;
		root.AddComponent<RoadMoving> ();
		Congrats_PopUp congrats = root.AddComponent<Congrats_PopUp> ();
		root.AddComponent<ScoreIncrement> ();

		GameObject car = Make ("player_car", 0, 1.11f, 0, root.transform);
		car.AddComponent<Animation> ().AddClip ("Left_11111", 0.5f);
		car.animation.AddClip ("Right_11111", 0.5f);
		car.AddComponent<TimeController> ();
		car.AddComponent<tiltcar> ();
		Make ("CarPos", 0, 1.11f, 0, root.transform);
		Make ("destroyCube", 0, 0, -20, root.transform);

		GameObject camera = Make ("Main Camera", 0, 3.5f, -5);
		camera.AddComponent<CarCamera> ().Car = car.transform;
		camera.AddComponent<AudioListener> ();
		AudioSource music = Make ("EventBG").AddComponent<AudioSource> ();
		music.loop = true;
		movement.EventBg = music.gameObject;
		Road ().name = "Road0";

		GameObject countdown = Make ("Countdown", 0, 3, 10);
		countdown.AddComponent<Renderer> ();
		countdown.AddComponent<textureMove> ().frames = new[] { "3", "2", "1", "0" }.Select (n => (Texture2D)Resources.Load ("GUI_Screens/" + n)).ToArray ();
		Make ("GameOverPanel", OffScreen);
		congrats.CongratsPopUp = Make ("CongratsPopUp", -10);
	}

	/// <summary>
	/// A road piece, with its Block at the far end.
	/// </summary>
	static GameObject Road ()
	{
		GameObject road = Make ("Road");
		road.AddComponent<RoadDestroy> ();
		Make ("Block", 0, 0, RoadLength, road.transform);
		return road;
	}

	/// <summary>
	/// Car n, its body drawn with placeholder art n.
	/// </summary>
	static GameObject Car (int n, GameObject explosion)
	{
		GameObject car = Make ("Car" + n);
		GameObject cube = Make ("Cube", parent: car.transform);
		Collider box = cube.AddComponent<Collider> ();
		box.isTrigger = true;
		box.size = new Vector3 (1.8f, 1.5f, 4);
		cube.AddComponent<ColliWithEnemy> ().exp_enemy = explosion;
		Make ("CarBody", parent: car.transform).AddComponent<Renderer> ().material.mainTexture = (Texture2D)Resources.Load ("GUI_Screens/" + n);
		Make ("SparksForFastRace3D_R", 1, parent: car.transform).AddComponent<ParticleSystem> ();
		Make ("SparksForFastRace3D_L", -1, parent: car.transform).AddComponent<ParticleSystem> ();
		foreach (string wheel in new[] { "WheelFL", "WheelFR", "WheelBL", "WheelBR" })
			Make (wheel, parent: car.transform).AddComponent<CarWheelRotation> ();
		return car;
	}

	static GameObject Enemy (int n)
	{
		GameObject enemy = Make ("Enmy_Car" + n);
		enemy.tag = "Enmy_Car1";
		enemy.AddComponent<Collider> ().size = new Vector3 (1.8f, 1.5f, 4);
		enemy.AddComponent<sphereMove> ();
		enemy.AddComponent<destroytime> ();
		return enemy;
	}
}
