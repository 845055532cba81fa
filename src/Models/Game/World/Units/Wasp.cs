/*
 * Models a wasp, an owned unit that fights, moves and can be warped. Its mutable state is split
 * into four parts: ownership, fighting, movement and warping. A single WaspStats instance backs
 * the base, owned, warpable and fighter stats. When the base class passes a newer copy of the same
 * wasp to update, the four parts are copied from it in turn. The movable part is supplied in the
 * constructor and exposed directly.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Units {
  /// <summary>
  /// Both IOwnedMovableFighter and IOwnedFighter are listed, so the wasp can be used wherever
  /// either one is expected.
  /// </summary>
  class Wasp : WObject<Wasp>, IOwnedMovableFighter, IOwnedFighter,
    IWarpableObj
  {
    public readonly WaspStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IWarpableObjStats warpableObjStats { get { return stats; } }
    public IFighterObjStats fighterObjStats {
      get => stats;
    }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjPart _ownedObj;
    public OwnedObjPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    FighterObjPart _fighterObj;
    public FighterObjPart fighterObj {
      get => _fighterObj;
      private set => _fighterObj = value;
    }
    /// <summary>
    /// Holds the movement state, which only units like this one carry; it is refreshed on each
    /// update together with the other parts.
    /// </summary>
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    MovableObjPart _movableObj;
    public MovableObjPart movableObj {
      get => _movableObj;
      private set => _movableObj = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WarpableObjPart _warpableObj;
    public WarpableObjPart warpableObj {
      get => _warpableObj;
      private set => _warpableObj = value;
    }

    public Wasp(
      WObjID id, Vect2 position, WaspStats stats,
      OwnedObjPart ownedObj, FighterObjPart fighterObj, MovableObjPart movableObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.fighterObj = fighterObj;
      this.movableObj = movableObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Each static update copies only its own part from source, so adding a new part means adding a
    /// matching call here, or that part will never refresh.
    /// </summary>
    protected override void update(Wasp source) {
      OwnedObjPart.update(source, this);
      FighterObjPart.update(source, this);
      MovableObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
