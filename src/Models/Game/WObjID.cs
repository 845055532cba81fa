/*
 * Wraps a UUID and defers to it for equality, hashing, the operators and the nested comparer, so
 * two WObjID values are equal exactly when their UUIDs are.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Data;

namespace game_general.Models.Game {
  struct WObjID : IEquatable<WObjID> {
    public readonly UUID id;
    public WObjID(UUID id) { this.id = id; }

    public override string ToString() => $"WObjID({id})";

    public bool Equals(WObjID other) => id.Equals(other.id);

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is WObjID && Equals((WObjID)obj);
    }

    public override int GetHashCode() => id.GetHashCode();

    public static bool operator ==(WObjID left, WObjID right) => left.Equals(right);

    public static bool operator !=(WObjID left, WObjID right) => !left.Equals(right);

    /// <summary>
    /// A single shared comparer matching Equals, for collections that take an explicit comparer.
    /// </summary>
    static readonly IEqualityComparer<WObjID> IdComparerInstance = new IdEqualityComparer();
    public static IEqualityComparer<WObjID> idComparer => IdComparerInstance;

    sealed class IdEqualityComparer : IEqualityComparer<WObjID> {
      public bool Equals(WObjID x, WObjID y) => x.id.Equals(y.id);
      public int GetHashCode(WObjID obj) => obj.id.GetHashCode();
    }
  }
}
