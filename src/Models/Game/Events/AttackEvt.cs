/*
 * A timed event for one object attacking another. It looks up the attacker as IFighterObj and the
 * defender as IOwnedObj. If either lookup fails, it returns msgError. Otherwise it focuses on both
 * objects and plays the attack, then applies the resulting hit points.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.View;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class AttackEvt : TimedEvent {
    public readonly WObjID attackerId, defenderId;
    public readonly AttackData attack;
    public readonly uint hpLeft;

    public AttackEvt(WObjID attackerId, WObjID defenderId, AttackData attack, uint hpLeft) {
      this.attackerId = attackerId;
      this.defenderId = defenderId;
      this.attack = attack;
      this.hpLeft = hpLeft;
    }

    public override string ToString() {
      return $"AttackEvt[attacker: {attackerId}, defender: {defenderId}, attack: {attack}, " +
             $"hpLeft: {hpLeft}]";
    }

    public override Future<Unit> Invoke(GameEventDeps deps) =>
      deps.world.getObj<IFighterObj>(attackerId).flatMapRight(attacker =>
      deps.world.getObj<IOwnedObj>(defenderId).mapRight(defender => F.t(attacker, defender))
    ).fold(
      err => msgError("Can't attack", err),
      t => t.ua((attacker, defender) =>
        focusedTurnFinishedAnimatedEvt(deps, new TwoObjectFocusTarget(attacker, defender).focus(pan: true), () => {
          // The target is the defender and its attack data as the left side of the Either.
          // AttackPosEvt uses the right side for a position.
          deps.world.attack.push(new OngoingAttack(attacker, F.t(defender, attack).left().r<Vect2>()));
          return animatedEvt(deps).flatMap(_ => {
            // Hit points change only after the first animation finishes, and then a second
            // animation plays.
            defender.ownedObj.setHp(defender.ownedObj.hp.value.withValue(hpLeft), attack.isCritical);
            // A defender at 0 hit points stays in the world if it is respawnable.
            if (hpLeft == 0 && !defender.ownedObjStats.ownedObj.isRespawnable)
              deps.world.remove(defender.id);
            return animatedEvt(deps);
          });
        })
      )
    );
  }
}
