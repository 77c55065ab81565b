// Stand-in for the Unity engine: the vector, rotation, colour and random number types the game uses.

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude
		{
			get { return (float)System.Math.Sqrt(x * x + y * y + z * z); }
		}

		/// <summary>
		/// Makes this vector one unit long; a zero vector stays zero.
		/// </summary>
		public void Normalize()
		{
			float length = magnitude;
			if (length > 1e-5f)
			{
				x /= length;
				y /= length;
				z /= length;
			}
			else
			{
				x = y = z = 0f;
			}
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0f, 0f, 0f, 1f); }
		}

		/// <summary>
		/// Turns this rotation to look along view (turned about y, then tilted about x), with y up.
		/// </summary>
		public void SetLookRotation(Vector3 view)
		{
			double yaw = System.Math.Atan2(view.x, view.z) * 0.5;
			double pitch = -System.Math.Atan2(view.y, System.Math.Sqrt(view.x * view.x + view.z * view.z)) * 0.5;
			float sy = (float)System.Math.Sin(yaw);
			float cy = (float)System.Math.Cos(yaw);
			float sp = (float)System.Math.Sin(pitch);
			float cp = (float)System.Math.Cos(pitch);
			x = cy * sp;
			y = sy * cp;
			z = -sy * sp;
			w = cy * cp;
		}

		/// <summary>
		/// Blends a towards b by t (0 to 1) along the shorter way, normalized.
		/// </summary>
		public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
		{
			t = t < 0f ? 0f : t > 1f ? 1f : t;
			float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0f ? -1f : 1f;
			Quaternion q = new Quaternion(a.x * (1f - t) + sign * b.x * t, a.y * (1f - t) + sign * b.y * t,
				a.z * (1f - t) + sign * b.z * t, a.w * (1f - t) + sign * b.w * t);
			float length = (float)System.Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			if (length > 1e-5f)
			{
				q = new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
			}
			return q;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b) : this(r, g, b, 1f)
		{
		}

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return System.Math.Abs(f);
		}
	}

	/// <summary>
	/// The engine's random numbers; InitState seeds them.
	/// </summary>
	public static class Random
	{
		private static System.Random generator = new System.Random();

		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		/// <summary>
		/// An int from min up to max, max excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : generator.Next(min, max);
		}

		/// <summary>
		/// A float from min to max.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}
}
