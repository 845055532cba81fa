/*
 * Models the deployed form of the rocket frigate, which keeps only the world object, owned,
 * fighter and special action capabilities. Unlike the other stats classes,
 * RocketFrigateDeployedStats is not a warpable stats type, so it has no warpable kind and no
 * accept method. The unit itself has no movable or warpable part, and it can be visited only
 * through the world-object and special action visitors.
 */
using static game_general.Networking.Messages.Game;
using UnityEngine;

namespace game_general.Models.Game.World.Units
{
    internal class RocketFrigateDeployedStats : IFighterObjStats, IWObjectStats, ISpecialActionStats, IOwnedObjStats
    {
        public WObjectStatsPart wObject { get; }
        public OwnedObjStatsPart ownedObj { get; }
        public FighterObjStatsPart fighterObj { get; }
        public SpecialActionStatsPart specialAction { get; }

        public RocketFrigateDeployedStats(WObjectStatsPart wObject, OwnedObjStatsPart ownedObj, FighterObjStatsPart fighterObj, SpecialActionStatsPart specialAction)
        {
            this.wObject = wObject;
            this.ownedObj = ownedObj;
            this.fighterObj = fighterObj;
            this.specialAction = specialAction;
        }
    }

    // deployed rocket frigate unit
    internal class RocketFrigateDeployed : WObject<RocketFrigateDeployed>, IOwnedFighter, IOwnedObj, IWObject, IFighterObj, ISpecialAction
    {
        /// <summary>
        /// Each of the four stats views below returns this one object.
        /// </summary>
        public readonly RocketFrigateDeployedStats stats;

        public override IWObjectStats wObjectStats
        {
            get { return stats; }
        }

        public IOwnedObjStats ownedObjStats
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

        /// <summary>
        /// Get-only, so these are set once by the constructor and never replaced.
        /// </summary>
        public OwnedObjPart ownedObj { get; }
        public FighterObjPart fighterObj { get; }

        public RocketFrigateDeployed(WObjID id, Vect2 position, RocketFrigateDeployedStats stats, OwnedObjPart ownedObj, FighterObjPart fighterObj) :
            base(id, position)
        {
            this.stats = stats;
            this.ownedObj = ownedObj;
            this.fighterObj = fighterObj;
        }

        /// <summary>
        /// Only the owned and fighter parts exist on this type, so these two are all that get
        /// updated from source.
        /// </summary>
        protected override void update(RocketFrigateDeployed source)
        {
            OwnedObjPart.update(source, this);
            FighterObjPart.update(source, this);
        }

        public override R accept<R>(IWObjectVisitor<R> visitor)
        {
            return visitor.visit(this);
        }

        /// <summary>
        /// Resolves to the special action visitor's RocketFrigateDeployed overload.
        /// </summary>
        public R accept<R>(ISpecialActionVisitor<R> visitor)
        {
            return visitor.visit(this);
        }
    }
}
