// The start program: plays the Unity player's part for the game's scripts on the stand-in engine. It
// opens MenuScreen, then runs the commands typed on standard input, one a line, and prints what the
// scripts print.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		Start ();
		string line;
		while (!Engine.Quitting && (line = Console.ReadLine ()) != null && line.Trim () != "quit")
			Run (line);
		if (Engine.Quitting)
			Console.WriteLine ("(the game quit)");
	}

	public static void Start ()
	{
		Scenes.Register ();
		Engine.LoadLevel ("MenuScreen");
		Engine.Frame ();
	}

	/// <summary>
	/// Runs one command and the frames that it needs.
	/// </summary>
	public static void Run (string line)
	{
		string[] words = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		Func<int, float> number = i => float.Parse (words [i], CultureInfo.InvariantCulture);
		try {
			switch (words.Length == 0 ? "" : words [0]) {
			case "":
				break;
			case "wait":
				Engine.Run (number (1));
				break;
			case "click":
				Engine.Click (number (1) * Screen.width, number (2) * Screen.height);
				Engine.Frame ();
				break;
			case "key":
				Hold (words [1], Time.deltaTime);
				break;
			case "hold":
				Hold (words [1], number (2));
				break;
			case "tilt":
				Input.acceleration = new Vector3 (number (1), 0, 0);
				break;
			case "touch":
				Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
				Engine.Frame ();
				break;
			case "send":
				GameObject target = GameObject.Find (words [1]);
				foreach (MonoBehaviour script in target.GetComponentsInChildren<MonoBehaviour> ().Where (s => s.gameObject == target))
					script.GetType ().GetMethod (words [2]) ?.Invoke (script, null);
				Engine.Frame ();
				break;
			case "screen":
				Console.WriteLine ("scene " + Engine.SceneName);
				foreach (string drawn in Engine.Drawn)
					Console.WriteLine ("  " + drawn);
				break;
			case "find":
				Find (words [1]);
				break;
			default:
				Console.WriteLine ("unknown command: " + line);
				break;
			}
		} catch (Exception e) {
			Console.WriteLine ("can't run '" + line + "': " + (e.InnerException ?? e).Message);
		}
	}

	/// <summary>
	/// Holds a key, by its KeyCode name, or the mouse button, for that long.
	/// </summary>
	static void Hold (string name, float seconds)
	{
		if (name == "mouse") {
			Input.mouseHeld = true;
			Engine.Run (seconds);
			Input.mouseHeld = false;
			return;
		}
		KeyCode key = (KeyCode)Enum.Parse (typeof (KeyCode), name, true);
		Input.Press (key);
		Engine.Run (seconds);
		Input.Release (key);
	}

	static void Find (string path)
	{
		GameObject go = GameObject.Find (path);
		if (go == null) {
			Console.WriteLine (path + ": no active object");
			return;
		}
		Renderer[] renderers = go.GetComponentsInChildren<Renderer> ();
		string shown = renderers.Length == 0 ? "no renderers" : renderers.Any (r => r.enabled) ? "renderers on" : "renderers off";
		Console.WriteLine (path + ": at " + go.transform.position + ", active, " + shown);
	}
}
