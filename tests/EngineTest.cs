using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty stand-in engine with no saved data, and reads what the scripts print.
/// </summary>
public abstract class EngineTest : IDisposable
{
	readonly StringWriter output = new StringWriter ();
	readonly TextWriter console = Console.Out;

	protected EngineTest ()
	{
		Engine.Reset (0);
		PlayerPrefs.DeleteAll ();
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

	protected static GameObject Make (string name, float x = 0, float y = 0, float z = 0, Transform parent = null)
	{
		GameObject go = new GameObject (name);
		go.transform.parent = parent;
		go.transform.position = new Vector3 (x, y, z);
		return go;
	}

	protected static void Press (KeyCode key)
	{
		Input.Press (key);
		Engine.Frame ();
		Input.Release (key);
	}

	/// <summary>Clicks at a point given in fractions of the screen, and runs that frame.</summary>
	protected static void Click (float x, float y)
	{
		Engine.Click (x * Screen.width, y * Screen.height);
		Engine.Frame ();
	}
}
