/*
 * A timed event for an attack aimed at a map position, not at an object. The view focuses on a
 * one-point path from the attacker to that position.
 */
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.View;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class AttackPosEvt : TimedEvent {
    readonly WObjID attackerId;
    readonly Vect2 pos;

    public AttackPosEvt(WObjID attackerId, Vect2 pos) {
      this.attackerId = attackerId;
      this.pos = pos;
    }

    public override string ToString() { return $"AttackEvt[attacker: {attackerId}, pos: {pos}]"; }

    public override Future<Unit> Invoke(GameEventDeps deps) => 
      deps.world.getObj<IFighterObj>(attackerId).fold(
        err => msgError("Can't attack", err),
        attacker => focusedTurnFinishedAnimatedEvt(deps, new PathFocusTarget(attacker, NonEmptyROC.a(pos)).focus(pan: true), () => {
          // The position goes in as the right side of the Either. AttackEvt passes a defender as
          // the left side.
          deps.world.attack.push(new OngoingAttack(attacker, pos.right().l<Tpl<IOwnedObj, AttackData>>()));
          return animatedEvt(deps);
        })
      );
  }
}
