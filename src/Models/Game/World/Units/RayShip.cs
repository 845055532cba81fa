/*
 * Models the ray ship unit with two classes. RayShipStats bundles five stat parts (world object,
 * owned, warpable, fighter, movable) and reports the U_RAYSHIP warpable kind. RayShip adds one
 * such stats object and its own owned, warpable, fighter and movable parts to the id and position
 * kept by the WObject base. Each stats-typed property on RayShip returns that same stats object,
 * and both classes have accept methods that send a visitor back to their concrete type.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class RayShipStats : IWarpableObjStats, IOwnedObjStats, IWObjectStats, IFighterObjStats, IMovableObjStats
    {

        /// <summary>
        /// A fixed value for every instance; it does not depend on any constructor argument.
        /// </summary>
        public WarpableKind netMsgKind
        {
            get { return WarpableKind.U_RAYSHIP; }
        }

        /// <summary>
        /// The setters are private and only the constructor assigns them, so which part objects are
        /// held is fixed once built.
        /// </summary>
        public WObjectStatsPart wObject { get; private set; }
        public OwnedObjStatsPart ownedObj { get; private set; }
        public WarpableObjStatsPart warpableObj { get; private set; }
        public FighterObjStatsPart fighterObj { get; private set; }
        public MovableObjStatsPart movableObj { get; private set; }

        public RayShipStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj, FighterObjStatsPart fighterObj, MovableObjStatsPart movableObj)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.fighterObj = fighterObj;
            this.movableObj = movableObj;
        }

        /// <summary>
        /// Double dispatch: the static type of this is RayShipStats, so overload resolution picks
        /// the visitor's RayShipStats overload.
        /// </summary>
        public R accept<R>(IWarpableObjStatsVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }

    internal class RayShip : WObject<RayShip>, IWarpableObj, IOwnedObj, IWObject, IOwnedMovableFighter, IOwnedFighter, IFighterObj, IOwnedMovable, IMovableObj
    {
        /// <summary>
        /// All four stats views below return this one object, each typed as a different interface.
        /// </summary>
        public readonly RayShipStats stats;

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

        public IFighterObjStats fighterObjStats
        {
            get { return stats; }
        }

        public OwnedObjPart ownedObj { get; private set; }
        public WarpableObjPart warpableObj { get; private set; }
        public FighterObjPart fighterObj { get; private set; }
        public MovableObjPart movableObj { get; private set; }

        public RayShip(WObjID id, Vect2 position, RayShipStats stats, OwnedObjPart ownedObj, WarpableObjPart warpableObj, FighterObjPart fighterObj, MovableObjPart movableObj) :
            base(id, position)
        {
            this.stats = stats;
            this.ownedObj = ownedObj;
            this.warpableObj = warpableObj;
            this.fighterObj = fighterObj;
            this.movableObj = movableObj;
        }

        /// <summary>
        /// Passes source and this to each part's static update in turn: owned, fighter, movable,
        /// then warpable. Neither the stats object nor the base id and position are passed here.
        /// </summary>
        protected override void update(RayShip source)
        {
            OwnedObjPart.update(source, this);
            FighterObjPart.update(source, this);
            MovableObjPart.update(source, this);
            WarpableObjPart.update(source, this);
        }

        /// <summary>
        /// Resolves to the visitor's RayShip overload, since this is statically a RayShip.
        /// </summary>
        public override R accept<R>(IWObjectVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
