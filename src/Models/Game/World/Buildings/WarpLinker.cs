/*
 * Describes a warp linker as stats plus a world object that has an owner and can be warped in. The
 * stats' warpable part holds the cost and population cost that BaseWarpObjHudAction checks before
 * a warp. The object's warpable part holds the warp state that SpecialHudAction reads to see
 * whether it is fully warped in. update copies both the ownership and warpable parts from a source
 * linker.
 */
using System.Diagnostics;
using game_general.Utils;

namespace game_general.Models.Game.World.Buildings {
  // STATS
  class WarpLinkerStats : IWarpableObjStats, IOwnedObjStats, IWObjectStats {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get { return _wObject; } private set { _wObject = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get { return _ownedObj; } private set { _ownedObj = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj { get { return _warpableObj; } private set { _warpableObj = value; } }

    public WarpLinkerStats(
      WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj
    ) {
      this.wObject = wObject; this.ownedObj = ownedObj; this.warpableObj = warpableObj;
    }

    /// <summary>
    /// This lets visitors of warpable stats dispatch to the WarpLinkerStats case.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) { return visitor.visit(this); }
  }

  // CONTROLLABLE
  class WarpLinker : WObject<WarpLinker>, IWarpableObj, IOwnedObj {
    public readonly WarpLinkerStats stats;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OwnedObjPart _ownedObj;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private WarpableObjPart _warpableObj;

    public override IWObjectStats wObjectStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IWarpableObjStats warpableObjStats { get { return stats; } }

    public OwnedObjPart ownedObj { get { return _ownedObj; } private set { _ownedObj = value; } }
    public WarpableObjPart warpableObj { get { return _warpableObj; } private set { _warpableObj = value; } }

    public WarpLinker(
      WObjID id, Vect2 position, WarpLinkerStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats; this.ownedObj = ownedObj; this.warpableObj = warpableObj;
    }

    protected override void update(WarpLinker source) {
      // Both changing parts are copied in turn; stats and position stay as they were built.
      OwnedObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
  }
}
