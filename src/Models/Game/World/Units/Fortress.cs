/*
 * Defines the fortress's fixed stats and the live fortress unit, built from the same shared parts
 * as the other units but with no unit-specific part. FortressStats holds one part per capability
 * interface. Fortress holds the mutable runtime parts and points every stats interface at one
 * stats object. update refreshes the runtime parts from another fortress, and accept routes
 * visitors to their Fortress overload.
 */
using static game_general.Networking.Messages.Game;

namespace game_general.Models.Game.World.Units {
  /// <summary>
  /// Every part is set once in the constructor; the setters are private.
  /// </summary>
  internal class FortressStats : IFighterObjStats, IWarpableObjStats, IMovableObjStats {
    /// <summary>
    /// Networking tag that marks this stats object as a fortress's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.U_FORTRESS; } }
    private WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get => _wObject; private set => _wObject = value; }
    private OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get => _ownedObj; private set => _ownedObj = value; }
    private FighterObjStatsPart _fighterObj;
    public FighterObjStatsPart fighterObj { get => _fighterObj; private set => _fighterObj = value; }
    private MovableObjStatsPart _movableObj;
    public MovableObjStatsPart movableObj { get => _movableObj; private set => _movableObj = value; }
    private WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj { get => _warpableObj; private set => _warpableObj = value; }

    public FortressStats(
      WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, FighterObjStatsPart fighterObj,
      MovableObjStatsPart movableObj, WarpableObjStatsPart warpableObj
    ) {
      this.wObject = wObject;
      this.ownedObj = ownedObj;
      this.fighterObj = fighterObj;
      this.movableObj = movableObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Double dispatch to the visitor's FortressStats overload.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) { return visitor.visit(this); }
  }

  /// <summary>
  /// Fortress implements no special-action interface, so it has only the single accept method.
  /// </summary>
  internal class Fortress : WObject<Fortress>, IWarpableObj, IOwnedMovableFighter {
    public readonly FortressStats stats;
    private OwnedObjPart _ownedObj;
    public OwnedObjPart ownedObj { get => _ownedObj; private set => _ownedObj = value; }
    private FighterObjPart _fighterObj;
    public FighterObjPart fighterObj { get => _fighterObj; private set => _fighterObj = value; }
    private MovableObjPart _movableObj;
    public MovableObjPart movableObj { get => _movableObj; private set => _movableObj = value; }
    private WarpableObjPart _warpableObj;
    public WarpableObjPart warpableObj { get => _warpableObj; private set => _warpableObj = value; }

    /// <summary>
    /// These stats properties return the same stats instance.
    /// </summary>
    public override IWObjectStats wObjectStats { get => stats; }
    public IOwnedObjStats ownedObjStats { get => stats; }
    public IWarpableObjStats warpableObjStats { get => stats; }
    public IFighterObjStats fighterObjStats { get => stats; }

    /// <summary>
    /// Takes the runtime parts in the order owned, fighter, movable, warpable; the Corvette
    /// constructor takes them in a different order.
    /// </summary>
    public Fortress(
      WObjID id, Vect2 position, FortressStats stats, OwnedObjPart ownedObj, FighterObjPart fighterObj,
      MovableObjPart movableObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.fighterObj = fighterObj;
      this.movableObj = movableObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Copies each runtime part from source into this fortress, in the order owned, fighter,
    /// movable, warpable, through the shared static helpers. The Fortress-typed parameter avoids a
    /// cast.
    /// </summary>
    protected override void update(Fortress source) {
      OwnedObjPart.update(source, this);
      FighterObjPart.update(source, this);
      MovableObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    /// <summary>
    /// Binds to the visitor's Fortress overload.
    /// </summary>
    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
  }
}
