// A plain stand-in for the Unity engine's vector, rotation and colour types, with only what src/ calls;
// not the real engine. The math is System.Numerics's; rotations are in degrees, +Z forward, Y up.
using N = System.Numerics;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z) { }
		internal N.Vector3 Numerics => new N.Vector3(x, y, z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.Numerics + b.Numerics);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.Numerics - b.Numerics);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.Numerics * d);

		public Vector3 normalized => Numerics == N.Vector3.Zero ? this : new Vector3(N.Vector3.Normalize(Numerics));

		public void Set(float newX, float newY, float newZ) { x = newX; y = newY; z = newZ; }

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(N.Vector3.Lerp(a.Numerics, b.Numerics, System.Math.Clamp(t, 0f, 1f)));

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public record struct Quaternion(float x, float y, float z, float w)
	{
		Quaternion(N.Quaternion q) : this(q.X, q.Y, q.Z, q.W) { }
		N.Quaternion Numerics => new N.Quaternion(x, y, z, w);

		const float Rad = System.MathF.PI / 180f;

		/// <summary>Rotates z degrees about Z, then x about X, then y about Y.</summary>
		public static Quaternion Euler(float x, float y, float z) => new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * Rad, x * Rad, z * Rad));

		/// <summary>The rotation that turns +Z toward forward, keeping Y up.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			N.Vector3 f = N.Vector3.Normalize(forward.Numerics);
			return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(System.MathF.Atan2(f.X, f.Z), -System.MathF.Asin(f.Y), 0f));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(a.Numerics * b.Numerics);
	}

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color red => new Color(1f, 0f, 0f, 1f);
		public static Color green => new Color(0f, 1f, 0f, 1f);
		public static Color blue => new Color(0f, 0f, 1f, 1f);
		public static Color yellow => new Color(1f, 1f, 0f, 1f);
	}
}
