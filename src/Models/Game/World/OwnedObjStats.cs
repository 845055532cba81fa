/*
 * Holds an owned object's fixed stats and its reactive owner, hit points and a stream of hit point
 * changes. HP is stored as a ValueWithStorage built from the starting hp and stats.maxHp. Each
 * public hp write goes through setHp, which builds an HPChange and drops writes that leave hp
 * unchanged. Otherwise it pushes the change to hpChanges before storing the new value.
 */
using System;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Reactive;

namespace game_general.Models.Game.World {
  struct OwnedObjStatsPart {
    public readonly bool isCritical;
    public readonly bool isRespawnable;
    public readonly uint visibility;
    public readonly uint maxHp;
    public readonly WObjKind kind;

    public OwnedObjStatsPart(bool isCritical, bool isRespawnable, uint visibility, uint maxHp, WObjKind kind) {
      this.isCritical = isCritical;
      this.isRespawnable = isRespawnable;
      this.visibility = visibility;
      this.maxHp = maxHp;
      this.kind = kind;
    }
  }

  /** Instantiations will store different stuff. **/
  struct OwnedObjPart {
    public readonly IRxRef<OwnerID> owner;
    public IRxVal<ValueWithStorage> hp => _hp;
    readonly IRxRef<ValueWithStorage> _hp;

    public com.beltelor.TLPLib.Reactive.IObservable<HPChange> hpChanges => _hpChanges;
    readonly Subject<HPChange> _hpChanges;

    public OwnedObjPart(OwnedObjStatsPart stats, OwnerID owner, uint hp) {
      this.owner = RxRef.a(owner);
      _hp = RxRef.a(new ValueWithStorage(hp, stats.maxHp));
      _hpChanges = new Subject<HPChange>();
    }

    void setHp(HPChange change) {
      // Equal hp means no event at all, even when fromCriticalHit is set.
      if (_hp.value == change.newHp) return;
      // Pushing before assigning means a synchronous subscriber that reads hp still sees the old
      // value.
      _hpChanges.push(change);
      _hp.value = change.newHp;
    }

    public void setHp(ValueWithStorage vws, bool fromCriticalAttack = false) {
      // The delta is the new value minus the current one, cast to int: going from 10 to 7 gives
      // -3, and from 7 to 10 gives 3.
      var change = (int) (vws.value - _hp.value.value);
      var hpChange = new HPChange(change, vws, fromCriticalAttack);
      setHp(hpChange);
    }

    public static void update(OwnedObjPart source, OwnedObjPart target) {
      target.owner.value = source.owner.value;
      // Going through setHp makes the target emit an HPChange when the copied hp differs, with
      // fromCriticalHit false.
      target.setHp(source.hp.value);
    }
    
    public static void update(IOwnedObj source, IOwnedObj target) => update(source.ownedObj, target.ownedObj);

    public struct HPChange : IEquatable<HPChange> {
      public readonly int hpChange;
      public readonly ValueWithStorage newHp;
      public readonly bool fromCriticalHit;

      public HPChange(int hpChange, ValueWithStorage newHp, bool fromCriticalHit) {
        this.hpChange = hpChange;
        this.newHp = newHp;
        this.fromCriticalHit = fromCriticalHit;
      }

      public bool Equals(HPChange other) => 
        hpChange == other.hpChange && newHp.Equals(other.newHp) && fromCriticalHit == other.fromCriticalHit;

      public override bool Equals(object obj) {
        if (ReferenceEquals(null, obj)) return false;
        return obj is HPChange && Equals((HPChange) obj);
      }

      public override int GetHashCode() {
        // unchecked keeps the 397 multiplications wrapping on overflow, even in a checked build.
        unchecked {
          var hashCode = hpChange;
          hashCode = (hashCode * 397) ^ newHp.GetHashCode();
          hashCode = (hashCode * 397) ^ fromCriticalHit.GetHashCode();
          return hashCode;
        }
      }

      public static bool operator ==(HPChange left, HPChange right) => left.Equals(right);

      public static bool operator !=(HPChange left, HPChange right) => !left.Equals(right);
    }
  }
}
