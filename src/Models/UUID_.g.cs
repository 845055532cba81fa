#pragma warning disable 1591,0612

using System;
using com.beltelor.TLPLib.Utilities;

namespace game_general.Models {
  struct UUID : IEquatable<UUID> {
    public readonly ulong leastSignificant, mostSignificant;

    public UUID(ulong leastSignificant, ulong mostSignificant) {
      this.leastSignificant = leastSignificant;
      this.mostSignificant = mostSignificant;
    }

    public override string ToString() {
      return string.Format(
        "{0}-{1}", 
        Base36.Encode((long)leastSignificant), Base36.Encode((long)mostSignificant)
      );
    }

    #region Equality

    public bool Equals(UUID other) {
      return leastSignificant == other.leastSignificant && mostSignificant == other.mostSignificant;
    }

    public override bool Equals(object obj) {
      return !ReferenceEquals(null, obj) && obj is UUID && Equals((UUID) obj);
    }

    public override int GetHashCode() {
      unchecked {
        return (leastSignificant.GetHashCode() * 397) ^ mostSignificant.GetHashCode();
      }
    }

    public static bool operator ==(UUID left, UUID right) { return left.Equals(right); }
    public static bool operator !=(UUID left, UUID right) { return !left.Equals(right); }

    sealed class UuidEqualityComparer : System.Collections.Generic.IEqualityComparer<UUID> {
      public bool Equals(UUID x, UUID y) {
        return 	x.leastSignificant == y.leastSignificant && 	x.mostSignificant == y.mostSignificant;
      }

      public int GetHashCode(UUID obj) {
        unchecked {
          return (obj.leastSignificant.GetHashCode() * 397) ^ obj.mostSignificant.GetHashCode();
        }
      }
    }

    static readonly System.Collections.Generic.IEqualityComparer<UUID> UuidComparerInstance = 
      new UuidEqualityComparer();

    public static System.Collections.Generic.IEqualityComparer<UUID> uuidComparer {
      get { return UuidComparerInstance; }
    }

    #endregion
  }
}
