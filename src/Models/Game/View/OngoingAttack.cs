/*
 * Pairs an attacking fighter with its defender, which is either an owned object with its attack
 * data or a bare board position.
 */
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.World;

namespace game_general.Models.Game.View {
  struct OngoingAttack {
    public readonly IFighterObj attacker;
    public readonly Either<Tpl<IOwnedObj, AttackData>, Vect2> defender;

    public OngoingAttack(
      IFighterObj attacker, Either<Tpl<IOwnedObj, AttackData>, Vect2> defender
    ) {
      this.attacker = attacker;
      this.defender = defender;
    }
  }
}
