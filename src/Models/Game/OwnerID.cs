/*
 * Holds either a team id or a player id, with isTeam choosing which is meaningful and the other
 * left at its default. fold is the way to read it: it calls exactly one of its two functions.
 * Equality and hashing combine both stored ids.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game {
  struct OwnerID : IEquatable<OwnerID> {
    readonly TeamID _teamId;
    readonly PlayerID _playerId;
    /// <summary>
    /// True only when built from a TeamID; fixed at construction.
    /// </summary>
    readonly bool isTeam;

    public OwnerID(TeamID id) {
      _teamId = id;
      _playerId = default(PlayerID);
      isTeam = true;
    }

    public OwnerID(PlayerID id) {
      _teamId = default(TeamID);
      _playerId = id;
      isTeam = false;
    }

    public override string ToString() => $"OwnerID({(isTeam ? _teamId.ToString() : _playerId.ToString())})";

    /// <summary>
    /// GameST.teamFor passes one handler per case here to turn an owner into a team.
    /// </summary>
    public A fold<A>(Fn<TeamID, A> ifTeam, Fn<PlayerID, A> ifPlayer) => isTeam ? ifTeam(_teamId) : ifPlayer(_playerId);
    
    public bool Equals(OwnerID other) => _teamId.Equals(other._teamId) && _playerId.Equals(other._playerId);

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is OwnerID && Equals((OwnerID)obj);
    }

    public override int GetHashCode() {
      unchecked {
        // Combines both ids with the 397 multiply-xor; unchecked lets the product wrap.
        return (_teamId.GetHashCode() * 397) ^ _playerId.GetHashCode();
      }
    }

    public static bool operator ==(OwnerID left, OwnerID right) => left.Equals(right);

    public static bool operator !=(OwnerID left, OwnerID right) => !left.Equals(right);

    static readonly IEqualityComparer<OwnerID> TeamIdPlayerIdComparerInstance = 
      new TeamIdPlayerIdEqualityComparer();

    public static IEqualityComparer<OwnerID> teamIdPlayerIdComparer => TeamIdPlayerIdComparerInstance;

    /// <summary>
    /// Applies the same rules as Equals, for collections that take an explicit comparer.
    /// </summary>
    sealed class TeamIdPlayerIdEqualityComparer : IEqualityComparer<OwnerID> {
      public bool Equals(OwnerID x, OwnerID y) => 
        x._teamId.Equals(y._teamId) && x._playerId.Equals(y._playerId);

      public int GetHashCode(OwnerID obj) => (obj._teamId.GetHashCode() * 397) ^ obj._playerId.GetHashCode();
    }
  }
}
