// Stand-in for Unity (UnityEngine), not Unity itself: objects, components and transforms, written
// from what the game's scripts call. Engine.cs runs them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Unity's Object overloads == so that a destroyed object compares equal to null; this stub has
	/// no such operator, so an object removed by Destroy still compares unequal to null.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Clones a whole hierarchy with its components. Awake runs at once, Start before the clone's
		/// first Update.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here, and any other Object fails this cast with an
			// InvalidCastException, while Unity's Instantiate also clones components and other
			// assets.
			return Engine.Instantiate ((GameObject)original, position, rotation);
		}

		/// <summary>
		/// Acts at the end of the frame, or after t seconds.
		/// </summary>
		public static void Destroy (Object obj, float t = 0)
		{
			Engine.Destroy (obj, t);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component).gameObject;
			go.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>
		/// Any string is accepted as a tag in this stub, while Unity throws when the tag is not
		/// defined in the project.
		/// </summary>
		public string tag = "Untagged";
		internal bool activeSelf = true, kept;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject () : this ("New Game Object")
		{
		}

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			Engine.Add (this);
		}

		public Transform transform { get; private set; }
		public Collider collider { get { return GetComponent<Collider> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture> (); } }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// Only the flag changes here, while Unity's SetActive also sends OnEnable or OnDisable
			// to the object's scripts.
			activeSelf = value;
		}

		/// <summary>
		/// Sees active objects only. An "a/b/c" path names c and the parents above it.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Engine.Find (name);
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			return (T)Engine.Attach (this, new T ());
		}

		/// <summary>
		/// This object's and its active children's components of that type.
		/// </summary>
		public T[] GetComponentsInChildren<T> () where T : Component
		{
			List<T> found = new List<T> ();
			Collect (this, found);
			return found.ToArray ();
		}

		static void Collect<T> (GameObject go, List<T> found) where T : Component
		{
			foreach (Component c in go.components)
				if (c is T)
					found.Add ((T)c);
			foreach (Transform child in go.transform.children)
				if (child.gameObject.activeSelf)
					Collect (child.gameObject, found);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool awoken, started;

		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}

		public T[] GetComponentsInChildren<T> () where T : Component
		{
			return gameObject.GetComponentsInChildren<T> ();
		}

		internal virtual Component Clone ()
		{
			Component copy = (Component)MemberwiseClone ();
			copy.awoken = copy.started = false;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal List<Engine.Routine> routines = new List<Engine.Routine> ();

		/// <summary>
		/// Runs to the first yield at once; the frame loop resumes it.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (this, new Engine.Routine { steps = routine });
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		internal override Component Clone ()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Clone ();
			copy.routines = new List<Engine.Routine> ();
			return copy;
		}
	}

	public enum Space { World, Self }

	/// <summary>
	/// Position and rotation follow the parents; there is no scale.
	/// </summary>
	public class Transform : Component
	{
		Vector3 local;
		Quaternion localRotation = Quaternion.identity;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition { get { return local; } set { local = value; } }

		public Vector3 position
		{
			get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
			set { local = parentTransform == null ? value : parentTransform.rotation.inverse * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : parentTransform.rotation.inverse * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler (value); }
		}

		/// <summary>
		/// Setting a parent keeps the world position and rotation.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				Detach ();
				Attach (value);
				position = p;
				rotation = r;
			}
		}

		internal void Attach (Transform newParent)
		{
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add (this);
		}

		internal void Detach ()
		{
			if (parentTransform != null)
				parentTransform.children.Remove (this);
			parentTransform = null;
		}

		internal void CopyLocal (Transform from)
		{
			local = from.local;
			localRotation = from.localRotation;
		}

		public void Translate (Vector3 translation)
		{
			Translate (translation, Space.Self);
		}

		public void Translate (Vector3 translation, Space relativeTo)
		{
			position += relativeTo == Space.World ? translation : rotation * translation;
		}

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			localRotation = localRotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		public void LookAt (Transform target)
		{
			rotation = Quaternion.LookRotation (target.position - position);
		}
	}
}
