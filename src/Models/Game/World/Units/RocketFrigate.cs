/*
 * Models the rocket frigate unit. RocketFrigateStats bundles world object, owned, warpable,
 * fighter, movable and special action stat parts and reports the U_ROCKET_FRIGATE warpable kind.
 * RocketFrigate pairs one such stats object with its own owned, fighter, movable and warpable
 * parts. Besides the warpable-stats and world-object visitors, it also accepts a special action
 * visitor, so code written against that visitor reaches it by its concrete type.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class RocketFrigateStats : IWarpableObjStats, IOwnedObjStats, IWObjectStats, IFighterObjStats, IMovableObjStats, ISpecialActionStats
    {
        public game_general.Networking.Messages.Game.WarpableKind netMsgKind
        {
            get { return WarpableKind.U_ROCKET_FRIGATE; }
        }

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so each part reference
        /// stays fixed after construction.
        /// </summary>
        public WObjectStatsPart wObject { get; }
        public OwnedObjStatsPart ownedObj { get; }
        public WarpableObjStatsPart warpableObj { get; }
        public FighterObjStatsPart fighterObj { get; }
        public MovableObjStatsPart movableObj { get; }
        public SpecialActionStatsPart specialAction { get; }

        public RocketFrigateStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj, FighterObjStatsPart fighterObj, MovableObjStatsPart movableObj, SpecialActionStatsPart specialAction)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.fighterObj = fighterObj;
            this.movableObj = movableObj;
            this.specialAction = specialAction;
        }

        public R accept<R>(IWarpableObjStatsVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }

    // rocket frigate unit
    internal class RocketFrigate : WObject<RocketFrigate>, IWarpableObj, IOwnedObj, IWObject, IOwnedMovableFighter, IOwnedFighter, IFighterObj, IOwnedMovable, IMovableObj, ISpecialAction
    {
        /// <summary>
        /// Every stats view below returns this same object as a different interface.
        /// </summary>
        public readonly RocketFrigateStats stats;

        public override IWObjectStats wObjectStats
        {
            get { return stats; }
        }

        public IOwnedObjStats ownedObjStats
        {
            get { return stats; }
        }

        public IWarpableObjStats warpableObjStats
        {
            get { return stats; }
        }

        public ISpecialActionStats specialActionStats
        {
            get { return stats; }
        }

        public IFighterObjStats fighterObjStats
        {
            get { return stats; }
        }

        public OwnedObjPart ownedObj { get; private set; }
        public FighterObjPart fighterObj { get; private set; }
        public MovableObjPart movableObj { get; private set; }
        public WarpableObjPart warpableObj { get; private set; }

        /// <summary>
        /// The part parameters come in a different order from RayShip's constructor. Each part has
        /// its own type, so a swapped argument fails to compile rather than landing in the wrong
        /// property.
        /// </summary>
        public RocketFrigate(WObjID id, Vect2 position, RocketFrigateStats stats, OwnedObjPart ownedObj, FighterObjPart fighterObj, MovableObjPart movableObj, WarpableObjPart warpableObj) :
            base(id, position)
        {
            this.stats = stats;
            this.ownedObj = ownedObj;
            this.fighterObj = fighterObj;
            this.movableObj = movableObj;
            this.warpableObj = warpableObj;
        }

        /// <summary>
        /// Same update order as RayShip. The special action has stats but no per-instance part, so
        /// nothing is refreshed for it here.
        /// </summary>
        protected override void update(RocketFrigate source)
        {
            OwnedObjPart.update(source, this);
            FighterObjPart.update(source, this);
            MovableObjPart.update(source, this);
            WarpableObjPart.update(source, this);
        }

        public override R accept<R>(IWObjectVisitor<R> visitor)
        {
            return visitor.visit(this);
        }

        /// <summary>
        /// A second accept overload, chosen by the visitor's interface type; it resolves to that
        /// visitor's RocketFrigate overload.
        /// </summary>
        public R accept<R>(ISpecialActionVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
