// Stand-in for Unity (UnityEngine), not Unity itself: the value types that the game's scripts use,
// written from what the scripts call.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 back { get { return new Vector3 (0, 0, -1); } }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3 (1, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public Vector3 normalized
		{
			get
			{
				float length = (float)Math.Sqrt (sqrMagnitude);
				return length > 1e-5f ? this / length : zero;
			}
		}

		public void Normalize ()
		{
			this = normalized;
		}

		public static float Distance (Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt ((a - b).sqrMagnitude);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	/// <summary>
	/// Rotations. Euler angles apply Z, then X, then Y, as in Unity.
	/// </summary>
	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		static Quaternion AngleAxis (float degrees, float ax, float ay, float az)
		{
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		public static Quaternion Euler (float x, float y, float z)
		{
			return AngleAxis (y, 0, 1, 0) * AngleAxis (x, 1, 0, 0) * AngleAxis (z, 0, 0, 1);
		}

		public static Quaternion Euler (Vector3 euler)
		{
			return Euler (euler.x, euler.y, euler.z);
		}

		/// <summary>
		/// The rotation whose forward is the given direction, with no roll.
		/// </summary>
		internal static Quaternion LookRotation (Vector3 forward)
		{
			double flat = Math.Sqrt (forward.x * forward.x + forward.z * forward.z);
			return Euler ((float)(Math.Atan2 (-forward.y, flat) * 180 / Math.PI), (float)(Math.Atan2 (forward.x, forward.z) * 180 / Math.PI), 0);
		}

		internal Quaternion inverse { get { return new Quaternion (-x, -y, -z, w); } }

		public Vector3 eulerAngles
		{
			get
			{
				double sinX = Math.Max (-1, Math.Min (1, 2 * (w * x - y * z)));
				return new Vector3 (Degrees (Math.Asin (sinX)),
				                    Degrees (Math.Atan2 (2 * (w * y + x * z), 1 - 2 * (x * x + y * y))),
				                    Degrees (Math.Atan2 (2 * (w * z + x * y), 1 - 2 * (x * x + z * z))));
			}
		}

		static float Degrees (double radians)
		{
			double degrees = radians * 180 / Math.PI;
			return (float)(degrees < 0 ? degrees + 360 : degrees);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			                       a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			                       a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			                       a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion (v.x, v.y, v.z, 0) * q.inverse;
			return new Vector3 (r.x, r.y, r.z);
		}
	}

	public static class Mathf
	{
		public static float Abs (float f)
		{
			return Math.Abs (f);
		}

		public static float Clamp (float value, float min, float max)
		{
			return value < min ? min : value > max ? max : value;
		}

		/// <summary>
		/// Moves from a toward b by the fraction t, the short way round the circle.
		/// </summary>
		public static float LerpAngle (float a, float b, float t)
		{
			float delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180)
				delta -= 360;
			return a + delta * Clamp (t, 0, 1);
		}
	}

	public static class Random
	{
		internal static System.Random source = new System.Random ();

		/// <summary>
		/// The max is left out.
		/// </summary>
		public static int Range (int min, int max)
		{
			return max > min ? source.Next (min, max) : min;
		}

		/// <summary>
		/// Both ends can come out.
		/// </summary>
		public static float Range (float min, float max)
		{
			return min + (max - min) * (float)(source.Next (16777217) / 16777216.0);
		}

		/// <summary>
		/// A uniformly random rotation.
		/// </summary>
		public static Quaternion rotation
		{
			get
			{
				double u = source.NextDouble (), v = source.NextDouble () * 2 * Math.PI, w = source.NextDouble () * 2 * Math.PI;
				double a = Math.Sqrt (1 - u), b = Math.Sqrt (u);
				return new Quaternion ((float)(a * Math.Sin (v)), (float)(a * Math.Cos (v)), (float)(b * Math.Sin (w)), (float)(b * Math.Cos (w)));
			}
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains (float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}

		public override string ToString ()
		{
			// Prints the rectangle as "x,y widthxheight" with whole numbers, so Rect(10.4, 20,
			// 300, 40) gives "10,20 300x40". Unity's Rect instead prints labelled fields with two
			// decimals, such as "(x:10.40, y:20.00, width:300.00, height:40.00)".
			return string.Format (CultureInfo.InvariantCulture, "{0:0},{1:0} {2:0}x{3:0}", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color (1, 1, 1, 1); } }
		public static Color green { get { return new Color (0, 1, 0, 1); } }
		public static Color red { get { return new Color (1, 0, 0, 1); } }
	}
}
