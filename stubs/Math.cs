// Stand-in for the engine's math types (Vector3, Vector2, Quaternion, Mathf, Color): only the
// members the game's scripts call. y is up, z is forward; Euler angles apply z, then x, then y.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
        public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return (float) Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        /// <summary>
        /// A tiny nonzero vector is still scaled to length 1 here, unlike Unity, which gives the
        /// zero vector when the length is below 1e-5.
        /// </summary>
        internal Vector3 normalized { get { float length = Distance(this, default(Vector3)); return length > 0f ? this * (1f / length) : this; } }

        public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        internal static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            axis = axis.normalized;
            double half = angle * Math.PI / 360.0;
            float s = (float) Math.Sin(half);
            return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float) Math.Cos(half));
        }

        public static Quaternion Euler(float x, float y, float z)
        {
            return AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);
        }

        internal Quaternion inverse { get { return new Quaternion(-x, -y, -z, w); } }

        /// <summary>The Euler angles (z, then x, then y) of this rotation, each in 0..360.</summary>
        internal Vector3 eulerAngles
        {
            get
            {
                // Entries of the rotation matrix R = Ry * Rx * Rz that isolate each angle.
                float m12 = 2f * (y * z - w * x);
                float m02 = 2f * (x * z + w * y), m22 = 1f - 2f * (x * x + y * y);
                float m10 = 2f * (x * y + w * z), m11 = 1f - 2f * (x * x + z * z);
                double ax = Math.Atan2(-m12, Math.Sqrt(m02 * m02 + m22 * m22));
                double ay = Math.Atan2(m02, m22);
                double az = Math.Atan2(m10, m11);
                // Tilted a quarter turn, y and z turn about one axis: all of it is read as y.
                if (Math.Abs(m12) > 0.99999f)
                {
                    ay = Math.Atan2(-2f * (x * z - w * y), 1f - 2f * (y * y + z * z));
                    az = 0.0;
                }
                return new Vector3(Degrees360(ax), Degrees360(ay), Degrees360(az));
            }
        }

        static float Degrees360(double radians)
        {
            float degrees = (float) (radians * 180.0 / Math.PI) % 360f;
            return degrees < 0f ? degrees + 360f : degrees;
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0f) * q.inverse;
            return new Vector3(r.x, r.y, r.z);
        }
    }

    public static class Mathf
    {
        static float Clamp01(float t) { return t < 0f ? 0f : t > 1f ? 1f : t; }

        public static float Sqrt(float f) { return (float) Math.Sqrt(f); }

        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }

        public static float LerpAngle(float a, float b, float t)
        {
            float delta = (b - a) % 360f;
            if (delta < 0f) delta += 360f;
            if (delta > 180f) delta -= 360f;
            return a + delta * Clamp01(t);
        }

        public static float MoveTowards(float current, float target, float maxDelta)
        {
            if (Math.Abs(target - current) <= maxDelta) return target;
            return current + Math.Sign(target - current) * maxDelta;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
        /// <summary>
        /// Yellow here is pure (1, 1, 0, 1), unlike Unity, whose Color.yellow is (1, 0.92, 0.016,
        /// 1).
        /// </summary>
        public static Color yellow { get { return new Color(1f, 1f, 0f, 1f); } }
        public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
    }
}
