/*
 * Warpable objects are owned objects with a warpable part. Their stats carry a warpable stats part
 * and accept a stats visitor, so callers can branch on a kind from its stats alone, without a live
 * object.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;

namespace game_general.Models.Game.World {
  interface IWarpableObj : IOwnedObj {
    IWarpableObjStats warpableObjStats { get; }
    WarpableObjPart warpableObj { get; }
  }

  interface IWarpableObjStats : IOwnedObjStats {
    WarpableObjStatsPart warpableObj { get; }

    R accept<R>(IWarpableObjStatsVisitor<R> visitor);
  }

  /// <summary>
  /// Thirteen stats overloads. Unlike IWObjectVisitor, there is no overload for WarpGate, Spawner,
  /// VPTower, props or deployed frigates.
  /// </summary>
  interface IWarpableObjStatsVisitor<out R> {
    R visit(global::game_general.Models.Game.World.Buildings.ExtractorStats extractor);
    R visit(global::game_general.Models.Game.World.Buildings.LaserTowerStats laserTower);
    R visit(global::game_general.Models.Game.World.Buildings.WarpLinkerStats warpLinker);
    
    R visit(Units.CorvetteStats corvette);
    R visit(Units.WaspStats wasp);
    R visit(Units.GunshipStats gunship);
    R visit(Units.FortressStats fortress);
    R visit(Units.RocketFrigateStats rocketFrigate);
    R visit(Units.RayShipStats rayShip);
    R visit(Units.ScoutStats scout);
    R visit(Buildings.PopulationTowerStats populationTower);
    R visit(Buildings.ActionTowerStats actionTower);
    R visit(Units.WarpPrismStats waprPrism);
  }
}
