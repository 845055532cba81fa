/*
 * Defines the corvette's fixed stats and the live corvette unit. CorvetteStats bundles one stats
 * part per capability interface, plus a part only corvettes have. Corvette pairs that shared stats
 * object with mutable runtime parts and exposes it through each stats interface. update copies the
 * runtime parts from another corvette, and the accept methods route visitors to their
 * corvette-specific overloads.
 */
using static game_general.Networking.Messages.Game;

namespace game_general.Models.Game.World.Units {
  /// <summary>
  /// Each implemented stats interface reads its own part, and the constructor fills all of them at
  /// once.
  /// </summary>
  internal class CorvetteStats : IWarpableObjStats, IFighterObjStats, ISpecialActionStats, IMovableObjStats {
    /// <summary>
    /// Tag from the networking message types, marking this stats object as a corvette's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.U_CORVETTE; } }
    /// <summary>
    /// Unlike the shared parts, this one is a plain readonly field, since only corvettes have it.
    /// </summary>
    public readonly CorvetteStatsPart corvette;
    private readonly WObjectStatsPart _wObject;
    public WObjectStatsPart wObject => _wObject;
    private readonly OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj => _ownedObj;
    private readonly WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj => _warpableObj;
    private readonly FighterObjStatsPart _fighterObj;
    public FighterObjStatsPart fighterObj => _fighterObj;
    private readonly SpecialActionStatsPart _specialAction;
    public SpecialActionStatsPart specialAction => _specialAction;
    private readonly MovableObjStatsPart _movableObj;
    public MovableObjStatsPart movableObj => _movableObj;

    public CorvetteStats(
      CorvetteStatsPart corvette, WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj,
      FighterObjStatsPart fighterObj, SpecialActionStatsPart specialAction, MovableObjStatsPart movableObj
    ) {
      this.corvette = corvette;
      _wObject = wObject;
      _ownedObj = ownedObj;
      _warpableObj = warpableObj;
      _fighterObj = fighterObj;
      _specialAction = specialAction;
      _movableObj = movableObj;
    }

    /// <summary>
    /// Double dispatch: the call binds to the visitor's CorvetteStats overload, so visitors need no
    /// type tests.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) { return visitor.visit(this); }
  }

  internal struct CorvetteStatsPart {
    /// <summary>
    /// The only corvette-specific stat, kept as a plain uint.
    /// </summary>
    public readonly uint specialMovementAdded;

    public CorvetteStatsPart(uint specialMovementAdded) {
      this.specialMovementAdded = specialMovementAdded;
    }
  }

  internal class Corvette
    : WObject<Corvette>, IWarpableObj, IOwnedMovableFighter, ISpecialAction {
    public readonly CorvetteStats stats;
    private OwnedObjPart _ownedObj;
    /// <summary>
    /// The setters are private, so only code in this class replaces the runtime parts.
    /// </summary>
    public OwnedObjPart ownedObj { get => _ownedObj; private set => _ownedObj = value; }
    private WarpableObjPart _warpableObj;
    public WarpableObjPart warpableObj { get => _warpableObj; private set => _warpableObj = value; }
    private FighterObjPart _fighterObj;
    public FighterObjPart fighterObj { get => _fighterObj; private set => _fighterObj = value; }
    private MovableObjPart _movableObj;
    public MovableObjPart movableObj { get => _movableObj; private set => _movableObj = value; }

    /// <summary>
    /// These stats properties all return the same stats instance, so the unit reads every
    /// capability from one object.
    /// </summary>
    public override IWObjectStats wObjectStats { get => stats; }
    public IWarpableObjStats warpableObjStats { get => stats; }
    public ISpecialActionStats specialActionStats { get => stats; }
    public IOwnedObjStats ownedObjStats { get => stats; }
    public IFighterObjStats fighterObjStats { get => stats; }

    public Corvette(
      WObjID id, Vect2 position, CorvetteStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj,
      FighterObjPart fighterObj, MovableObjPart movableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.warpableObj = warpableObj;
      this.fighterObj = fighterObj;
      this.movableObj = movableObj;
    }

    /// <summary>
    /// Copies state from source into this instance, one part at a time: owned, fighter, movable,
    /// then warpable. Each static helper takes the source first and the target second. The
    /// parameter is typed as Corvette, so no cast is needed.
    /// </summary>
    protected override void update(Corvette source) {
      OwnedObjPart.update(source, this);
      FighterObjPart.update(source, this);
      MovableObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
    /// <summary>
    /// A second dispatch entry point for special-action visitors; of the units in these files, only
    /// Corvette implements ISpecialAction.
    /// </summary>
    public R accept<R>(ISpecialActionVisitor<R> visitor) { return visitor.visit(this); }
  }
}
