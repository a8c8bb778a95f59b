// Stand-in for the Unity engine (UnityEngine): Vector3, Quaternion and Random.
// Not Unity: only the members the game's scripts call; angles in degrees, Euler order Z, X, Y as in Unity.
using System;

namespace UnityEngine
{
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

		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 back { get { return new Vector3(0, 0, -1); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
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

		internal Quaternion fois(Quaternion b)
		{
			return new Quaternion(
				w * b.x + x * b.w + y * b.z - z * b.y,
				w * b.y - x * b.z + y * b.w + z * b.x,
				w * b.z + x * b.y - y * b.x + z * b.w,
				w * b.w - x * b.x - y * b.y - z * b.z);
		}

		internal Quaternion normalise()
		{
			float longueur = MathF.Sqrt(x * x + y * y + z * z + w * w);
			return longueur == 0 ? new Quaternion(0, 0, 0, 1) : new Quaternion(x / longueur, y / longueur, z / longueur, w / longueur);
		}

		internal static Quaternion euler(float ax, float ay, float az)
		{
			Quaternion autour(float angle, int axe)
			{
				float demi = angle * MathF.PI / 360f;
				float s = MathF.Sin(demi);
				return new Quaternion(axe == 0 ? s : 0, axe == 1 ? s : 0, axe == 2 ? s : 0, MathF.Cos(demi));
			}
			return autour(ay, 1).fois(autour(ax, 0)).fois(autour(az, 2));
		}

		internal Vector3 angles()
		{
			float ax = MathF.Asin(Math.Clamp(2 * (w * x - y * z), -1f, 1f));
			float ay = MathF.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
			float az = MathF.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
			float degres(float radians)
			{
				float d = radians * 180f / MathF.PI % 360f;
				return d < 0 ? d + 360f : d;
			}
			return new Vector3(degres(ax), degres(ay), degres(az));
		}

		// The vector turned by this rotation.
		internal Vector3 tourner(Vector3 v)
		{
			Vector3 t = croix(this, v) * 2;
			return v + t * w + croix(this, t);
		}

		static Vector3 croix(Quaternion q, Vector3 v)
		{
			return new Vector3(q.y * v.z - q.z * v.y, q.z * v.x - q.x * v.z, q.x * v.y - q.y * v.x);
		}
	}

	public static class Random
	{
		internal static System.Random generateur = new System.Random();

		// The maximum is excluded.
		public static int Range(int min, int max)
		{
			return max <= min ? min : generateur.Next(min, max);
		}

		/// <summary>
		/// NextDouble stays below 1, so this stub never returns max. Unity's float Range can return
		/// max.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float) generateur.NextDouble() * (max - min);
		}
	}
}
