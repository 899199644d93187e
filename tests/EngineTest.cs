using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty stand-in engine with no saved data, as a new run of the program, and
/// reads what the scripts print.
/// </summary>
public abstract class EngineTest : IDisposable
{
	readonly StringWriter output = new StringWriter ();
	readonly TextWriter console = Console.Out;

	protected EngineTest ()
	{
		Engine.Reset (0);
		PlayerPrefs.DeleteAll ();
		CarSelectionScreenScript.SelectedCar = 0;
		Console.SetOut (output);
	}

	public void Dispose ()
	{
		Console.SetOut (console);
	}

	/// <summary>What the scripts printed since the last call.</summary>
	protected string Printed ()
	{
		string text = output.ToString ();
		output.GetStringBuilder ().Clear ();
		return text;
	}

	/// <summary>Loads a scene of objects that the builder makes, as a scene designer would attach them.</summary>
	protected static void Scene (Action build)
	{
		Engine.Scenes ["Test"] = build;
		Engine.LoadLevel ("Test");
	}

	protected static void Press (KeyCode key)
	{
		Input.Press (key);
		Engine.Frame ();
		Input.Release (key);
	}

	/// <summary>Runs the start program's commands.</summary>
	protected string Do (params string[] commands)
	{
		foreach (string command in commands)
			Program.Run (command);
		return Printed ();
	}

	/// <summary>Which of the cars Car1-Car3 show their Body.</summary>
	protected static bool[] Shown ()
	{
		return new[] { 1, 2, 3 }.Select (i => GameObject.Find ("Car" + i + "/Body").GetComponent<Renderer> ().enabled).ToArray ();
	}

	/// <summary>Clicks at a point given in fractions of the screen, and runs that frame.</summary>
	protected static void Click (float x, float y)
	{
		Engine.Click (x * Screen.width, y * Screen.height);
		Engine.Frame ();
	}
}
