#pragma warning disable 1591,0612

using System;
using System.Collections.Generic;
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Geometry;
using UnityEngine;

namespace game_general.Models {
  struct Vect2 : IEquatable<Vect2> {
    public readonly int x, y;

    public Vect2(int x, int y) {
      this.x = x; this.y = y;
    }

    public override string ToString() {
      return String.Format("({0},{1})", x, y);
    }

    public static Vect2 operator +(Vect2 a, Vect2 b) {
      return new Vect2(a.x + b.x, a.y + b.y);
    }

    public static Vect2 operator +(Vect2 a, int b) {
      return new Vect2(a.x + b, a.y + b);
    }

    public static Vect2 operator *(Vect2 a, int b) {
      return new Vect2(a.x * b, a.y * b);
    }

    public static Vect2 operator -(Vect2 a, Vect2 b) {
      return a + -b;
    }

    public static Vect2 operator -(Vect2 a) {
      return new Vect2(-a.x, -a.y);
    }

    public static explicit operator Vector2(Vect2 v) {
      return new Vector2(v.x, v.y);
    }

    public static explicit operator WBounds(Vect2 v) {
      return new WBounds(v, v);
    }

    public WBounds toBounds { get { return (WBounds)this; } }

    public Vect2 up { get { return new Vect2(x, y + 1); } }
    public Vect2 upRight { get { return new Vect2(x + 1, y + 1); } }
    public Vect2 right { get { return new Vect2(x + 1, y); } }
    public Vect2 downRight { get { return new Vect2(x + 1, y - 1); } }
    public Vect2 down { get { return new Vect2(x, y - 1); } }
    public Vect2 downLeft { get { return new Vect2(x - 1, y - 1); } }
    public Vect2 left { get { return new Vect2(x - 1, y); } }
    public Vect2 upLeft { get { return new Vect2(x - 1, y + 1); } }

    #region Equality

    public bool Equals(Vect2 other) {
      return x == other.x && y == other.y;
    }

    public override bool Equals(object obj) {
      return !ReferenceEquals(null, obj) && obj is Vect2 && Equals((Vect2) obj);
    }

    public override int GetHashCode() {
      unchecked {
        return (x * 397) ^ y;
      }
    }

    public static bool operator ==(Vect2 left, Vect2 right) { return left.Equals(right); }
    public static bool operator !=(Vect2 left, Vect2 right) { return !left.Equals(right); }

    sealed class XYEqualityComparer : IEqualityComparer<Vect2> {
      public bool Equals(Vect2 x, Vect2 y) {
        return 	x.x == y.x && 	x.y == y.y;
      }

      public int GetHashCode(Vect2 obj) {
        unchecked {
          return (obj.x * 397) ^ obj.y;
        }
      }
    }

    static readonly IEqualityComparer<Vect2> XYComparerInstance = new XYEqualityComparer();
    public static IEqualityComparer<Vect2> xYComparer { get { return XYComparerInstance; } }

    #endregion

    #region Distances

    public uint tileDistance(Vect2 v) {
      return (uint) (Math.Abs(this.x - v.x) + Math.Abs(this.y - v.y));
    }

    public float lineDistance(Vect2 v) {
      return Mathf.Sqrt(lineSqrDistance(v));
    }

    public long lineSqrDistance(Vect2 v) {
      var xDist = this.x - v.x;
      var yDist = this.y - v.y;
      return xDist * xDist + yDist * yDist;
    }

    public Movement movementDistance(Vect2 v) {
      return Movement.fromAbsolute((uint)(lineDistance(v) * Movement.MULTIPLIER));
    }

    #endregion
  }
}
