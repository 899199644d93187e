// Stand-in for Unity (UnityEngine), not Unity itself: time, input, saved settings, resources and
// levels, as the game's scripts call them. The host sets the input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Every frame lasts the same 0.02 s.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get { return (float)Engine.time; } }
	}

	public enum KeyCode { None, A, B, D, G, H, R, S, W, Alpha0, Alpha1, Escape, Delete, LeftArrow, RightArrow }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
	}

	/// <summary>
	/// Keys, the mouse button, touches and acceleration, which the host sets.
	/// </summary>
	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode> (), down = new HashSet<KeyCode> ();
		/// <summary>For the host: the touches of the next frame.</summary>
		public static Touch[] touches = new Touch[0];
		/// <summary>For the host: the device's acceleration.</summary>
		public static Vector3 acceleration;
		/// <summary>For the host: whether the mouse button is held.</summary>
		public static bool mouseHeld;

		public static bool GetKey (KeyCode key)
		{
			return held.Contains (key);
		}

		public static bool GetKey (string name)
		{
			return GetKey ((KeyCode)Enum.Parse (typeof (KeyCode), name, true));
		}

		/// <summary>
		/// True only on the frame of the press.
		/// </summary>
		public static bool GetKeyDown (KeyCode key)
		{
			return down.Contains (key);
		}

		public static bool GetMouseButton (int button)
		{
			return mouseHeld;
		}

		/// <summary>For the host: presses a key, which stays held until Release.</summary>
		public static void Press (KeyCode key)
		{
			held.Add (key);
			down.Add (key);
		}

		/// <summary>For the host.</summary>
		public static void Release (KeyCode key)
		{
			held.Remove (key);
		}
	}

	/// <summary>
	/// Kept in PlayerPrefs.txt in the working folder, so settings and unlocks outlast a restart.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		internal static Dictionary<string, string> saved;

		static Dictionary<string, string> Saved
		{
			get
			{
				if (saved == null)
					saved = File.Exists (FileName) ? File.ReadAllLines (FileName).Select (l => l.Split ('=')).ToDictionary (p => p [0], p => p [1]) : new Dictionary<string, string> ();
				return saved;
			}
		}

		public static int GetInt (string key)
		{
			int value;
			return Saved.ContainsKey (key) && int.TryParse (Saved [key], out value) ? value : 0;
		}

		public static float GetFloat (string key)
		{
			float value;
			return Saved.ContainsKey (key) && float.TryParse (Saved [key], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			string text = value.ToString (CultureInfo.InvariantCulture);
			if (Saved.ContainsKey (key) && Saved [key] == text)
				return;
			Saved [key] = text;
			Save ();
		}

		public static void DeleteAll ()
		{
			Saved.Clear ();
			Save ();
		}

		static void Save ()
		{
			File.WriteAllLines (FileName, Saved.Select (p => p.Key + "=" + p.Value));
		}
	}

	public static class Resources
	{
		/// <summary>
		/// A prefab that the host registered under the path, else the placeholder art file under the
		/// Resources folder beside the program (.png, .wav or .ttf), else null.
		/// </summary>
		public static Object Load (string path)
		{
			if (Engine.Prefabs.ContainsKey (path))
				return Engine.Prefabs [path];
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path), name = Path.GetFileName (path);
			if (File.Exists (file + ".png"))
				return new Texture2D { name = name };
			if (File.Exists (file + ".wav"))
				return new AudioClip { name = name };
			if (File.Exists (file + ".ttf"))
				return new Font { name = name };
			return null;
		}
	}

	public static class Application
	{
		/// <summary>
		/// Loads the scene at the end of this frame.
		/// </summary>
		public static void LoadLevel (string name)
		{
			Engine.pendingLevel = name;
		}

		public static void Quit ()
		{
			Engine.Quitting = true;
		}
	}

	public static class Debug
	{
		/// <summary>
		/// There is nothing to draw on here.
		/// </summary>
		public static void DrawLine (Vector3 start, Vector3 end, Color color)
		{
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
