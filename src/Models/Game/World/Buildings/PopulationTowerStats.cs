/*
 * Holds the fixed stats of a population tower: base, ownership and warp blocks, each set once in
 * the constructor through private setters. PopulationTower returns this single instance for every
 * stats interface it exposes. accept lets code that walks warpable stats branch on this type.
 */
using System.Diagnostics;
using static game_general.Networking.Messages.Game;

namespace game_general.Models.Game.World.Buildings {
  class PopulationTowerStats : IWarpableObjStats, IOwnedObjStats {
    /// <summary>
    /// A constant kind tag from the network message definitions that marks these stats as a
    /// population tower's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.B_POPULATION_TOWER; } }

    /// <summary>
    /// Hidden from the debugger so that only the property shows.
    /// </summary>
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WObjectStatsPart _wObject;
    public WObjectStatsPart wObject {
      get => _wObject;
      private set => _wObject = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj {
      get => _warpableObj;
      private set => _warpableObj = value;
    }

    public PopulationTowerStats(
      WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj
    ) {
      this.wObject = wObject;
      this.ownedObj = ownedObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Dispatches to the visitor's PopulationTowerStats overload.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) { return visitor.visit(this); }
  }
}
