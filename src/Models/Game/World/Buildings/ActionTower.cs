/*
 * Models an action tower, a world building that has an owner and can be warped. It pairs one stats
 * object with two mutable parts, one for ownership and one for warping. The same stats instance is
 * returned for the base stats and for each mixin's stats, so they all read one object. When the
 * base class calls update with a newer copy of the same tower, each part copies its own state
 * through its static update.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class ActionTower : WObject<ActionTower>, IOwnedObj, IWarpableObj {
    public readonly ActionTowerStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IWarpableObjStats warpableObjStats { get { return stats; } }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjPart _ownedObj;
    public OwnedObjPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WarpableObjPart _warpableObj;
    public WarpableObjPart warpableObj {
      get => _warpableObj;
      private set => _warpableObj = value;
    }

    public ActionTower(
      WObjID id, Vect2 position, ActionTowerStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Double dispatch: the visit overload is picked at compile time from the ActionTower type, so
    /// every visitor needs an ActionTower case.
    /// </summary>
    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }

    /// <summary>
    /// Only the owned and warpable parts are refreshed; stats is readonly and is not touched here.
    /// </summary>
    protected override void update(ActionTower source) {
      OwnedObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }
  }
}
