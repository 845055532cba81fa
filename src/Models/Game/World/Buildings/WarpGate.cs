/*
 * Describes a warp gate as readonly stats parts and a world object that gives actions, has an
 * owner and offers a special action. Those stats supply what SpecialHudAction checks through
 * specialActionStats, such as actionsNeeded. The gate is not an IWarpableObj, so SpecialHudAction
 * treats it as always warped in. update copies only ownership from a source gate. Visitors reach
 * it through two accept overloads.
 */
using System.Diagnostics;
using game_general.Models.Game.World.Props;

namespace game_general.Models.Game.World.Buildings {
  // STATS
  class WarpGateStats : ISizedObjStats, IWObjectStats, IGivingActionsStats, IOwnedObjStats, ISpecialActionStats {
    /// <summary>
    /// These fields are readonly with get-only properties, so the stats can't change after
    /// construction.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get { return _wObject; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly SizedObjStatsPart _sizedObj;
    public SizedObjStatsPart sizedObj { get { return _sizedObj; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get { return _ownedObj; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly GivingActionsStatsPart _givingActions;
    public GivingActionsStatsPart givingActions { get { return _givingActions; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly SpecialActionStatsPart _specialAction;
    public SpecialActionStatsPart specialAction { get { return _specialAction; } }

    public WarpGateStats(
      WObjectStatsPart wObject, SizedObjStatsPart sizedObj,
      OwnedObjStatsPart ownedObj, GivingActionsStatsPart givingActions,
      SpecialActionStatsPart specialAction
    ) {
      this._wObject = wObject; this._sizedObj = sizedObj;
      this._ownedObj = ownedObj; this._givingActions = givingActions;
      this._specialAction = specialAction;
    }
  }

  // OBJ
  class WarpGate : WObject<WarpGate>, ISizedObj, IGivingActions, IOwnedObj, ISpecialAction {
    public readonly WarpGateStats stats;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OwnedObjPart _ownedObj;

    public override IWObjectStats wObjectStats { get { return stats; } }
    public ISizedObjStats sizedObjStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IGivingActionsStats givingActionsStats { get { return stats; } }
    /// <summary>
    /// SpecialHudAction reads actionsNeeded through this property when it decides whether the
    /// player has enough actions.
    /// </summary>
    public ISpecialActionStats specialActionStats { get { return stats; } }
    public OwnedObjPart ownedObj { get { return _ownedObj; } private set { _ownedObj = value; } }

    public WarpGate(
      WObjID id, Vect2 position, WarpGateStats stats, OwnedObjPart ownedObj
    ) : base(id, position, stats.sizedObj.size) {
      this.stats = stats;
      this.ownedObj = ownedObj;
    }

    protected override void update(WarpGate source) {
      // Only the ownership part is copied from source; stats and position stay as they were built.
      OwnedObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
    /// <summary>
    /// This second overload lets special-action visitors dispatch to the WarpGate case, apart from
    /// the general world-object visitor.
    /// </summary>
    public R accept<R>(ISpecialActionVisitor<R> visitor) { return visitor.visit(this); }
  }
}
