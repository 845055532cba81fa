/*
 * Models a laser tower, an owned building that fights, can be warped and can perform a special
 * action. A single LaserTowerStats instance answers all five stats interfaces. Mutable state is
 * split across three parts: ownership, fighting and warping. update copies each of them from a
 * newer copy of the same tower. Two accept overloads let both general world-object visitors and
 * special-action visitors reach the LaserTower case.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class LaserTower : WObject<LaserTower>, IOwnedFighter,
    IWarpableObj, ISpecialAction
  {
    public readonly LaserTowerStats stats;

    public override IWObjectStats wObjectStats { get => stats; }

    public IOwnedObjStats ownedObjStats { get => stats; }
    public IWarpableObjStats warpableObjStats { get => stats; }
    public ISpecialActionStats specialActionStats { get => stats; }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjPart _ownedObj;
    public OwnedObjPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }

    /// <summary>
    /// The fighter stats are required by IOwnedFighter, which is also where the ownership members
    /// come from.
    /// </summary>
    public IFighterObjStats fighterObjStats { get => stats; }

    /// <summary>
    /// Holds the tower's mutable fighting state, which is refreshed on every update.
    /// </summary>
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    FighterObjPart _fighterObj;
    public FighterObjPart fighterObj {
      get => _fighterObj;
      private set => _fighterObj = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WarpableObjPart _warpableObj;
    public WarpableObjPart warpableObj {
      get => _warpableObj;
      private set => _warpableObj = value;
    }

    public LaserTower(
      WObjID id, Vect2 position, LaserTowerStats stats, OwnedObjPart ownedObj, FighterObjPart fighterObj,
      WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.fighterObj = fighterObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// The three parts are copied one after another and each reads only its own part of source, so
    /// a caller sees the tower half-updated only while this method runs.
    /// </summary>
    protected override void update(LaserTower source) {
      OwnedObjPart.update(source, this);
      FighterObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }

    /// <summary>
    /// The entry for special-action visitors; the overload resolves to LaserTower.
    /// </summary>
    public R accept<R>(ISpecialActionVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
