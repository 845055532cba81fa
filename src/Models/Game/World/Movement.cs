/*
 * Movement is a fixed-point movement amount stored as an unsigned integer, with MULTIPLIER units
 * making one whole tile. Equality, hashing and the ordering operators all compare the raw value.
 * Values are created only through fromAbsolute or the zero and one constants.
 */
using System;
using System.Collections.Generic;

namespace game_general.Models.Game.World {
  internal struct Movement : IEquatable<Movement> {
    /// <summary>
    /// Raw units per tile: a value of 2500 is two and a half tiles.
    /// </summary>
    public const uint MULTIPLIER = 1000;
    public readonly uint value;

    static readonly IEqualityComparer<Movement> ValueComparerInstance = new ValueEqualityComparer();

    public static readonly Movement zero = new Movement(0);
    public static readonly Movement one = new Movement(MULTIPLIER);

    sealed class ValueEqualityComparer : IEqualityComparer<Movement> {
      public bool Equals(Movement x, Movement y) { return x.value == y.value; }
      /// <summary>
      /// The uint is cast to int, so values above int.MaxValue hash to negative numbers, but equal
      /// values still hash alike.
      /// </summary>
      public int GetHashCode(Movement obj) { return (int) obj.value; }
    }

    public bool Equals(Movement other) { return this.value == other.value; }

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is Movement && Equals((Movement) obj);
    }

    public override int GetHashCode() { return (int) value; }

    public static bool operator ==(Movement left, Movement right) { return left.Equals(right); }
    public static bool operator !=(Movement left, Movement right) { return !left.Equals(right); }
    public static IEqualityComparer<Movement> valueComparer { get { return ValueComparerInstance; } }

    /// <summary>
    /// The constructor is private, so callers outside go through fromAbsolute, which takes raw
    /// scaled units rather than tiles: fromAbsolute(3) is 3/1000 of a tile.
    /// </summary>
    Movement(uint value) { this.value = value; }

    public static Movement fromAbsolute(uint value) { return new Movement(value); }

    /// <summary>
    /// Integer division drops the fraction: 2500 gives 2 and 999 gives 0.
    /// </summary>
    public uint tileValue { get { return value / MULTIPLIER; } }
    /// <summary>
    /// True only once a whole tile is available, so 999 gives false and 1000 gives true.
    /// </summary>
    public bool hasMovement { get { return value >= MULTIPLIER; } }

    /// <summary>
    /// Raw values are added, so fractions carry over: 600 + 600 gives 1200, whose tileValue is 1.
    /// </summary>
    public static Movement operator +(Movement m1, Movement m2) { return new Movement(m1.value + m2.value); }

    public static bool operator <=(Movement m1, Movement m2) { return m1.value <= m2.value; }
    public static bool operator >=(Movement m1, Movement m2) { return m1.value >= m2.value; }
    public static bool operator <(Movement m1, Movement m2) { return m1.value < m2.value; }
    public static bool operator >(Movement m1, Movement m2) { return m1.value > m2.value; }

    public override string ToString() { return string.Format("Movement({0})", value); }
  }
}
