// Stand-in for the Unity engine API: math types (Mathf, vectors, Quaternion, colours, Matrix4x4, Bounds, Rect, Ray, curves, gradients, Random) with the engine's float results.
using System;
using System.Globalization;
using System.Linq;

namespace UnityEngine {
  public static class Mathf {
    public const float PI = (float)Math.PI;
    public const float Deg2Rad = PI * 2f / 360f;
    public const float Rad2Deg = 1f / Deg2Rad;
    public static readonly float Epsilon = float.Epsilon;

    public static float Sin(float f) => (float)Math.Sin(f);
    public static float Cos(float f) => (float)Math.Cos(f);
    public static float Tan(float f) => (float)Math.Tan(f);
    public static float Asin(float f) => (float)Math.Asin(f);
    public static float Acos(float f) => (float)Math.Acos(f);
    public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
    public static float Sqrt(float f) => (float)Math.Sqrt(f);
    public static float Abs(float f) => Math.Abs(f);
    public static float Min(float a, float b) => a < b ? a : b;
    public static int Min(int a, int b) => a < b ? a : b;
    public static float Max(float a, float b) => a > b ? a : b;
    public static float Pow(float f, float p) => (float)Math.Pow(f, p);
    public static float Floor(float f) => (float)Math.Floor(f);
    public static float Round(float f) => (float)Math.Round(f);
    public static int CeilToInt(float f) => (int)Math.Ceiling(f);
    public static int FloorToInt(float f) => (int)Math.Floor(f);
    public static int RoundToInt(float f) => (int)Math.Round(f);
    public static float Sign(float f) => f >= 0f ? 1f : -1f;
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
    public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
    public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
    public static float MoveTowards(float current, float target, float maxDelta) =>
      Abs(target - current) <= maxDelta ? target : current + Sign(target - current) * maxDelta;
    public static float Repeat(float t, float length) => Clamp(t - Floor(t / length) * length, 0f, length);
    public static float PingPong(float t, float length) { t = Repeat(t, length * 2f); return length - Abs(t - length); }
  }

