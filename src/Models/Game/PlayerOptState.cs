/*
 * Pairs a Player with a state that may be absent, so a player can be known before any state
 * arrives. GameST stores these for every non-local player and replaces them through withState when
 * state changes. Equality requires the same player and an equal optional state.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game {
  struct PlayerOptState : IEquatable<PlayerOptState> {
    public readonly Player player;
    public readonly Option<PlayerState> state;

    public PlayerOptState(Player player, Option<PlayerState> state) { 
      this.player = player;
      this.state = state;
    }

    /// <summary>
    /// Always produces Some, replacing whatever state was there, including none.
    /// </summary>
    public PlayerOptState withState(PlayerState state) => new PlayerOptState(player, F.some(state));

    public override string ToString() => $"PlayerOptState[player: {player}, state: {state}]";

    /// <summary>
    /// The two-argument Equals is object.Equals, which handles a null player on either side before
    /// calling player's own Equals.
    /// </summary>
    public bool Equals(PlayerOptState other) => 
      Equals(player, other.player) && state.Equals(other.state);

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is PlayerOptState && Equals((PlayerOptState) obj);
    }

    public override int GetHashCode() {
      unchecked {
        // A null player contributes 0 to the hash.
        return ((player != null ? player.GetHashCode() : 0) *397) ^ state.GetHashCode();
      }
    }

    public static bool operator ==(PlayerOptState left, PlayerOptState right) => left.Equals(right);

    public static bool operator !=(PlayerOptState left, PlayerOptState right) => !left.Equals(right);

    private static readonly IEqualityComparer<PlayerOptState> PlayerStateComparerInstance =
      new PlayerStateEqualityComparer();
    public static IEqualityComparer<PlayerOptState> playerStateComparer => PlayerStateComparerInstance;
    /// <summary>
    /// Same player and state rules as Equals, for collections that take an explicit comparer.
    /// </summary>
    sealed class PlayerStateEqualityComparer : IEqualityComparer<PlayerOptState> {
      public bool Equals(PlayerOptState x, PlayerOptState y) =>
        Equals(x.player, y.player) && x.state.Equals(y.state);

      public int GetHashCode(PlayerOptState obj) => 
        ((obj.player != null ? obj.player.GetHashCode() : 0) *397) ^ obj.state.GetHashCode();
    }
  }
}
