/*
 * Holds the fixed stats of a laser tower in five readonly blocks: fighter, base world object,
 * ownership, warp and special action. LaserTower hands this one instance out for every stats
 * interface it has. accept routes warpable-stats visitors to the LaserTowerStats overload.
 */
using System.Diagnostics;
using static game_general.Networking.Messages.Game;

namespace game_general.Models.Game.World.Buildings {
  class LaserTowerStats :
    IFighterObjStats, IWarpableObjStats, IOwnedObjStats, ISpecialActionStats
  {
    /// <summary>
    /// A constant kind tag from the network message definitions that marks these stats as a laser
    /// tower's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.B_LASER_TOWER; } }

    /// <summary>
    /// Hidden from the debugger, like every backing field here, so that only the properties show.
    /// </summary>
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly FighterObjStatsPart _fighterObj;
    public FighterObjStatsPart fighterObj { get => _fighterObj; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get => _wObject; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get => _ownedObj; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj { get => _warpableObj; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly SpecialActionStatsPart _specialAction;
    public SpecialActionStatsPart specialAction { get => _specialAction; }

    /// <summary>
    /// The constructor takes the fighter block first and the special-action block last; positional
    /// callers must keep this order, because nothing checks which block goes where.
    /// </summary>
    public LaserTowerStats(
      FighterObjStatsPart fighterObj, WObjectStatsPart wObject, OwnedObjStatsPart ownedObj,
      WarpableObjStatsPart warpableObj, SpecialActionStatsPart specialAction
    ) {
      _fighterObj = fighterObj;
      _wObject = wObject;
      _ownedObj = ownedObj;
      _warpableObj = warpableObj;
      _specialAction = specialAction;
    }

    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
