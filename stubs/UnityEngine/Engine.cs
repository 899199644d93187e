// Stand-in for Unity (UnityEngine), not Unity itself: the frame loop, the scenes and the messages
// to the scripts. The host (the start program, or a test) registers the scenes and prefabs, sets
// the input and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>For the host: each scene's builder, by the name that LoadLevel takes.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action> ();
		/// <summary>For the host: prefabs, by the path that Resources.Load takes.</summary>
		public static readonly Dictionary<string, Object> Prefabs = new Dictionary<string, Object> ();
		/// <summary>What the GUI drew in the last frame, one line a control.</summary>
		public static readonly List<string> Drawn = new List<string> ();
		public static string SceneName { get; private set; }
		/// <summary>Set by Application.Quit: the run is over.</summary>
		public static bool Quitting { get; internal set; }

		internal static string pendingLevel;
		static int frameCount;
		static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>> ();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>> ();
		static bool building, buildingPrefab;
		static float[] click;

		internal static double time { get { return frameCount * 0.02; } }

		internal class Routine
		{
			internal IEnumerator steps;
			internal double resumeAt;
			internal int frame;
		}

		/// <summary>
		/// For the host: a new run of the player. Clears every object, scene, prefab, input and the
		/// clock, and reads the saved PlayerPrefs again.
		/// </summary>
		public static void Reset (int seed)
		{
			objects.Clear ();
			Scenes.Clear ();
			Prefabs.Clear ();
			destroys.Clear ();
			touching.Clear ();
			Drawn.Clear ();
			frameCount = 0;
			SceneName = pendingLevel = null;
			Quitting = false;
			click = null;
			Input.held.Clear ();
			Input.down.Clear ();
			Input.mouseHeld = false;
			Input.acceleration = Vector3.zero;
			Random.source = new System.Random (seed);
			PlayerPrefs.saved = null;
		}

		/// <summary>
		/// For the host: builds an object outside the scene, where it doesn't update and Find doesn't
		/// see it, and registers it for Resources.Load under the path unless that is null.
		/// </summary>
		public static GameObject Prefab (string path, Func<GameObject> build)
		{
			bool outer = buildingPrefab;
			buildingPrefab = true;
			GameObject prefab = build ();
			buildingPrefab = outer;
			if (path != null)
				Prefabs [path] = prefab;
			return prefab;
		}

		/// <summary>
		/// Replaces every object that DontDestroyOnLoad doesn't keep with the named scene. Awake
		/// runs once the scene is built.
		/// </summary>
		public static void LoadLevel (string name)
		{
			if (!Scenes.ContainsKey (name)) {
				Console.WriteLine ("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (GameObject go in objects.ToArray ())
				if (go.transform.parent == null && !go.kept)
					Remove (go);
			SceneName = name;
			Drawn.Clear ();
			building = true;
			Scenes [name] ();
			building = false;
			AwakeAll ();
		}

		/// <summary>One frame of Time.deltaTime.</summary>
		public static void Frame ()
		{
			WakeAll ();
			Each ("FixedUpdate");
			PhysicsStep ();
			Each ("Update");
			foreach (GameObject go in Live ())
				foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour> ().ToArray ())
					foreach (Routine r in mb.routines.ToArray ())
						if (r.frame < frameCount && time >= r.resumeAt - 1e-6)
							Resume (mb, r);
			Drawn.Clear ();
			GUI.enabled = true;
			Each ("OnGUI");
			click = null;
			foreach (KeyValuePair<Object, double> d in destroys.ToArray ())
				if (d.Value <= time + 1e-6) {
					destroys.Remove (d);
					if (d.Key is GameObject)
						Remove ((GameObject)d.Key);
					else if (d.Key is Component)
						Remove ((Component)d.Key);
				}
			Input.down.Clear ();
			Input.touches = new Touch[0];
			frameCount++;
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevel (level);
			}
		}

		/// <summary>For the host: runs that many seconds of frames, until Application.Quit.</summary>
		public static void Run (float seconds)
		{
			for (int i = 0; i < Math.Round (seconds / Time.deltaTime) && !Quitting; i++)
				Frame ();
		}

		/// <summary>For the host: a click at that pixel in the next frame.</summary>
		public static void Click (float x, float y)
		{
			click = new[] { x, y };
		}

		internal static void Add (GameObject go)
		{
			if (!buildingPrefab)
				objects.Add (go);
		}

		internal static Component Attach (GameObject go, Component c)
		{
			c.gameObject = go;
			go.components.Add (c);
			foreach (FieldInfo f in c.GetType ().GetFields ())
				if (f.FieldType == typeof (GUIStyle) && f.GetValue (c) == null)
					f.SetValue (c, new GUIStyle ());
			if (!building && go.activeInHierarchy && objects.Contains (go))
				Wake (c);
			return c;
		}

		internal static GameObject Find (string path)
		{
			string[] names = path.Split ('/');
			foreach (GameObject go in objects) {
				if (go.name != names [names.Length - 1] || !go.activeInHierarchy)
					continue;
				Transform t = go.transform;
				int i = names.Length - 2;
				while (i >= 0 && t.parent != null && t.parent.name == names [i]) {
					t = t.parent;
					i--;
				}
				if (i < 0)
					return go;
			}
			return null;
		}

		internal static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Copy (original, null);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (!building)
				foreach (Component c in copy.GetComponentsInChildren<Component> ())
					Wake (c);
			return copy;
		}

		static GameObject Copy (GameObject original, Transform parent)
		{
			GameObject go = new GameObject (original.name) { tag = original.tag, activeSelf = original.activeSelf };
			go.transform.Attach (parent);
			go.transform.CopyLocal (original.transform);
			foreach (Component c in original.components) {
				Component copy = c.Clone ();
				copy.gameObject = go;
				go.components.Add (copy);
			}
			foreach (Transform child in original.transform.children)
				Copy (child.gameObject, go.transform);
			return go;
		}

		internal static void Destroy (Object obj, float t)
		{
			if (obj != null)
				destroys.Add (new KeyValuePair<Object, double> (obj, time + t));
		}

		static void Remove (GameObject go)
		{
			go.transform.Detach ();
			Forget (go);
		}

		static void Forget (GameObject go)
		{
			objects.Remove (go);
			foreach (Transform child in go.transform.children)
				Forget (child.gameObject);
		}

		static void Remove (Component c)
		{
			c.gameObject.components.Remove (c);
		}

		static IEnumerable<GameObject> Live ()
		{
			return objects.ToArray ().Where (go => go.activeInHierarchy);
		}

		static void Wake (Component c)
		{
			c.awoken = true;
			Send (c, "Awake");
		}

		static void AwakeAll ()
		{
			foreach (GameObject go in Live ())
				foreach (Component c in go.components.ToArray ().Where (c => !c.awoken))
					Wake (c);
		}

		/// <summary>
		/// New components get Awake, then Start, including those that these create.
		/// </summary>
		static void WakeAll ()
		{
			bool more = true;
			while (more) {
				more = false;
				AwakeAll ();
				foreach (GameObject go in Live ())
					foreach (Behaviour b in go.components.OfType<Behaviour> ().ToArray ())
						if (!b.started && b.enabled) {
							b.started = more = true;
							Send (b, "Start");
						}
			}
		}

		static void Each (string message)
		{
			foreach (GameObject go in Live ())
				foreach (Behaviour b in go.components.OfType<Behaviour> ().ToArray ())
					if (b.started && b.enabled)
						Send (b, message);
		}

		/// <summary>
		/// Calls the script's method of that name, if it has one. An exception is printed and the
		/// frame goes on, as in Unity.
		/// </summary>
		static void Send (Component c, string message, params object[] args)
		{
			string key = c.GetType ().FullName + "." + message;
			MethodInfo m;
			if (!methods.TryGetValue (key, out m))
				methods [key] = m = c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try {
				m.Invoke (c, args);
			} catch (TargetInvocationException e) {
				Console.WriteLine (e.InnerException.GetType ().Name + ": " + e.InnerException.Message + " (" + c.GetType ().Name + "." + message + ")");
			}
		}

		internal static void Resume (MonoBehaviour owner, Routine r)
		{
			owner.routines.Remove (r);
			try {
				if (!r.steps.MoveNext ())
					return;
			} catch (Exception e) {
				Console.WriteLine (e.GetType ().Name + ": " + e.Message + " (" + owner.GetType ().Name + " coroutine)");
				return;
			}
			WaitForSeconds wait = r.steps.Current as WaitForSeconds;
			r.resumeAt = time + (wait == null ? 0 : wait.seconds);
			r.frame = frameCount;
			owner.routines.Add (r);
		}

		internal static IEnumerable<Collider> Colliders ()
		{
			return Live ().SelectMany (go => go.components.OfType<Collider> ()).Where (c => c.enabled);
		}

		/// <summary>
		/// Moves the rigidbodies, then sends OnTriggerEnter to both sides of each pair of colliders
		/// that began to meet this frame, where one of them is a trigger.
		/// </summary>
		static void PhysicsStep ()
		{
			foreach (GameObject go in Live ())
				foreach (Rigidbody body in go.components.OfType<Rigidbody> ())
					body.Step (Time.deltaTime);
			Collider[] all = Colliders ().ToArray ();
			HashSet<Tuple<Collider, Collider>> now = new HashSet<Tuple<Collider, Collider>> ();
			for (int i = 0; i < all.Length; i++)
				for (int j = i + 1; j < all.Length; j++) {
					Collider a = all [i], b = all [j];
					if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !Overlap (a, b))
						continue;
					Tuple<Collider, Collider> pair = Tuple.Create (a, b);
					now.Add (pair);
					if (touching.Contains (pair))
						continue;
					foreach (MonoBehaviour mb in a.gameObject.components.OfType<MonoBehaviour> ().ToArray ())
						Send (mb, "OnTriggerEnter", b);
					foreach (MonoBehaviour mb in b.gameObject.components.OfType<MonoBehaviour> ().ToArray ())
						Send (mb, "OnTriggerEnter", a);
				}
			touching = now;
		}

		static bool Overlap (Collider a, Collider b)
		{
			Vector3 d = a.worldCenter - b.worldCenter, s = (a.size + b.size) / 2;
			return Math.Abs (d.x) < s.x && Math.Abs (d.y) < s.y && Math.Abs (d.z) < s.z;
		}

		internal static void Draw (string kind, Rect position, string text, GUIStyle style)
		{
			string background = style == null || style.normal.background == null ? "" : " " + style.normal.background.name;
			Drawn.Add (kind + " [" + position + "] \"" + text + "\"" + background);
		}

		internal static bool TakeClick (Rect position)
		{
			if (!GUI.enabled || click == null || !position.Contains (click [0], click [1]))
				return false;
			click = null;
			return true;
		}
	}
}
