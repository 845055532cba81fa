/*
 * Models the warp prism unit. WarpPrismStats bundles world object, owned, warpable, special action
 * and movable stat parts and reports the U_WARP_PRISM warpable kind. WarpPrism pairs one such
 * stats object with its own owned, warpable and movable parts. It can move and has a special
 * action but has no fighter capability, and it can be visited through both the world-object and
 * special action visitors.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class WarpPrismStats : IWarpableObjStats, IOwnedObjStats, IWObjectStats, IMovableObjStats, ISpecialActionStats
    {
        public game_general.Networking.Messages.Game.WarpableKind netMsgKind
        {
            get { return WarpableKind.U_WARP_PRISM; }
        }

        public WObjectStatsPart wObject { get; }
        public OwnedObjStatsPart ownedObj { get; }
        public WarpableObjStatsPart warpableObj { get; }
        public SpecialActionStatsPart specialAction { get; }
        public MovableObjStatsPart movableObj { get; }

        /// <summary>
        /// Special action comes before movable in this parameter list. The parts have distinct
        /// types, so mixing up their order is a compile error.
        /// </summary>
        public WarpPrismStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj, SpecialActionStatsPart specialAction, MovableObjStatsPart movableObj)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.specialAction = specialAction;
            this.movableObj = movableObj;
        }

        public R accept<R>(IWarpableObjStatsVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }

    internal class WarpPrism : WObject<WarpPrism>, IWarpableObj, IOwnedObj, IWObject, IOwnedMovable, IMovableObj, ISpecialAction
    {
        /// <summary>
        /// The stats views below all return this same object.
        /// </summary>
        public readonly WarpPrismStats stats;

        public override IWObjectStats wObjectStats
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

        public IOwnedObjStats ownedObjStats
        {
            get { return stats; }
        }

        public OwnedObjPart ownedObj { get; private set; }
        public WarpableObjPart warpableObj { get; private set; }
        public MovableObjPart movableObj { get; private set; }

        public WarpPrism(WObjID id, Vect2 position, WarpPrismStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj, MovableObjPart movableObj) :
            base(id, position)
        {
            this.stats = stats;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.movableObj = movableObj;
        }

        /// <summary>
        /// Updates owned, movable, then warpable from source; no fighter part exists on this type.
        /// </summary>
        protected override void update(WarpPrism source)
        {
            OwnedObjPart.update(source, this);
            MovableObjPart.update(source, this);
            WarpableObjPart.update(source, this);
        }

        /// <summary>
        /// Resolves to the special action visitor's WarpPrism overload.
        /// </summary>
        public R accept<R>(ISpecialActionVisitor<R> visitor)
        {
            return visitor.visit(this);
        }

        public override R accept<R>(IWObjectVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
