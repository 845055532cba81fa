// Replacement for com.beltelor.TLPLib (root, Annotations, Utilities and small namespaces) and Smooth.Pools, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace com.beltelor.TLPLib {
  public class IllegalStateException : Exception {
    public IllegalStateException() { }
    public IllegalStateException(string message) : base(message) { }
  }
}

namespace com.beltelor.TLPLib.Annotations {
  [AttributeUsage(AttributeTargets.All)]
  public sealed class UsedImplicitlyAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.All)]
  public sealed class CanBeNullAttribute : Attribute { }
}

namespace com.beltelor.TLPLib.Utilities {
  public static class Geometry2D {
    /// <summary>The same angle in (−π, π].</summary>
    public static float NormalizeRadiansAroundZero(float radians) {
      var twoPi = 2 * Mathf.PI;
      radians %= twoPi;
      if (radians > Mathf.PI) radians -= twoPi;
      else if (radians <= -Mathf.PI) radians += twoPi;
      return radians;
    }

    public static float VectorToAngle(Vector2 v) => Mathf.Atan2(v.y, v.x);
    public static Vector2 AngleToVector(float radians) => new Vector2(Mathf.Cos(radians), Mathf.Sin(radians));

    /// <summary>The unsigned angle between two vectors, in radians.</summary>
    public static float AngleBetweenVectors(Vector2 a, Vector2 b) {
      var m = a.magnitude * b.magnitude;
      return m == 0 ? 0 : Mathf.Acos(Mathf.Clamp(Vector2.Dot(a, b) / m, -1, 1));
    }
  }

  public static class Base36 {
    const string DIGITS = "0123456789abcdefghijklmnopqrstuvwxyz";

    public static string Encode(long value) {
      if (value == 0) return "0";
      var negative = value < 0;
      var u = negative ? (ulong) (-(value + 1)) + 1 : (ulong) value;
      var sb = new StringBuilder();
      while (u > 0) { sb.Insert(0, DIGITS[(int) (u % 36)]); u /= 36; }
      if (negative) sb.Insert(0, '-');
      return sb.ToString();
    }
  }

  public static class MathUtils {
    public static Vector3 ProjectVectorOnPlane(Vector3 v, Vector3 planeNormal) =>
      v - planeNormal.normalized * Vector3.Dot(v, planeNormal.normalized);
  }

  public static class Utils { }
}

namespace com.beltelor.TLPLib.Unity {
  public static class ListenerExts { }
}

namespace com.beltelor.TLPLib.Dispose { static class Placeholder { } }
namespace com.beltelor.TLPLib.Geometry { static class Placeholder { } }
namespace com.beltelor.TLPLib.Types.Other_Repositories { static class Placeholder { } }
namespace com.beltelor.TLPLib.Functional.Primitive { static class Placeholder { } }

namespace Smooth.Pools {
  /// <summary>Keeps released objects for reuse.</summary>
  public class Pool<T> {
    readonly Func<T> create;
    readonly Action<T> reset;
    readonly Stack<T> free = new Stack<T>();

    public Pool(Func<T> create, Action<T> reset) { this.create = create; this.reset = reset; }

    public T Borrow() => free.Count > 0 ? free.Pop() : create();

    public void Release(T value) {
      reset(value);
      free.Push(value);
    }
  }
}
