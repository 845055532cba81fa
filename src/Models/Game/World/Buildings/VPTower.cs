/*
 * Describes a tower as immutable stats assembled from separate parts, plus a world object that
 * reads its size from those stats. The object returns the same stats instance through each stats
 * interface. The object's only changing state is its ownership part, which update copies from a
 * source tower. accept dispatches visitors to the VPTower overload.
 */
using System.Diagnostics;
using game_general.Models.Game.World.Props;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World.Buildings {
  // STAT
  class VPTowerStats : ISizedObjStats, IWObjectStats, IGivingActionsStats, IOwnedObjStats {
    /// <summary>
    /// Each backing field is hidden from the debugger so that only its property shows; the private
    /// setters limit writes to the constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get { return _wObject; } private set { _wObject = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SizedObjStatsPart _sizedObj;
    public SizedObjStatsPart sizedObj { get { return _sizedObj; } private set { _sizedObj = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get { return _ownedObj; } private set { _ownedObj = value; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private GivingActionsStatsPart _givingActions;
    public GivingActionsStatsPart givingActions { get { return _givingActions; } private set { _givingActions = value; } }

    public VPTowerStats(
      WObjectStatsPart wObject, SizedObjStatsPart sizedObj,
      OwnedObjStatsPart ownedObj, GivingActionsStatsPart givingActions
    ) {
      this.wObject = wObject; this.sizedObj = sizedObj; this.ownedObj = ownedObj;
      this.givingActions = givingActions;
    }
  }

  // OBJ
  class VPTower : WObject<VPTower>, ISizedObj, IGivingActions, IOwnedObj {
    public readonly VPTowerStats stats;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OwnedObjPart _ownedObj;

    /// <summary>
    /// Every stats interface returns the same stats object, so code reading any one of them sees
    /// identical values.
    /// </summary>
    public override IWObjectStats wObjectStats { get { return stats; } }
    public ISizedObjStats sizedObjStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IGivingActionsStats givingActionsStats { get { return stats; } }
    public OwnedObjPart ownedObj { get { return _ownedObj; } private set { _ownedObj = value; } }

    public VPTower(WObjID id, Vect2 position, VPTowerStats stats, OwnedObjPart ownedObj)
    : base(id, position, stats.sizedObj.size) {
      this.stats = stats;
      this.ownedObj = ownedObj;
    }

    protected override void update(VPTower source) {
      // Only the ownership part is copied from source; stats and position stay as they were built.
      OwnedObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
  }
}
