// Stand-in for the Unity engine, not Unity's code: the value types and math helpers that the game's
// scripts use.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up
		{
			get { return new Vector3 (0, 1, 0); }
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion (0, 0, 0, 1); }
		}

		/// <summary>Rotation by z, then x, then y degrees, as Unity orders Euler angles.</summary>
		internal static Quaternion Euler (Vector3 degrees)
		{
			return Axis (0, 1, 0, degrees.y) * Axis (1, 0, 0, degrees.x) * Axis (0, 0, 1, degrees.z);
		}

		static Quaternion Axis (float x, float y, float z, float degrees)
		{
			double half = degrees * System.Math.PI / 360;
			float s = (float)System.Math.Sin (half);
			return new Quaternion (x * s, y * s, z * s, (float)System.Math.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}

	public struct Color32
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32 (byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public static float Clamp (float value, float min, float max)
		{
			return value < min ? min : value > max ? max : value;
		}

		public static float Floor (float f)
		{
			return (float)System.Math.Floor (f);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random ();

		/// <summary>The upper bound is excluded.</summary>
		public static int Range (int min, int max)
		{
			// System.Random throws when max is below min, where Unity's Range returns a value
			// between the two bounds.
			return generator.Next (min, max);
		}
	}
}
