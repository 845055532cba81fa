/*
 * Special actions are owned objects with special-action stats and a visitor, so callers can branch
 * on the concrete type without casts. The visitor has seven overloads, and a new special-action
 * type needs its own overload. R is covariant, so a visitor that returns a derived type can be
 * used where a base result type is expected.
 */
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Units;

namespace game_general.Models.Game.World {
  interface ISpecialAction : IOwnedObj {
    ISpecialActionStats specialActionStats { get; }
    R accept<R>(ISpecialActionVisitor<R> visitor);
  }

  interface ISpecialActionStats : IOwnedObjStats {
    SpecialActionStatsPart specialAction { get; }
  }

  interface ISpecialActionVisitor<out R> {
    R visit(Extractor model);
    R visit(LaserTower model);
    R visit(Corvette model);
    R visit(RocketFrigate model);
    R visit(RocketFrigateDeployed model);
    R visit(WarpPrism model);
    R visit(WarpGate model);
  }
}
