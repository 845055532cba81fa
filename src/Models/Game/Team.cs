/*
 * Wraps a TeamID and takes its identity from it alone: equality, hashing, the operators and the
 * comparer all compare id. Two Team values with the same id are therefore interchangeable, which
 * GameST.areFriends relies on when it compares teams.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Data;

namespace game_general.Models.Game {
  struct Team : IEquatable<Team> {
    public readonly TeamID id;

    public Team(TeamID id) {
      this.id = id;
    }

    public bool Equals(Team other) {
      return id.Equals(other.id);
    }

    public override bool Equals(object obj) {
      return !ReferenceEquals(null, obj) && (obj is Team && Equals((Team) obj));
    }

    public override int GetHashCode() {
      return id.GetHashCode();
    }

    public static bool operator ==(Team left, Team right) => left.Equals(right);
    public static bool operator !=(Team left, Team right) => !left.Equals(right);

    /// <summary>
    /// A single shared comparer with the same id-only rules, for collections that take an explicit
    /// comparer.
    /// </summary>
    private static readonly IEqualityComparer<Team> IdComparerInstance = new IdEqualityComparer();
    public static IEqualityComparer<Team> idComparer => IdComparerInstance;
      
    sealed class IdEqualityComparer : IEqualityComparer<Team> {
      public bool Equals(Team x, Team y) => x.id.Equals(y.id);

      public int GetHashCode(Team obj) => obj.id.GetHashCode();
    }

    public override string ToString() => $"Team[id: {id}]";
  }
}
