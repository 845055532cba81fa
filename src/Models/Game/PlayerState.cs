/*
 * Immutable snapshot of one player's resources, actions, population, end-turn toggle and active
 * flag. Each with method copies every field and swaps exactly one, so updates build a new value
 * instead of mutating; GameST feeds such functions to updatePlayer. Equality covers all five
 * fields, and the nested comparer repeats those rules. No == operator is declared, so comparisons
 * go through Equals or the comparer.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game {
    /// <summary>
    /// `PlayerState` represents the state of a player at any time period.
    /// </summary>

    struct PlayerState : IEquatable<PlayerState> {
      public readonly uint resources;
      public readonly uint actions;
      public readonly ValueWithStorage population;
      public readonly bool toggledEndTurn;
      /// <summary>
      /// GameST sets and clears this whenever its activePlayer changes.
      /// </summary>
      public readonly bool isActive;

      public bool Equals(PlayerState other) =>
        resources == other.resources &&
        actions == other.actions &&
        population.Equals(other.population) &&
        toggledEndTurn == other.toggledEndTurn &&
        isActive == other.isActive;

      public override bool Equals(object obj) {
        if (ReferenceEquals(null, obj)) return false;
        return obj is PlayerState && Equals((PlayerState) obj);
      }

      public override int GetHashCode() {
        unchecked {
          // The cast to int wraps large values in this unchecked block, e.g. 4294967295 becomes
          // -1, which is harmless for hashing.
          var hashCode = (int) resources;
          hashCode = (hashCode * 397) ^ (int) actions;
          hashCode = (hashCode * 397) ^ population.GetHashCode();
          hashCode = (hashCode * 397) ^ toggledEndTurn.GetHashCode();
          hashCode = (hashCode * 397) ^ isActive.GetHashCode();
          return hashCode;
        }
      }

      private static readonly IEqualityComparer<PlayerState> playerStateComparerInstance =
        new PlayerStateEqualityComparer();
      public static IEqualityComparer<PlayerState> playerStateComparer => playerStateComparerInstance;
      /// <summary>
      /// Shares the five-field rules of Equals and GetHashCode, for collections that take an
      /// explicit comparer.
      /// </summary>
      sealed class PlayerStateEqualityComparer : IEqualityComparer<PlayerState> {
        public bool Equals(PlayerState x, PlayerState y) =>
          x.resources == y.resources &&
          x.actions == y.actions &&
          x.population.Equals(y.population) &&
          x.toggledEndTurn == y.toggledEndTurn &&
          x.isActive == y.isActive;

        public int GetHashCode(PlayerState obj) {
          unchecked {
            var hashCode = (int) obj.resources;
            hashCode = (hashCode * 397) ^ (int) obj.actions;
            hashCode = (hashCode * 397) ^ obj.population.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.toggledEndTurn.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.isActive.GetHashCode();
            return hashCode;
          }
        }
      }

      /// <summary>
      /// Assignment order does not matter; every field is set exactly once.
      /// </summary>
      public PlayerState(uint resources, uint actions, ValueWithStorage population, bool toggledEndTurn, bool isActive) {
        this.resources = resources;
        this.actions = actions;
        this.toggledEndTurn = toggledEndTurn;
        this.isActive = isActive;
        this.population = population;
      }

      public PlayerState withResources(uint resources) => 
        new PlayerState(resources, actions, population, toggledEndTurn, isActive);
      public PlayerState withActions(uint actions) => 
        new PlayerState(resources, actions, population, toggledEndTurn, isActive);
      /// <summary>
      /// The argument replaces the whole population value.
      /// </summary>
      public PlayerState withPopulation(ValueWithStorage freePopulation) =>
        new PlayerState(resources, actions, freePopulation, toggledEndTurn, isActive);
      public PlayerState withToggledEndTurn(bool toggledEndTurn) =>
        new PlayerState(resources, actions, population, toggledEndTurn, isActive);
      public PlayerState withIsActive(bool isActive) =>
        new PlayerState(resources, actions, population, toggledEndTurn, isActive);

      public override string ToString() => 
        $"PlayerState[resources: {resources}, actions: {actions}, population: {population}, toggledEndTurn: {toggledEndTurn}, isActive:{isActive}]";
    }
}
