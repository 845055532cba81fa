using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.Events;

namespace game_general.Models.Game.HUD {
  /// <summary>
  /// HUD action for a laser tower's special, adding an attack-count check on top of the base
  /// special-action checks.
  /// </summary>
  class LaserTowerSpecialHudAction : SpecialHudAction<LaserTower> {
    public LaserTowerSpecialHudAction(IRxVal<PlayerState> rxPlayerState, LaserTower model) : base(rxPlayerState, model) {}

    /// <summary>
    /// Base errors win; only when the base is valid is the tower rejected, and only when
    /// attacksLeft equals the fighter's full attack count.
    /// </summary>
    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        return base.invalidity
          .zip(obj.fighterObj.attacksLeft)
          .map(t => t.ua((baseErr, attacksLeft) =>
            baseErr.orElse(() =>
              (attacksLeft == obj.fighterObjStats.fighterObj.attacks)
                .opt(HudActionInvalidity.ALREADY_AT_MAX_ATTACKS))));
      }
    }
  }

  /// <summary>
  /// Confirmation step for a selected move or attack target, offered for the source object that was
  /// selected.
  /// </summary>
  class MoveAttackConfirmationAction : StatefulHudAction, HudActionWithTarget {
    public readonly IWObject source;
    public readonly SelectedWObjectTarget target;

    /// <summary>
    /// Point targets match only their exact cell; attack targets, with or without a path, match any
    /// cell inside the target's bounds.
    /// </summary>
    public bool isTargetAtPosition(Vect2 pos) =>
      target.data.fold(
        p => p.target == pos,
        a => a.targetBounds.contains(pos),
        (p, a) => a.targetBounds.contains(pos)
      );

    public MoveAttackConfirmationAction(
      IWObject source, SelectedWObjectTarget target, IRxVal<PlayerState> rxState
    ) : base(rxState) {
      this.source = source;
      this.target = target;
    }

    /// <summary>
    /// With an empty path nothing has to move, so the action is always valid; otherwise it needs at
    /// least one action point, so 0 actions reports NOT_ENOUGH_ACTIONS.
    /// </summary>
    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        return
          target.path.isEmpty
            ? HudActionObj.alwaysValid
            : rxPlayerState.map(st => (st.actions < 1).opt(HudActionInvalidity.NOT_ENOUGH_ACTIONS));
      }
    }
    /// <summary>
    /// Always true, so firstDoubleClickable can pick this action when its invalidity is empty.
    /// </summary>
    public override bool doubleClickable {
      get {
        return true;
      }
    }
  }
}