  public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 zero => new Vector2(0, 0);
    public static Vector2 one => new Vector2(1, 1);
    public float sqrMagnitude => x * x + y * y;
    public float magnitude => Mathf.Sqrt(x * x + y * y);
    public static float Distance(Vector2 a, Vector2 b) => (a - b).magnitude;
    public static float Dot(Vector2 a, Vector2 b) => a.x * b.x + a.y * b.y;
    public Vector2 normalized { get { var m = magnitude; return m > 1E-05f ? this / m : zero; } }
    public static Vector2 Lerp(Vector2 a, Vector2 b, float t) { t = Mathf.Clamp01(t); return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t); }
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
    public static Vector2 operator -(Vector2 a) => new Vector2(-a.x, -a.y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    public static Vector2 operator *(float d, Vector2 a) => new Vector2(a.x * d, a.y * d);
    public static Vector2 operator /(Vector2 a, float d) => new Vector2(a.x / d, a.y / d);
    public static bool operator ==(Vector2 a, Vector2 b) => (a - b).sqrMagnitude < 9.99999944E-11f;
    public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
    public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    public override bool Equals(object o) => o is Vector2 v && x.Equals(v.x) && y.Equals(v.y);
    public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 2);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y);
  }

  public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public Vector3(float x, float y) { this.x = x; this.y = y; z = 0f; }
    public float this[int i] {
      get => i == 0 ? x : i == 1 ? y : i == 2 ? z : throw new IndexOutOfRangeException();
      set { if (i == 0) x = value; else if (i == 1) y = value; else if (i == 2) z = value; else throw new IndexOutOfRangeException(); }
    }
    public static Vector3 zero => new Vector3(0, 0, 0);
    public static Vector3 one => new Vector3(1, 1, 1);
    public static Vector3 up => new Vector3(0, 1, 0);
    public static Vector3 right => new Vector3(1, 0, 0);
    public static Vector3 forward => new Vector3(0, 0, 1);
    public float sqrMagnitude => x * x + y * y + z * z;
    public float magnitude => Mathf.Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => Normalize(this);
    public static Vector3 Normalize(Vector3 v) { var m = v.magnitude; return m > 1E-05f ? v / m : zero; }
    public static float SqrMagnitude(Vector3 v) => v.sqrMagnitude;
    public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    internal static Vector3 div(Vector3 a, Vector3 b) => new Vector3(a.x / b.x, a.y / b.y, a.z / b.z);
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return LerpUnclamped(a, b, t); }
    public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator *(float d, Vector3 a) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
    public static bool operator ==(Vector3 a, Vector3 b) => (a - b).sqrMagnitude < 9.99999944E-11f;
    public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
    public override bool Equals(object o) => o is Vector3 v && x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z);
    public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
  }

  public struct Vector4 {
    public float x, y, z, w;
    public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    public float sqrMagnitude => x * x + y * y + z * z + w * w;
    public static Vector4 operator -(Vector4 a, Vector4 b) => new Vector4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
    public static bool operator ==(Vector4 a, Vector4 b) => (a - b).sqrMagnitude < 9.99999944E-11f;
    public static bool operator !=(Vector4 a, Vector4 b) => !(a == b);
    public override bool Equals(object o) => o is Vector4 v && x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z) && w.Equals(v.w);
    public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2) ^ (w.GetHashCode() >> 1);
  }

  public struct Quaternion {
    public float x, y, z, w;
    public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

    public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
      a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
      a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
      a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
      a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
    public static Vector3 operator *(Quaternion q, Vector3 p) {
      float x2 = q.x * 2f, y2 = q.y * 2f, z2 = q.z * 2f;
      float xx = q.x * x2, yy = q.y * y2, zz = q.z * z2, xy = q.x * y2, xz = q.x * z2, yz = q.y * z2;
      float wx = q.w * x2, wy = q.w * y2, wz = q.w * z2;
      return new Vector3(
        (1f - (yy + zz)) * p.x + (xy - wz) * p.y + (xz + wy) * p.z,
        (xy + wz) * p.x + (1f - (xx + zz)) * p.y + (yz - wx) * p.z,
        (xz - wy) * p.x + (yz + wx) * p.y + (1f - (xx + yy)) * p.z);
    }
    public static bool operator ==(Quaternion a, Quaternion b) => Dot(a, b) > 0.999999f;
    public static bool operator !=(Quaternion a, Quaternion b) => !(a == b);
    public static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
    public static float Angle(Quaternion a, Quaternion b) {
      var d = Mathf.Min(Mathf.Abs(Dot(a, b)), 1f);
      return d > 0.999999f ? 0f : Mathf.Acos(d) * 2f * Mathf.Rad2Deg;
    }
    public static Quaternion Inverse(Quaternion q) {
      var n = Dot(q, q);
      return n > 0f ? new Quaternion(-q.x / n, -q.y / n, -q.z / n, q.w / n) : q;
    }
    public static Quaternion Normalize(Quaternion q) {
      var m = Mathf.Sqrt(Dot(q, q));
      return m < Mathf.Epsilon ? identity : new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m);
    }

    public static Quaternion AngleAxis(float angle, Vector3 axis) {
      if (axis.sqrMagnitude == 0f) return identity;
      var h = angle * Mathf.Deg2Rad * 0.5f;
      var a = axis.normalized * Mathf.Sin(h);
      return new Quaternion(a.x, a.y, a.z, Mathf.Cos(h));
    }
    // Rotation about z, then x, then y (the engine's order).
    public static Quaternion Euler(float x, float y, float z) {
      float hx = x * Mathf.Deg2Rad * 0.5f, hy = y * Mathf.Deg2Rad * 0.5f, hz = z * Mathf.Deg2Rad * 0.5f;
      float cx = Mathf.Cos(hx), sx = Mathf.Sin(hx), cy = Mathf.Cos(hy), sy = Mathf.Sin(hy), cz = Mathf.Cos(hz), sz = Mathf.Sin(hz);
      return new Quaternion(cy * sx * cz + sy * cx * sz, sy * cx * cz - cy * sx * sz, cy * cx * sz - sy * sx * cz, cy * cx * cz + sy * sx * sz);
    }
    public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);
    public Vector3 eulerAngles {
      get {
        float m12 = 2f * (y * z - w * x), m02 = 2f * (x * z + w * y), m22 = 1f - 2f * (x * x + y * y);
        float m10 = 2f * (x * y + w * z), m11 = 1f - 2f * (x * x + z * z), m20 = 2f * (x * z - w * y), m00 = 1f - 2f * (y * y + z * z);
        var sx = Mathf.Clamp(-m12, -1f, 1f);
        float ex = Mathf.Asin(sx), ey, ez;
        if (Mathf.Abs(sx) < 0.9999999f) { ey = Mathf.Atan2(m02, m22); ez = Mathf.Atan2(m10, m11); }
        else { ey = Mathf.Atan2(-m20, m00); ez = 0f; }
        return new Vector3(deg(ex), deg(ey), deg(ez));
      }
      set => this = Euler(value);
    }
    static float deg(float rad) { var d = rad * Mathf.Rad2Deg % 360f; return d < 0f ? d + 360f : d + 0f; }

    public static Quaternion LookRotation(Vector3 forward) => LookRotation(forward, Vector3.up);
    public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) {
      var f = forward.normalized;
      // A zero forward vector gives identity here with no log message, unlike Unity, which also
      // logs that the viewing vector is zero.
      if (f == Vector3.zero) return identity;
      var r = Vector3.Cross(upwards, f).normalized;
      if (r == Vector3.zero) r = Vector3.Cross(Mathf.Abs(f.y) < 0.9f ? Vector3.up : Vector3.right, f).normalized;
      var u = Vector3.Cross(f, r);
      return fromMatrix(r.x, u.x, f.x, r.y, u.y, f.y, r.z, u.z, f.z);
    }
    internal static Quaternion fromMatrix(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22) {
      var tr = m00 + m11 + m22;
      if (tr > 0f) { var s = Mathf.Sqrt(tr + 1f) * 2f; return new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25f * s); }
      if (m00 > m11 && m00 > m22) { var s = Mathf.Sqrt(1f + m00 - m11 - m22) * 2f; return new Quaternion(0.25f * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s); }
      if (m11 > m22) { var s = Mathf.Sqrt(1f + m11 - m00 - m22) * 2f; return new Quaternion((m01 + m10) / s, 0.25f * s, (m12 + m21) / s, (m02 - m20) / s); }
      { var s = Mathf.Sqrt(1f + m22 - m00 - m11) * 2f; return new Quaternion((m02 + m20) / s, (m12 + m21) / s, 0.25f * s, (m10 - m01) / s); }
    }
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => SlerpUnclamped(a, b, Mathf.Clamp01(t));
    public static Quaternion SlerpUnclamped(Quaternion a, Quaternion b, float t) {
      var d = Dot(a, b);
      if (d < 0f) { b = new Quaternion(-b.x, -b.y, -b.z, -b.w); d = -d; }
      float ka, kb;
      if (d > 0.9995f) { ka = 1f - t; kb = t; }
      else {
        var th = (float)Math.Acos(d); var s = (float)Math.Sin(th);
        ka = (float)Math.Sin((1f - t) * th) / s; kb = (float)Math.Sin(t * th) / s;
      }
      return Normalize(new Quaternion(ka * a.x + kb * b.x, ka * a.y + kb * b.y, ka * a.z + kb * b.z, ka * a.w + kb * b.w));
    }
    public override bool Equals(object o) => o is Quaternion q && x.Equals(q.x) && y.Equals(q.y) && z.Equals(q.z) && w.Equals(q.w);
    public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2) ^ (w.GetHashCode() >> 1);
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
  }

  public struct Color {
    public float r, g, b, a;
    public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    public Color(float r, float g, float b) : this(r, g, b, 1f) { }
    public static Color red => new Color(1f, 0f, 0f, 1f);
    public static Color green => new Color(0f, 1f, 0f, 1f);
    public static Color blue => new Color(0f, 0f, 1f, 1f);
    public static Color white => new Color(1f, 1f, 1f, 1f);
    public static Color black => new Color(0f, 0f, 0f, 1f);
    public static Color yellow => new Color(1f, 0.921568632f, 0.0156862754f, 1f);
    public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1f);
    public static Color clear => new Color(0f, 0f, 0f, 0f);
    public static Color Lerp(Color a, Color b, float t) => LerpUnclamped(a, b, Mathf.Clamp01(t));
    public static Color LerpUnclamped(Color a, Color b, float t) => new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    public static Color operator +(Color a, Color b) => new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a);
    public static bool operator ==(Color a, Color b) => (Vector4)a == (Vector4)b;
    public static bool operator !=(Color a, Color b) => !(a == b);
    public static implicit operator Vector4(Color c) => new Vector4(c.r, c.g, c.b, c.a);
    public override bool Equals(object o) => o is Color c && r.Equals(c.r) && g.Equals(c.g) && b.Equals(c.b) && a.Equals(c.a);
    public override int GetHashCode() => ((Vector4)this).GetHashCode();
    public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
  }

  public struct Color32 {
    public byte r, g, b, a;
    public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    /// <summary>
    /// Truncates each channel, unlike Unity, which rounds it. For example, a channel of 0.5 gives
    /// 127.5, which becomes 127 here but 128 in Unity.
    /// </summary>
    public static implicit operator Color32(Color c) =>
      new Color32((byte)(Mathf.Clamp01(c.r) * 255f), (byte)(Mathf.Clamp01(c.g) * 255f), (byte)(Mathf.Clamp01(c.b) * 255f), (byte)(Mathf.Clamp01(c.a) * 255f));
    public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    public static Color32 Lerp(Color32 a, Color32 b, float t) => LerpUnclamped(a, b, Mathf.Clamp01(t));
    public static Color32 LerpUnclamped(Color32 a, Color32 b, float t) => new Color32(
      (byte)(a.r + (b.r - a.r) * t), (byte)(a.g + (b.g - a.g) * t), (byte)(a.b + (b.b - a.b) * t), (byte)(a.a + (b.a - a.a) * t));
  }

  public struct Matrix4x4 {
    public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;
    public float this[int row, int column] {
      get => this[row + column * 4];
      set => this[row + column * 4] = value;
    }
    public float this[int index] {
      get => index switch {
        0 => m00, 1 => m10, 2 => m20, 3 => m30, 4 => m01, 5 => m11, 6 => m21, 7 => m31,
        8 => m02, 9 => m12, 10 => m22, 11 => m32, 12 => m03, 13 => m13, 14 => m23, 15 => m33, _ => throw new IndexOutOfRangeException() };
      set {
        switch (index) {
          case 0: m00 = value; break; case 1: m10 = value; break; case 2: m20 = value; break; case 3: m30 = value; break;
          case 4: m01 = value; break; case 5: m11 = value; break; case 6: m21 = value; break; case 7: m31 = value; break;
          case 8: m02 = value; break; case 9: m12 = value; break; case 10: m22 = value; break; case 11: m32 = value; break;
          case 12: m03 = value; break; case 13: m13 = value; break; case 14: m23 = value; break; case 15: m33 = value; break;
          default: throw new IndexOutOfRangeException();
        }
      }
    }
    public static Matrix4x4 identity => new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f };
    public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) {
      var r = new Matrix4x4();
      for (var i = 0; i < 4; i++)
        for (var j = 0; j < 4; j++)
          r[i, j] = a[i, 0] * b[0, j] + a[i, 1] * b[1, j] + a[i, 2] * b[2, j] + a[i, 3] * b[3, j];
      return r;
    }
    public Vector3 MultiplyPoint3x4(Vector3 p) => new Vector3(
      m00 * p.x + m01 * p.y + m02 * p.z + m03, m10 * p.x + m11 * p.y + m12 * p.z + m13, m20 * p.x + m21 * p.y + m22 * p.z + m23);
    public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
      var r = Rotate(q);
      r.m00 *= s.x; r.m10 *= s.x; r.m20 *= s.x;
      r.m01 *= s.y; r.m11 *= s.y; r.m21 *= s.y;
      r.m02 *= s.z; r.m12 *= s.z; r.m22 *= s.z;
      r.m03 = pos.x; r.m13 = pos.y; r.m23 = pos.z;
      return r;
    }
    public static Matrix4x4 Rotate(Quaternion q) {
      Vector3 cx = q * Vector3.right, cy = q * Vector3.up, cz = q * Vector3.forward;
      return new Matrix4x4 { m00 = cx.x, m10 = cx.y, m20 = cx.z, m01 = cy.x, m11 = cy.y, m21 = cy.z, m02 = cz.x, m12 = cz.y, m22 = cz.z, m33 = 1f };
    }
  }

  public struct Bounds {
    public Vector3 center, extents;
    public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
    public Vector3 size { get => extents * 2f; set => extents = value * 0.5f; }
    public Vector3 min => center - extents;
    public Vector3 max => center + extents;
    public bool IntersectRay(Ray ray, out float distance) {
      float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
      for (var i = 0; i < 3; i++) {
        float o = ray.origin[i], d = ray.direction[i], lo = min[i], hi = max[i];
        if (Mathf.Abs(d) < 1e-12f) { if (o < lo || o > hi) { distance = 0f; return false; } continue; }
        float t1 = (lo - o) / d, t2 = (hi - o) / d;
        tmin = Mathf.Max(tmin, Mathf.Min(t1, t2)); tmax = Mathf.Min(tmax, Mathf.Max(t1, t2));
      }
      distance = tmin < 0f ? 0f : tmin;
      return tmax >= Mathf.Max(tmin, 0f);
    }
    public override string ToString() => $"Center: {center}, Extents: {extents}";
  }

  public struct Rect {
    public float x, y, width, height;
    public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    public Vector2 position => new Vector2(x, y);
    public Vector2 size => new Vector2(width, height);
    public Vector2 center => new Vector2(x + width / 2f, y + height / 2f);
    public float xMin => x;
    public float yMin => y;
    public float xMax => x + width;
    public float yMax => y + height;
    public bool Contains(Vector2 p) => p.x >= xMin && p.x < xMax && p.y >= yMin && p.y < yMax;
  }

  public struct Ray {
    Vector3 _direction;
    public Vector3 origin { get; set; }
    public Vector3 direction { get => _direction; set => _direction = value.normalized; }
    public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; _direction = direction.normalized; }
    public Vector3 GetPoint(float distance) => origin + _direction * distance;
    public override string ToString() => $"Origin: {origin}, Dir: {direction}";
  }

  public struct Keyframe {
    public float time { get; set; }
    public float value { get; set; }
    public float inTangent { get; set; }
    public float outTangent { get; set; }
    public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
  }

  [Serializable]
  public class AnimationCurve {
    /// <summary>
    /// This is a public field here, so changing its elements or assigning an array changes the
    /// curve directly, and Evaluate expects ascending times. In Unity, keys returns a copy, and
    /// setting it keeps the keys sorted by time.
    /// </summary>
    public Keyframe[] keys = new Keyframe[0];
    public AnimationCurve() { }
    public AnimationCurve(params Keyframe[] keys) { this.keys = keys.OrderBy(k => k.time).ToArray(); }
    public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) {
      var t = (valueEnd - valueStart) / (timeEnd - timeStart);
      return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, t), new Keyframe(timeEnd, valueEnd, t, 0f));
    }
    // Cubic Hermite between keys with their tangents; clamped outside the keys.
    public float Evaluate(float time) {
      if (keys.Length == 0) return 0f;
      if (time <= keys[0].time) return keys[0].value;
      var last = keys[keys.Length - 1];
      if (time >= last.time) return last.value;
      var i = 1;
      while (keys[i].time < time) i++;
      Keyframe k0 = keys[i - 1], k1 = keys[i];
      float dt = k1.time - k0.time, s = (time - k0.time) / dt, s2 = s * s, s3 = s2 * s;
      return (2f * s3 - 3f * s2 + 1f) * k0.value + (s3 - 2f * s2 + s) * dt * k0.outTangent
        + (-2f * s3 + 3f * s2) * k1.value + (s3 - s2) * dt * k1.inTangent;
    }
  }

  public struct GradientColorKey {
    public Color color;
    public float time;
    public GradientColorKey(Color col, float time) { color = col; this.time = time; }
  }
  [Serializable]
  public class Gradient {
    GradientColorKey[] _colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
    public GradientColorKey[] colorKeys { get => (GradientColorKey[])_colorKeys.Clone(); set => _colorKeys = value.OrderBy(k => k.time).ToArray(); }
    // Linear between colour keys; alpha is the engine's default alpha key, 1.
    public Color Evaluate(float time) {
      var k = _colorKeys;
      Color c;
      if (k.Length == 0) c = Color.white;
      else if (time <= k[0].time) c = k[0].color;
      else if (time >= k[k.Length - 1].time) c = k[k.Length - 1].color;
      else {
        var i = 1;
        while (k[i].time < time) i++;
        c = Color.LerpUnclamped(k[i - 1].color, k[i].color, (time - k[i - 1].time) / (k[i].time - k[i - 1].time));
      }
      c.a = 1f;
      return c;
    }
  }

  // xorshift128, as the engine's Random; seeded from the clock unless InitState is called.
  public static class Random {
    static uint s0, s1, s2, s3;
    static readonly object gate = new object();
    static Random() { InitState(Environment.TickCount); }
    public static void InitState(int seed) {
      lock (gate) {
        s0 = (uint)seed; s1 = s0 * 1812433253u + 1; s2 = s1 * 1812433253u + 1; s3 = s2 * 1812433253u + 1;
      }
    }
    static uint next() {
      lock (gate) {
        var t = s0 ^ (s0 << 11);
        s0 = s1; s1 = s2; s2 = s3;
        return s3 = s3 ^ (s3 >> 19) ^ t ^ (t >> 8);
      }
    }
    public static float value => (next() & 0x7FFFFF) / 8388607f;
    public static float Range(float min, float max) => min + (max - min) * value;
    public static int Range(int min, int max) => max > min ? min + (int)(next() % (uint)(max - min)) : max < min ? max + 1 + (int)(next() % (uint)(min - max)) : min;
    public static Vector3 onUnitSphere {
      get {
        var z = Range(-1f, 1f); var a = Range(0f, 2f * Mathf.PI); var r = Mathf.Sqrt(1f - z * z);
        return new Vector3(r * Mathf.Cos(a), r * Mathf.Sin(a), z);
      }
    }
    public static Vector3 insideUnitSphere => onUnitSphere * (float)Math.Cbrt(value);
  }
}
