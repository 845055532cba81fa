/*
 * Defines the gunship's fixed stats and the live gunship unit in the same shape as the fortress: a
 * stats bundle of shared parts and a unit holding mutable runtime parts. Each stats interface on
 * the unit returns the one stats object. update refreshes the runtime parts from another gunship,
 * and accept dispatches to its Gunship visitor overload.
 */
using static game_general.Networking.Messages.Game;

namespace game_general.Models.Game.World.Units {
  /// <summary>
  /// The parts are stored in private fields with getter-only properties and are set only in the
  /// constructor.
  /// </summary>
  internal class GunshipStats : IWarpableObjStats, IFighterObjStats, IMovableObjStats {
    /// <summary>
    /// Networking tag that marks this stats object as a gunship's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.U_GUNSHIP; } }
    private WObjectStatsPart _wObject;
    public WObjectStatsPart wObject => _wObject;
    private OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj => _ownedObj;
    private WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj => _warpableObj;
    private FighterObjStatsPart _fighterObj;
    public FighterObjStatsPart fighterObj => _fighterObj;
    private MovableObjStatsPart _movableObj;
    public MovableObjStatsPart movableObj => _movableObj;


    /// <summary>
    /// Takes warpable before fighter, unlike the FortressStats constructor.
    /// </summary>
    public GunshipStats(
      WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj,
      FighterObjStatsPart fighterObj, MovableObjStatsPart movableObj
    ) {
      _wObject = wObject;
      _ownedObj = ownedObj;
      _warpableObj = warpableObj;
      _fighterObj = fighterObj;
      _movableObj = movableObj;
    }

    /// <summary>
    /// Double dispatch to the visitor's GunshipStats overload.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) { return visitor.visit(this); }
  }

  internal class Gunship : WObject<Gunship>, IWarpableObj, IOwnedMovableFighter {
    public readonly GunshipStats stats;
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
    public override IWObjectStats wObjectStats { get { return stats; } }
    public IOwnedObjStats ownedObjStats { get { return stats; } }
    public IWarpableObjStats warpableObjStats { get { return stats; } }
    public IFighterObjStats fighterObjStats { get => stats; }

    public Gunship(
      WObjID id, Vect2 position, GunshipStats stats, OwnedObjPart ownedObj, FighterObjPart fighterObj,
      MovableObjPart movableObj, WarpableObjPart warpableObj
    ) : base(id, position) {
      this.stats = stats;
      this.ownedObj = ownedObj;
      this.fighterObj = fighterObj;
      this.movableObj = movableObj;
      this.warpableObj = warpableObj;
    }

    /// <summary>
    /// Copies each runtime part from source in the fixed order owned, fighter, movable, warpable,
    /// matching the other unit types.
    /// </summary>
    protected override void update(Gunship source) {
      OwnedObjPart.update(source, this);
      FighterObjPart.update(source, this);
      MovableObjPart.update(source, this);
      WarpableObjPart.update(source, this);
    }

    /// <summary>
    /// Binds to the visitor's Gunship overload.
    /// </summary>
    public override R accept<R>(IWObjectVisitor<R> visitor) { return visitor.visit(this); }
  }
}
