/*
 * Describes what a world object has selected as its target, tagged with the position it was worked
 * out from: data holds a path, attack data, or both, and the path, attackData, attackTarget and
 * attackTargetCell properties read the matching side. AttackData pairs a fighter with a target
 * that is either an owned object or a bare cell. Both structs compare by value over all of their
 * fields. Each also exposes a static comparer that applies the same field comparison, for
 * collections that take an IEqualityComparer.
 */
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;

namespace game_general.Models.Game.World {
  using SelectedObjData = These<Path, SelectedWObjectTarget.AttackData>;

  internal struct SelectedWObjectTarget : System.IEquatable<SelectedWObjectTarget> {
    public readonly Vect2 calculatedForSource;
    public readonly SelectedObjData data;

    public Option<Path> path => data.thisValue;
    public Option<AttackData> attackData => data.thatValue;
    /// <summary>
    /// Yields a value only when attack data is present and its target is an object; a cell target
    /// gives none here and appears in attackTargetCell instead.
    /// </summary>
    public Option<IOwnedObj> attackTarget => data.thatValue.flatMap(t => t.target.leftValue);
    public Option<Vect2> attackTargetCell => data.thatValue.flatMap(t => t.target.rightValue);

    #region Equality and comparison
    public bool Equals(SelectedWObjectTarget other) {
      return calculatedForSource.Equals(other.calculatedForSource) &&
             data.Equals(other.data);
    }

    /// <summary>
    /// The struct is boxed when passed as object; anything not of this type, including null, is
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj is null) return false;
      return obj is SelectedWObjectTarget target && Equals(target);
    }

    public override int GetHashCode() {
      unchecked {
        // Multiplies the first hash by 397 and XORs in the second; for example, hashes 1 and 2
        // give 397 ^ 2 = 399, and unchecked lets the multiplication wrap instead of throwing on
        // overflow.
        return (calculatedForSource.GetHashCode() * 397) ^ data.GetHashCode();
      }
    }

    public static bool operator ==(SelectedWObjectTarget left, SelectedWObjectTarget right) => left.Equals(right);
    public static bool operator !=(SelectedWObjectTarget left, SelectedWObjectTarget right) => !left.Equals(right);

    static readonly IEqualityComparer<SelectedWObjectTarget> CalculatedForSourceDataComparerInstance =
      new CalculatedForSourceDataEqualityComparer();

    public static IEqualityComparer<SelectedWObjectTarget> calculatedForSourceDataComparer =>
      CalculatedForSourceDataComparerInstance;

    /// <summary>
    /// Uses the same field comparison and hash as the struct's own Equals and GetHashCode, so it
    /// agrees with default equality.
    /// </summary>
    sealed class CalculatedForSourceDataEqualityComparer : IEqualityComparer<SelectedWObjectTarget> {
      public bool Equals(SelectedWObjectTarget x, SelectedWObjectTarget y) {
        return x.calculatedForSource.Equals(y.calculatedForSource) && x.data.Equals(y.data);
      }

      public int GetHashCode(SelectedWObjectTarget obj) {
        unchecked {
          return (obj.calculatedForSource.GetHashCode() * 397) ^ obj.data.GetHashCode();
        }
      }
    }
    #endregion

    internal struct AttackData : System.IEquatable<AttackData> {
      public readonly IOwnedFighter fighter;
      public readonly Either<IOwnedObj, Vect2> target;

      public Option<IOwnedObj> targetObj => target.leftValue;
      /// <summary>
      /// An object target reports its current bounds, while a cell v becomes a one-cell box from v
      /// to v.
      /// </summary>
      public WBounds targetBounds => target.fold(
        obj => obj.bounds.value,
        v => new WBounds(v, v)
      );
      /// <summary>
      /// Reactive counterpart of targetBounds: it follows the object's live bounds, while a cell
      /// target gets a fixed value that never changes.
      /// </summary>
      public IRxVal<WBounds> targetBoundsVal => target.fold(
        obj => obj.bounds,
        v => RxVal.a(new WBounds(v, v))
      );

      public AttackData(IOwnedFighter fighter, Either<IOwnedObj, Vect2> target) {
        this.fighter = fighter;
        this.target = target;
      }

      #region Equality and comparison
      public bool Equals(AttackData other) {
        // The two-argument Equals is the static object.Equals, which treats two null fighters as
        // equal and a single null as unequal.
        return Equals(fighter, other.fighter) && target.Equals(other.target);
      }

      public override bool Equals(object obj) {
        if (obj is null) return false;
        return obj is AttackData target && Equals(target);
      }

      public override int GetHashCode() {
        unchecked {
          // A null fighter adds 0 to the hash, consistent with Equals treating two nulls as equal.
          return ((fighter != null ? fighter.GetHashCode() : 0) * 397) ^ target.GetHashCode();
        }
      }

      static readonly IEqualityComparer<AttackData> fighterTargetComparerInstance = 
        new FighterTargetEqualityComparer();
      public static IEqualityComparer<AttackData> fighterTargetComparer => fighterTargetComparerInstance;

      sealed class FighterTargetEqualityComparer : IEqualityComparer<AttackData> {
        public bool Equals(AttackData x, AttackData y) {
          return Equals(x.fighter, y.fighter) && x.target.Equals(y.target);
        }

        public int GetHashCode(AttackData obj) {
          unchecked {
            return ((obj.fighter != null ? obj.fighter.GetHashCode() : 0) * 397) ^ obj.target.GetHashCode();
          }
        }
      }
      #endregion

    }

    public SelectedWObjectTarget(Vect2 calculatedForSource, SelectedObjData data) {
      this.calculatedForSource = calculatedForSource;
      this.data = data;
    }

    /// <summary>
    /// Both shortcuts take calculatedForSource from the path's origin; this one wraps the path
    /// alone with no attack data, and the next stores the path together with the attack.
    /// </summary>
    public SelectedWObjectTarget(Path path) : this(path.origin, path.thiz().t<AttackData>()) {}
    public SelectedWObjectTarget(Path path, AttackData attack) : this(path.origin, F.these(path, attack)) {}
  }
}
