// Stand-in for the PlayStation Mobile SDK's math types (Sce.PlayStation.Core): real vector and
// matrix math, only the members the game calls. Matrices are column-major, as on the device.
using System;

namespace Sce.PlayStation.Core
{
    public struct Vector2
    {
        public float X, Y;
        public Vector2(float x, float y) { X = x; Y = y; }
    }

    public struct Vector3
    {
        public float X, Y, Z;
        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

        public float Length() { return (float)Math.Sqrt(X * X + Y * Y + Z * Z); }

        /// <summary>Returns the unit vector and also sets this vector to it.</summary>
        public Vector3 Normalize()
        {
            float len = Length();
            if (len > 0f) { X /= len; Y /= len; Z /= len; }
            return this;
        }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static float Dot(Vector3 a, Vector3 b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.X, -a.Y, -a.Z); }
        public static Vector3 operator -(Vector3 a, float f) { return new Vector3(a.X - f, a.Y - f, a.Z - f); }
        public static Vector3 operator *(Vector3 a, float f) { return new Vector3(a.X * f, a.Y * f, a.Z * f); }
        public static Vector3 operator /(Vector3 a, float f) { return new Vector3(a.X / f, a.Y / f, a.Z / f); }

        public override string ToString() { return "(" + X + ", " + Y + ", " + Z + ")"; }
    }

    public static class FMath
    {
        public const float PI = (float)Math.PI;
        public static float Radians(float degrees) { return degrees * PI / 180f; }
        public static float Sin(float x) { return (float)Math.Sin(x); }
        public static float Cos(float x) { return (float)Math.Cos(x); }
        public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
    }

    public struct Matrix4
    {
        // m[col * 4 + row]; a default Matrix4 acts as the identity.
        private float[] m;

        /// <summary>
        /// The SDK's Matrix4 is a struct of sixteen float fields whose default value is the zero
        /// matrix. Here, a null array reads as the identity instead.
        /// </summary>
        private float[] A { get { return m ?? Identity.m; } }
        private float this[int row, int col] { get { return A[col * 4 + row]; } }

        private static Matrix4 Make(params float[] rowMajor)
        {
            var r = new Matrix4 { m = new float[16] };
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                    r.m[col * 4 + row] = rowMajor[row * 4 + col];
            return r;
        }

        public static Matrix4 Identity
        {
            get { return new Matrix4 { m = new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 } }; }
        }

        public static Matrix4 operator *(Matrix4 a, Matrix4 b)
        {
            var r = new Matrix4 { m = new float[16] };
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                {
                    float s = 0f;
                    for (int k = 0; k < 4; k++) s += a[row, k] * b[k, col];
                    r.m[col * 4 + row] = s;
                }
            return r;
        }

        public static Matrix4 Translation(Vector3 t)
        {
            return Make(1, 0, 0, t.X, 0, 1, 0, t.Y, 0, 0, 1, t.Z, 0, 0, 0, 1);
        }

        public static Matrix4 Scale(Vector3 s) { return Scale(s.X, s.Y, s.Z); }

        public static Matrix4 Scale(float x, float y, float z)
        {
            return Make(x, 0, 0, 0, 0, y, 0, 0, 0, 0, z, 0, 0, 0, 0, 1);
        }

        public static Matrix4 RotationX(float a)
        {
            float c = FMath.Cos(a), s = FMath.Sin(a);
            return Make(1, 0, 0, 0, 0, c, -s, 0, 0, s, c, 0, 0, 0, 0, 1);
        }

        public static Matrix4 RotationY(float a)
        {
            float c = FMath.Cos(a), s = FMath.Sin(a);
            return Make(c, 0, s, 0, 0, 1, 0, 0, -s, 0, c, 0, 0, 0, 0, 1);
        }

        public static Matrix4 RotationZ(float a)
        {
            float c = FMath.Cos(a), s = FMath.Sin(a);
            return Make(c, -s, 0, 0, s, c, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
        }

        /// <summary>Rotation about X, then Y, then Z.</summary>
        public static Matrix4 RotationXyz(float x, float y, float z)
        {
            return RotationZ(z) * RotationY(y) * RotationX(x);
        }

        /// <summary>Right-handed view matrix looking from eye at center.</summary>
        public static Matrix4 LookAt(Vector3 eye, Vector3 center, Vector3 up)
        {
            Vector3 f = (eye - center).Normalize();
            Vector3 s = Vector3.Cross(up, f).Normalize();
            Vector3 u = Vector3.Cross(f, s);
            return Make(s.X, s.Y, s.Z, -Vector3.Dot(s, eye),
                        u.X, u.Y, u.Z, -Vector3.Dot(u, eye),
                        f.X, f.Y, f.Z, -Vector3.Dot(f, eye),
                        0, 0, 0, 1);
        }

        /// <summary>Right-handed perspective projection with a vertical field of view in radians.</summary>
        public static Matrix4 Perspective(float fovy, float aspect, float near, float far)
        {
            float f = 1f / (float)Math.Tan(fovy / 2f);
            return Make(f / aspect, 0, 0, 0,
                        0, f, 0, 0,
                        0, 0, (far + near) / (near - far), 2f * far * near / (near - far),
                        0, 0, -1, 0);
        }
    }
}
