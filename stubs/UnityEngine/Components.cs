// Stand-in for Unity (UnityEngine), not Unity itself: the built-in components and assets that the
// game's scripts use. Nothing is drawn or heard; the host reads their state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class Font : Object
	{
	}

	public class Material
	{
		public Texture mainTexture;
		public Color color = Color.white;
	}

	public class Renderer : Behaviour
	{
		public Material material = new Material ();

		internal override Component Clone ()
		{
			Renderer copy = (Renderer)base.Clone ();
			copy.material = new Material { mainTexture = material.mainTexture, color = material.color };
			return copy;
		}
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class AudioListener : Behaviour
	{
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute, loop, playOnAwake = true;

		/// <summary>
		/// Prints what it plays, or that it is muted.
		/// </summary>
		public void Play ()
		{
			string sound = clip == null ? "nothing" : clip.name;
			Console.WriteLine (mute ? "[audio] " + name + " is muted (" + sound + ")" : "[audio] " + name + " plays " + sound);
		}
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, float> lengths = new Dictionary<string, float> ();
		string playing;
		float endsAt;

		/// <summary>
		/// For the host: a clip of that many seconds, as the scene gives it.
		/// </summary>
		public void AddClip (string clipName, float length)
		{
			lengths [clipName] = length;
		}

		public void Play (string clipName)
		{
			if (lengths.ContainsKey (clipName)) {
				playing = clipName;
				endsAt = Time.time + lengths [clipName];
			}
		}

		public bool IsPlaying (string clipName)
		{
			return playing == clipName && Time.time < endsAt;
		}
	}

	/// <summary>
	/// Every collider is a box of the given size around its centre, aligned with the world axes.
	/// </summary>
	public class Collider : Behaviour
	{
		public bool isTrigger;
		public Vector3 size = new Vector3 (1, 1, 1);
		public Vector3 center;

		internal Vector3 worldCenter { get { return transform.position + center; } }
	}

	public enum ForceMode { Force, Acceleration }

	/// <summary>
	/// A body of mass 1, so Force and Acceleration push alike. The physics step applies the forces,
	/// the drag and the last MoveRotation.
	/// </summary>
	public class Rigidbody : Component
	{
		public float drag;
		public Vector3 velocity;
		Vector3 push;
		Quaternion? turnTo;

		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

		public void AddForce (Vector3 force, ForceMode mode)
		{
			push += force;
		}

		public void AddRelativeForce (Vector3 force, ForceMode mode)
		{
			push += transform.rotation * force;
		}

		public void MoveRotation (Quaternion rot)
		{
			turnTo = rot;
		}

		internal void Step (float dt)
		{
			velocity = (velocity + push * dt) * Math.Max (0, 1 - drag * dt);
			transform.position += velocity * dt;
			if (turnTo.HasValue)
				rotation = turnTo.Value;
			push = Vector3.zero;
			turnTo = null;
		}
	}

	public struct Ray
	{
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
	}

	public static class Physics
	{
		/// <summary>
		/// Hits the nearest enabled collider on the ray within the distance. A box that holds the
		/// origin is passed through.
		/// </summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit ();
			bool hit = false;
			Vector3 dir = direction.normalized;
			float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
			foreach (Collider c in Engine.Colliders ()) {
				Vector3 mid = c.worldCenter;
				float[] m = { mid.x, mid.y, mid.z }, half = { c.size.x / 2, c.size.y / 2, c.size.z / 2 };
				float near = 0, far = distance;
				bool inside = true;
				for (int a = 0; a < 3 && near <= far; a++) {
					float lo = m [a] - half [a], hi = m [a] + half [a];
					inside &= o [a] > lo && o [a] < hi;
					if (Math.Abs (d [a]) < 1e-6f) {
						if (o [a] < lo || o [a] > hi)
							far = -1;
						continue;
					}
					float t1 = (lo - o [a]) / d [a], t2 = (hi - o [a]) / d [a];
					near = Math.Max (near, Math.Min (t1, t2));
					far = Math.Min (far, Math.Max (t1, t2));
				}
				if (inside || near > far || (hit && near >= hitInfo.distance))
					continue;
				hit = true;
				hitInfo.distance = near;
				hitInfo.point = origin + dir * near;
			}
			return hit;
		}
	}
}
