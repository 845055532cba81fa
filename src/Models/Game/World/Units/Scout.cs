/*
 * Models the scout unit. ScoutStats bundles world object, owned, warpable and movable stat parts
 * and reports the U_SCOUT warpable kind. Scout pairs one such stats object with its own owned,
 * movable and warpable parts. It implements no fighter or special action interfaces, so it has no
 * fighter stats view, no fighter part and only the world-object accept.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class ScoutStats : IWarpableObjStats, IOwnedObjStats, IWObjectStats, IMovableObjStats
    {
        public WarpableKind netMsgKind
        {
            get { return WarpableKind.U_SCOUT; }
        }

        public WObjectStatsPart wObject { get; private set; }
        public OwnedObjStatsPart ownedObj { get; private set; }
        public WarpableObjStatsPart warpableObj { get; private set; }
        public MovableObjStatsPart movableObj { get; private set; }

        public ScoutStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj, MovableObjStatsPart movableObj)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.movableObj = movableObj;
        }

        /// <summary>
        /// Resolves to the visitor's ScoutStats overload.
        /// </summary>
        public R accept<R>(IWarpableObjStatsVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }

    internal class Scout : WObject<Scout>, IWarpableObj, IOwnedObj, IWObject, IOwnedMovable, IMovableObj
    {
        /// <summary>
        /// The three stats views below all return this object.
        /// </summary>
        public readonly ScoutStats stats;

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

        public OwnedObjPart ownedObj { get; private set; }
        public MovableObjPart movableObj { get; private set; }
        public WarpableObjPart warpableObj { get; private set; }

        public Scout(WObjID id, Vect2 position, ScoutStats stats, OwnedObjPart ownedObj, MovableObjPart movableObj, WarpableObjPart warpableObj) :
            base(id, position)
        {
            this.stats = stats;
            this.ownedObj = ownedObj;
            this.movableObj = movableObj;
            this.warpableObj = warpableObj;
        }

        /// <summary>
        /// Three part updates in the same relative order as the other units: owned, movable,
        /// warpable. There is no fighter part to refresh.
        /// </summary>
        protected override void update(Scout source)
        {
            OwnedObjPart.update(source, this);
            MovableObjPart.update(source, this);
            WarpableObjPart.update(source, this);
        }

        public override R accept<R>(IWObjectVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
