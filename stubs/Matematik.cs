// Stand-in of the engine's maths types (vectors, rotations, colours, random numbers): only the members
// that the scripts, the host and the tests call, doing the real maths.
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

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public Vector3 normalized
		{
			get
			{
				float m = magnitude;
				return m > 1e-5f ? this / m : zero;
			}
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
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

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		static Quaternion Eksen(Vector3 eksen, float derece)
		{
			double yarim = derece * Math.PI / 360.0;
			float s = (float)Math.Sin(yarim);
			return new Quaternion(eksen.x * s, eksen.y * s, eksen.z * s, (float)Math.Cos(yarim));
		}

		// As the engine does: z first, then x, then y.
		public static Quaternion Euler(float x, float y, float z)
		{
			return Eksen(Vector3.up, y) * Eksen(new Vector3(1, 0, 0), x) * Eksen(Vector3.forward, z);
		}

		public static Quaternion Euler(Vector3 e)
		{
			return Euler(e.x, e.y, e.z);
		}

		public Vector3 eulerAngles
		{
			get
			{
				float r02 = 2 * (x * z + w * y), r12 = 2 * (y * z - w * x), r22 = 1 - 2 * (x * x + y * y);
				float r10 = 2 * (x * y + w * z), r11 = 1 - 2 * (x * x + z * z);
				double ax = Math.Asin(Math.Clamp(-r12, -1f, 1f));
				double ay = Math.Atan2(r02, r22);
				double az = Math.Atan2(r10, r11);
				return new Vector3(Derece(ax), Derece(ay), Derece(az));
			}
		}

		static float Derece(double radyan)
		{
			double d = radyan * 180.0 / Math.PI;
			d %= 360.0;
			if (d < 0) d += 360.0;
			// Readings within a ten-thousandth of a degree below 360 come out as 0, unlike Unity,
			// which returns them as they are.
			return d >= 359.9999 ? 0f : (float)d;
		}

		public static Quaternion Inverse(Quaternion q)
		{
			return new Quaternion(-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			return LookRotation(forward, Vector3.up);
		}

		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Vector3 f = forward.normalized;
			if (f.magnitude == 0) return identity;
			Vector3 r = Vector3.Cross(upwards, f).normalized;
			if (r.magnitude == 0) r = Vector3.Cross(new Vector3(0, 0, -1), f).normalized;
			Vector3 u = Vector3.Cross(f, r);
			// The rotation whose columns are right, up and forward.
			float iz = r.x + u.y + f.z;
			if (iz > 0)
			{
				float s = (float)Math.Sqrt(iz + 1) * 2;
				return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z)
			{
				float s = (float)Math.Sqrt(1 + r.x - u.y - f.z) * 2;
				return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				float s = (float)Math.Sqrt(1 + u.y - r.x - f.z) * 2;
				return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float s2 = (float)Math.Sqrt(1 + f.z - r.x - u.y) * 2;
			return new Quaternion((f.x + r.z) / s2, (f.y + u.z) / s2, s2 / 4, (r.y - u.x) / s2);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01(t);
			float kos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (kos < 0)
			{
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
				kos = -kos;
			}
			float ka, kb;
			if (kos > 0.9995f)
			{
				ka = 1 - t;
				kb = t;
			}
			else
			{
				double aci = Math.Acos(kos);
				double sin = Math.Sin(aci);
				ka = (float)(Math.Sin((1 - t) * aci) / sin);
				kb = (float)(Math.Sin(t * aci) / sin);
			}
			Quaternion q = new Quaternion(ka * a.x + kb * b.x, ka * a.y + kb * b.y, ka * a.z + kb * b.z, ka * a.w + kb * b.w);
			float m = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m);
		}
	}

	public static class Mathf
	{
		public static float Clamp01(float t)
		{
			return t < 0 ? 0 : (t > 1 ? 1 : t);
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Clamp01(t);
		}

		// Turns the short way round: from 350 toward 10 goes through 360.
		public static float LerpAngle(float a, float b, float t)
		{
			float fark = (b - a) % 360f;
			if (fark < 0) fark += 360f;
			if (fark > 180f) fark -= 360f;
			return a + fark * Clamp01(t);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }

		public static implicit operator Color(Color32 c)
		{
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}

		public static implicit operator Color32(Color c)
		{
			return new Color32(Bayt(c.r), Bayt(c.g), Bayt(c.b), Bayt(c.a));
		}

		static byte Bayt(float f)
		{
			return (byte)Math.Round(Mathf.Clamp01(f) * 255f);
		}
	}

	public struct Color32
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			// Prints r,g,b without alpha, unlike Unity's RGBA(r, g, b, a) form; the host's screen
			// lines use this short form.
			return r + "," + g + "," + b;
		}
	}

	public static class Random
	{
		static System.Random uretec = new System.Random();

		// The integer form leaves out max; an empty range gives min.
		public static int Range(int min, int max)
		{
			return max <= min ? min : uretec.Next(min, max);
		}
	}
}
