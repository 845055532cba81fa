/*
 * Models a spawner, an owned building with a size and without the warp part the other buildings
 * have. Its size comes from its stats and goes to the base constructor, and update copies only the
 * ownership part.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class Spawner : WObject<Spawner>, ISizedObj, IOwnedObj {
    public readonly SpawnerStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public ISizedObjStats sizedObjStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }

    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjPart _ownedObj;
    public OwnedObjPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }

    /// <summary>
    /// The size is read from stats inside the base call's arguments, so a null stats throws before
    /// any field is assigned.
    /// </summary>
    public Spawner(WObjID id, Vect2 position, SpawnerStats stats, OwnedObjPart ownedObj) : base(
      id, position, stats.sizedObj.size
    ) {
      this.stats = stats;
      this.ownedObj = ownedObj;
    }

    /// <summary>
    /// Only ownership is copied; the size goes to the base constructor once and is not changed
    /// here.
    /// </summary>
    protected override void update(Spawner source) {
      OwnedObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
