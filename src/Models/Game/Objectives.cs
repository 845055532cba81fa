/*
 * Value type holding three optional counts of what is left for each goal. Equality, hashing and
 * the nested comparer all compare the same three fields, so two Objectives are equal only when
 * every field matches.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game {
  struct Objectives : IEquatable<Objectives> {
    public readonly Option<uint> gatherResourcesLeft;
    public readonly Option<uint> collectVpsLeft;
    public readonly Option<uint> destroyCriticalEnemyObjectsLeft;

    public bool Equals(Objectives other) =>
      gatherResourcesLeft.Equals(other.gatherResourcesLeft) &&
      collectVpsLeft.Equals(other.collectVpsLeft) &&
      destroyCriticalEnemyObjectsLeft.Equals(other.destroyCriticalEnemyObjectsLeft);

    /// <summary>
    /// Boxed comparison: null or any non-Objectives value is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      return !ReferenceEquals(null, obj) && (obj is Objectives && Equals((Objectives) obj));
    }

    /// <summary>
    /// The 397 multiply-xor mixes the three hashes; unchecked lets the product wrap. With field
    /// hashes 1, 2 and 3: 1*397=397, 397^2=399, 399*397=158403, 158403^3=158400.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hashCode = gatherResourcesLeft.GetHashCode();
        hashCode = (hashCode * 397) ^ collectVpsLeft.GetHashCode();
        hashCode = (hashCode * 397) ^ destroyCriticalEnemyObjectsLeft.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Objectives left, Objectives right) => left.Equals(right);

    public static bool operator !=(Objectives left, Objectives right) => !left.Equals(right);

    /// <summary>
    /// A single shared instance applying the same rules as Equals and GetHashCode, for collections
    /// that take an explicit comparer.
    /// </summary>
    private static readonly IEqualityComparer<Objectives> ObjectivesComparerInstance = new ObjectivesEqualityComparer();
    public static IEqualityComparer<Objectives> objectivesComparer => ObjectivesComparerInstance;
      
    sealed class ObjectivesEqualityComparer : IEqualityComparer<Objectives> {
      public bool Equals(Objectives x, Objectives y) =>
        x.gatherResourcesLeft.Equals(y.gatherResourcesLeft) &&
        x.collectVpsLeft.Equals(y.collectVpsLeft) &&
        x.destroyCriticalEnemyObjectsLeft.Equals(y.destroyCriticalEnemyObjectsLeft);

      public int GetHashCode(Objectives obj) {
        unchecked {
          var hashCode = obj.gatherResourcesLeft.GetHashCode();
          hashCode = (hashCode * 397) ^ obj.collectVpsLeft.GetHashCode();
          hashCode = (hashCode * 397) ^ obj.destroyCriticalEnemyObjectsLeft.GetHashCode();
          return hashCode;
        }
      }
    }

    public Objectives (Option<uint> gatherResourcesLeft, Option<uint> collectVpsLeft, Option<uint> destroyCriticalEnemyObjectsLeft) {
      this.gatherResourcesLeft = gatherResourcesLeft;
      this.collectVpsLeft = collectVpsLeft;
      this.destroyCriticalEnemyObjectsLeft = destroyCriticalEnemyObjectsLeft;
    }
  }
}
