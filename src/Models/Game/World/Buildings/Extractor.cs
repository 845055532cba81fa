/*
 * Models an extractor building that is owned, can be warped and can perform a special action. A
 * single ExtractorStats instance backs the base stats and the owned, warpable and special-action
 * stats. Mutable state lives in the owned and warpable parts, and update copies those parts from a
 * newer copy of the same extractor.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class Extractor : WObject<Extractor>, ISpecialAction, IOwnedObj, IWarpableObj {
    public readonly ExtractorStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IWarpableObjStats warpableObjStats { get { return stats; } }
    /// <summary>
    /// The special-action stats come from the same instance as the other stats, so special-action
    /// code reads the same blocks.
    /// </summary>
    public ISpecialActionStats specialActionStats { get { return stats; } }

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

    public Extractor(
      WObjID id, Vect2 position, ExtractorStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.warpableObj = warpableObj;
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }

    /// <summary>
    /// A second visitor entry for code that handles only special-action objects; it resolves to the
    /// Extractor overload.
    /// </summary>
    public R accept<R>(ISpecialActionVisitor<R> visitor) {
      return visitor.visit(this);
    }

    /// <summary>
    /// No special-action state is copied, since the extractor holds none outside the readonly
    /// stats.
    /// </summary>
    protected override void update(Extractor source) {
      OwnedObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }
  }
}
