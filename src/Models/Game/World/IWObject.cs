/*
 * Core contract for world objects: identity, stats, position, bounds and size, plus a visitor that
 * dispatches by concrete kind. Position is either set directly or given as a non-empty path, and
 * the path overloads return an observable of Vect2 values. positionChanges streams PositionChange
 * records. boundsAt computes bounds for any position passed in, while bounds is a reactive value
 * for the current one.
 */
using System;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Extensions;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;

namespace game_general.Models.Game.World {
  interface IWObject {
    IWObjectStats wObjectStats { get; }
    
    WObjID id { get; }
    Vect2 position { get; set; }
    com.beltelor.TLPLib.Reactive.IObservable<Vect2> setPosition(NonEmptyROC2<Vect2> path);
    com.beltelor.TLPLib.Reactive.IObservable<Vect2> setPosition(NonEmptyROC<Vect2> path);
    com.beltelor.TLPLib.Reactive.IObservable<WObject.PositionChange> positionChanges { get; }

    WBounds boundsAt(Vect2 position);
    IRxVal<WBounds> bounds { get; }
    Vect2 size { get; }

    Option<string> update(IWObject source);
    R accept<R>(IWObjectVisitor<R> visitor);
  }

  interface IWObjectStats {
    WObjectStatsPart wObject { get; }
  }

  /// <summary>
  /// One overload per concrete world object type. Implementers must implement every overload, so
  /// adding a type here forces each visitor to handle it before the code compiles.
  /// </summary>
  interface IWObjectVisitor<out R> {
    R visit(Extractor extractor);
    R visit(LaserTower laserTower);
    R visit(Spawner spawner);
    R visit(VPTower vpTower);
    R visit(WarpGate warpGate);
    R visit(WarpLinker warpLinker);

    R visit(Asteroid asteroid);
    R visit(Corvette corvette);
    R visit(Fortress fortress);
    R visit(Gunship gunship);
    R visit(RayShip rayShip);
    R visit(RocketFrigate rocketFrigate);
    R visit(RocketFrigateDeployed model);
    R visit(Scout scout);
    R visit(Wasp wasp);

    R visit(Rock rock);
    R visit(Crystal crystal);
    R visit(Brush brush);

    R visit(PopulationTower populationTower);
    R visit(ActionTower actionTower);
    R visit(WarpPrism warpPrism);
  }
}
