/*
 * PlayerID wraps a UUID as a typed player key. Equality, hashing, the operators and idComparer all
 * defer to that UUID, and an implicit conversion lets a PlayerID be passed wherever an OwnerID is
 * expected.
 */
namespace game_general.Models.Game {
  using System.Collections.Generic;

  internal struct PlayerID : System.IEquatable<PlayerID> {
    public readonly UUID id;
    public PlayerID(UUID id) {
      this.id = id;
    }

    public override string ToString() {
      return string.Format("PlayerID({0})", id);
    }

    public static implicit operator OwnerID(PlayerID id) {
      return new OwnerID(id);
    }

    public bool Equals(PlayerID other) {
      return id.Equals(other.id);
    }

    public override bool Equals(object obj) {
      if (obj == null)
        return false;
      // A boxed TeamID holding the same UUID fails the type test, so ids of different kinds never
      // compare equal here.
      return obj is PlayerID && Equals((PlayerID)obj);
    }

    public override int GetHashCode() {
      return id.GetHashCode();
    }

    public static bool operator ==(PlayerID left, PlayerID right) {
      return left.Equals(right);
    }

    public static bool operator !=(PlayerID left, PlayerID right) {
      return !left.Equals(right);
    }

    /// <summary>
    /// A shared comparer that gives the same results as Equals and GetHashCode, for collections
    /// that take an IEqualityComparer.
    /// </summary>
    public static IEqualityComparer<PlayerID> idComparer {
      get {
        return IdComparerInstance;
      }
    }

    static readonly IEqualityComparer<PlayerID> IdComparerInstance = new IdEqualityComparer();

    sealed class IdEqualityComparer : IEqualityComparer<PlayerID> {
      public bool Equals(PlayerID x, PlayerID y) {
        return x.id.Equals(y.id);
      }

      public int GetHashCode(PlayerID obj) {
        return obj.id.GetHashCode();
      }
    }
  }
}
