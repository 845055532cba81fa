/*
 * Defines only the wasp's stat bundle, which holds world object, owned, fighter, movable and
 * warpable parts and is tagged with the U_WASP warpable kind. Like the other warpable stats
 * classes, it can be visited through the warpable-stats visitor.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class WaspStats : IFighterObjStats, IWObjectStats, IMovableObjStats, IWarpableObjStats, IOwnedObjStats
    {
        public WarpableKind netMsgKind
        {
            get { return WarpableKind.U_WASP; }
        }

        /// <summary>
        /// Private setters that only the constructor assigns, so the part references are fixed
        /// after construction.
        /// </summary>
        public WObjectStatsPart wObject { get; private set; }
        public OwnedObjStatsPart ownedObj { get; private set; }
        public FighterObjStatsPart fighterObj { get; private set; }
        public MovableObjStatsPart movableObj { get; private set; }
        public WarpableObjStatsPart warpableObj { get; private set; }

        public WaspStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, FighterObjStatsPart fighterObj, MovableObjStatsPart movableObj, WarpableObjStatsPart warpableObj)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.fighterObj = fighterObj;
            this.movableObj = movableObj;
            this.warpableObj = warpableObj;
        }

        /// <summary>
        /// Resolves to the visitor's WaspStats overload.
        /// </summary>
        public R accept<R>(IWarpableObjStatsVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
