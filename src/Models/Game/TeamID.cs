/*
 * TeamID wraps a UUID as a typed team key, in the same way as PlayerID. Equality, hashing and
 * idComparer defer to the UUID, and it converts implicitly to OwnerID.
 */
namespace game_general.Models.Game {
  using System.Collections.Generic;

  internal struct TeamID : System.IEquatable<TeamID> {
    public readonly UUID id;
    public TeamID(UUID id) {
      this.id = id;
    }

    public override string ToString() {
      return string.Format("TeamID({0})", id);
    }

    /// <summary>
    /// Because the conversion is implicit, a TeamID can be handed straight to code that takes an
    /// OwnerID; the result is built by OwnerID's constructor.
    /// </summary>
    public static implicit operator OwnerID(TeamID id) {
      return new OwnerID(id);
    }

    public bool Equals(TeamID other) {
      return id.Equals(other.id);
    }

    public override bool Equals(object obj) {
      if (obj == null)
        return false;
      // Only a boxed TeamID can match; a PlayerID with the same UUID returns false.
      return obj is TeamID && Equals((TeamID)obj);
    }

    public override int GetHashCode() {
      return id.GetHashCode();
    }

    public static bool operator ==(TeamID left, TeamID right) {
      return left.Equals(right);
    }

    public static bool operator !=(TeamID left, TeamID right) {
      return !left.Equals(right);
    }

    public static IEqualityComparer<TeamID> idComparer {
      get {
        return IdComparerInstance;
      }
    }

    /// <summary>
    /// Created once when the type initializes, and returned by every idComparer call.
    /// </summary>
    static readonly IEqualityComparer<TeamID> IdComparerInstance = new IdEqualityComparer();

    sealed class IdEqualityComparer : IEqualityComparer<TeamID> {
      public bool Equals(TeamID x, TeamID y) {
        return x.id.Equals(y.id);
      }

      public int GetHashCode(TeamID obj) {
        return obj.id.GetHashCode();
      }
    }
  }
}
