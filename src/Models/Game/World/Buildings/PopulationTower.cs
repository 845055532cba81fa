/*
 * Models a population tower, an owned building that can be warped. One PopulationTowerStats object
 * backs the base, owned and warpable stats. The mutable ownership and warp parts are the only
 * state that update copies from a newer copy of the same tower. Visitors reach it through the
 * PopulationTower overload.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class PopulationTower : WObject<PopulationTower>, IOwnedObj, IWarpableObj {
    public readonly PopulationTowerStats stats;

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

    public PopulationTower(
      WObjID id, Vect2 position, PopulationTowerStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// The compile-time overload choice sends the visitor to its PopulationTower case.
    /// </summary>
    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }

    /// <summary>
    /// Stats stay as they were built; only ownership and warp state change here.
    /// </summary>
    protected override void update(PopulationTower source) {
      OwnedObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }
  }
}
