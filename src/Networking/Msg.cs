/*
 * Converts protobuf messages from the server into game model objects, and builds protobuf messages
 * from model values to send back. Small overloads for identifiers, vectors, ranges and timestamps
 * are the building blocks that every larger parser calls. Each world object is assembled in two
 * steps: its stats message is parsed first, and then the resulting stat parts are handed to the
 * parsers of that object's per-instance parts. Objects and events are chosen by checking which
 * optional field of a wrapper message is set, in a fixed order. Timestamps are milliseconds since
 * the Unix epoch in UTC. Server times pass through a TimeSyncer adjustment, except where raw times
 * are needed for time syncing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using static game_general.Networking.Messages.Game;
using static game_general.Networking.Messages.Management;
using static game_general.Networking.Messages.Messages;

namespace game_general.Networking {
    using com.beltelor.TLPLib;
    using com.beltelor.TLPLib.Collection;
    using com.beltelor.TLPLib.Data;
    using com.beltelor.TLPLib.Extensions;
    using com.beltelor.TLPLib.Functional;
    using com.beltelor.TLPLib.Reactive;
    using game_general.Models;
    using game_general.Models.Game;
    using game_general.Models.Game.Events;
    using game_general.Models.Game.World;
    using game_general.Models.Game.World.Buildings;
    using game_general.Models.Game.World.Props;
    using game_general.Models.Game.World.Units;
    using game_general.Models.Login;
    using game_general.Models.Management;
    using JetBlack.Common;
    using Base = game_general.Networking.Messages.Base;
    using BoolExts = com.beltelor.TLPLib.Extensions.BoolExts;

    /* Parses protocol buffers into game objects. */
    internal static class Msg {
        /// <summary>
        /// Builds the model UUID from the message's least- and most-significant halves, in that
        /// argument order. write(UUID) below sets the same two fields from the model, so the two
        /// directions round-trip.
        /// </summary>
        public static UUID parse(Base.UUID uuid) {
            return new UUID(uuid.LeastSignificant, uuid.MostSignificant);
        }

        /// <summary>
        /// Each typed identifier just wraps the UUID parsed from its inner Id field. The ID kinds
        /// stay distinct types on both the message and the model side.
        /// </summary>
        public static WObjID parse(global::game_general.Networking.Messages.Game.WObjID id) {
            return new WObjID(parse(id.Id));
        }

        public static PlayerID parse(global::game_general.Networking.Messages.Game.PlayerID id) {
            return new PlayerID(parse(id.Id));
        }

        public static TeamID parse(global::game_general.Networking.Messages.Game.TeamID id) {
            return new TeamID(parse(id.Id));
        }

        /// <summary>
        /// Only HasPlayerId is checked. Any message without a player id is read through TeamId, so
        /// an owner carrying neither field still becomes a team owner built from whatever TeamId
        /// returns.
        /// </summary>
        public static OwnerID parse(global::game_general.Networking.Messages.Game.OwnerID id) {
            return id.HasPlayerId
                ? new OwnerID(parse(id.PlayerId))
                : new OwnerID(parse(id.TeamId));
        }

        /// <summary>
        /// Both corners go through the Vect2 overload, so the bounds keep the message's start/end
        /// order unchanged.
        /// </summary>
        public static WBounds parse(Base.Bounds bounds) {
            return new WBounds(parse(bounds.Start), parse(bounds.End));
        }

        public static Vect2 parse(Base.Vect2 vect2) {
            return new Vect2(vect2.X, vect2.Y);
        }

        /// <summary>
        /// The current value and the maximum are passed straight through. This overload is reused
        /// for population and HP values.
        /// </summary>
        public static ValueWithStorage parse(Base.ValWithMax valWithmax) {
            return new ValueWithStorage(valWithmax.Current, valWithmax.Maximum);
        }

        public static URange parse(Base.Range range) {
            return new URange(range.Start, range.End);
        }

        /// <summary>
        /// Unix epoch marked as UTC. It is shared by parseUnadjusted and dt2ts, so reading and
        /// writing timestamps use the same origin.
        /// </summary>
        static readonly DateTime referenceTime = 
            DateTime.SpecifyKind(new DateTime(1970, 1, 1), DateTimeKind.Utc);

        /// <summary>
        /// Adds the message's millisecond count to the epoch and converts the result to local time.
        /// For example, a value of 1500 gives 00:00:01.5 UTC on 1970-01-01, shown in local time. No
        /// server clock correction is applied here.
        /// </summary>
        public static DateTime parseUnadjusted(Base.Timestamp timestamp) {
            var res = referenceTime;
            res = res.AddMilliseconds(timestamp.Timestamp_);
            res = res.ToLocalTime();
            return res;
        }

        /// <summary>
        /// Same conversion as parseUnadjusted, followed by the syncer's correction from server time
        /// to local clock time.
        /// </summary>
        public static DateTime parse(Base.Timestamp timestamp, TimeSyncer syncer) {
            return syncer.adjustServerTime(parseUnadjusted(timestamp));
        }

        /// <summary>
        /// Both ends are corrected with the same syncer, so the span between start and end is what
        /// the syncer's adjustment leaves it.
        /// </summary>
        public static Timeframe parse(Base.Timeframe timeframe, TimeSyncer syncer) {
            return new Timeframe(parse(timeframe.Start, syncer), parse(timeframe.End, syncer));
        }

        public static Player parse(global::game_general.Networking.Messages.Game.Player player) {
            return new Player(parse(player.Id), parse(player.TeamId), player.Name);
        }

        /// <summary>
        /// Maps the wire enum to the model enum one case at a time. A value with no case here
        /// throws ArgumentException rather than picking a default, so a new server enum value needs
        /// a new case.
        /// </summary>
        public static WObjKind parse(Messages.Game.WObjKind kind) {
            switch (kind) {
                case Messages.Game.WObjKind.LIGHT:
                    return WObjKind.LIGHT;
                case Messages.Game.WObjKind.MEDIUM:
                    return WObjKind.MEDIUM;
                case Messages.Game.WObjKind.ARMORED:
                    return WObjKind.ARMORED;
                case Messages.Game.WObjKind.STRUCTURE:
                    return WObjKind.STRUCTURE;
                default:
                    throw new ArgumentException("Unknown protobuf WObjKind: " + kind);
            }
        }

        /// <summary>
        /// Same one-to-one mapping scheme for asteroid extraction speeds. An unmapped value throws
        /// ArgumentException.
        /// </summary>
        public static ExtractionSpeed parse(global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed kind) {
            switch (kind) {
                case global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed.FAST:
                    return ExtractionSpeed.FAST;
                case global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed.MEDIUM:
                    return ExtractionSpeed.MEDIUM;
                case global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed.SLOW:
                    return ExtractionSpeed.SLOW;
                default:
                    throw new ArgumentException("Unknown protobuf ExtractionSpeed: " + kind);
            }
        }

        /// <summary>
        /// Each rate entry is stored under its parsed speed, with the resources-per-turn count as
        /// the value. The filled dictionary is then wrapped as read-only. An empty list yields an
        /// empty mapping.
        /// </summary>
        public static ExtractionSpeeds parse(IEnumerable<MInit.Types.ExtractionSpeedRate> extractionSpeedRateList) {
            var dict = F.dict<ExtractionSpeed, uint>();
            foreach (var e in extractionSpeedRateList)
                dict.Add(parse(e.ExtractionSpeed), e.ResourcesPerTurn);
            return new ExtractionSpeeds(RoDict.a(dict) );
        }

        public static Team parse(global::game_general.Networking.Messages.Game.Team team) {
            return new Team(parse(team.Id));
        }

        /// <summary>
        /// Resources, actions and turn-ended flag come straight from the message. Population is
        /// parsed as a current/maximum pair, and the last constructor argument is always false
        /// here.
        /// </summary>
        public static PlayerState parse(global::game_general.Networking.Messages.Game.PlayerState state) {
            return new PlayerState(state.Resources, state.Actions, parse(state.Population), state.TurnEnded, false);
        }

        public static AttackData parse(Attack attack) {
            return new AttackData(attack.AttackerRoll, attack.IsCritical);
        }

        /// <summary>
        /// Each objective counter is wrapped with BoolExts.opt using its matching Has flag. This
        /// keeps an unset objective apart from one that is set to zero. For example, a message with
        /// only GatherResourcesLeft = 5 gives 5 for the first slot and nothing for the other two.
        /// </summary>
        public static Objectives parse(global::game_general.Networking.Messages.Game.Objectives objectives) {
            return new Objectives(
                        BoolExts.opt(objectives.HasGatherResourcesLeft, objectives.GatherResourcesLeft),
                        BoolExts.opt(objectives.HasCollectVpsLeft, objectives.CollectVpsLeft), 
                        BoolExts.opt(objectives.HasDestroyAllCriticalObjectsLeft, objectives.DestroyAllCriticalObjectsLeft));
        }

        /// <summary>
        /// The state is parsed through a lambda passed to BoolExts.opt with HasState, so State is
        /// only parsed when that flag is set.
        /// </summary>
        public static PlayerOptState parse(InitPlayer player) =>
            new PlayerOptState(parse(player.Player),
                BoolExts.opt(player.HasState, () => parse(player.State)));

        /// <summary>
        /// Numerator and denominator are copied as-is. Nothing here checks a zero denominator.
        /// </summary>
        static Rational parse(Base.Rational obj) => 
            new Rational(obj.Numerator, obj.Denominator);

        #region WObjectStats

        /// <summary>
        /// The stats-part parsers below turn reusable blocks of a stats message into model parts.
        /// The object-level stats parsers further down combine these parts.
        /// </summary>
        public static WObjectStatsPart parse(WObjectStats.Types.Base obj) =>
            new WObjectStatsPart(obj.BlocksMovement);
        
        public static SizedObjStatsPart parse(WObjectStats.Types.SizedObj obj) =>
            new SizedObjStatsPart(parse(obj.Size));
        
        public static OwnedObjStatsPart parse(WObjectStats.Types.OwnedObj obj) =>
            new OwnedObjStatsPart(
                obj.IsCritical, obj.IsRespawnable, obj.Visibility, obj.MaxHp, parse(obj.Kind));

        /// <summary>
        /// Per-instance parts take the already-parsed stats part as a second argument. The instance
        /// then refers to the same stats object that its owning stats record holds.
        /// </summary>
        public static OwnedObjPart parse(Messages.Game.WObject.Types.OwnedObj obj, OwnedObjStatsPart stats) =>
            new OwnedObjPart(stats, parse(obj.OwnerId), obj.Hp);
        
        public static GivingActionsStatsPart parse(WObjectStats.Types.GivingActions obj) =>
            new GivingActionsStatsPart(obj.ActionsGiven);

        /// <summary>
        /// Maps the warp group. Any value other than BUILDING or UNIT throws ArgumentException.
        /// </summary>
        public static WarpableGroup parse(WObjectStats.Types.Warpable.Types.Group obj) {
            switch (obj) {
                case WObjectStats.Types.Warpable.Types.Group.BUILDING:
                    return WarpableGroup.BUILDING;
                case WObjectStats.Types.Warpable.Types.Group.UNIT:
                    return WarpableGroup.UNIT;
                default:
                    throw new ArgumentException("Unknown warpable group: " + obj);
            }
        }
        
        public static WarpableObjStatsPart parse(WObjectStats.Types.Warpable obj) =>
            new WarpableObjStatsPart(obj.WarpTime, obj.Cost, obj.PopulationCost, parse(obj.Group));

        public static WarpableObjPart parse(Messages.Game.WObject.Types.Warpable obj, WarpableObjStatsPart stats) =>
            new WarpableObjPart(stats, obj.WarpState);

        static SpecialActionStatsPart parse(WObjectStats.Types.SpecialAction obj) =>
            new SpecialActionStatsPart(obj.ActionsNeeded);

        /// <summary>
        /// The attack range and each attack override are parsed into ranges. Overrides are copied
        /// into an array in message order, each as a tuple of target kind and the attack range that
        /// applies to it.
        /// </summary>
        static FighterObjStatsPart parse(WObjectStats.Types.Fighter obj) =>
            new FighterObjStatsPart(parse(obj.Attack), obj.AttackRange, obj.Attacks,
                obj.AttackOverridesList.Select(parse).ToArray());

        /// <summary>
        /// One override becomes a pair of the target object kind and the attack range used against
        /// that kind.
        /// </summary>
        static Tpl<WObjKind, URange> parse(WObjectStats.Types.Fighter.Types.AttackOverride ao) =>
            F.t(parse(ao.Kind), parse(ao.Attack));

        static FighterObjPart parse(Messages.Game.WObject.Types.Fighter obj, FighterObjStatsPart stats) =>
            new FighterObjPart(stats, obj.AttacksLeft, obj.Level);

        /// <summary>
        /// Movement range arrives as an absolute number and is converted with
        /// Movement.fromAbsolute. The instance movement below is converted the same way.
        /// </summary>
        static MovableObjStatsPart parse(WObjectStats.Types.Movable obj) =>
            new MovableObjStatsPart(Movement.fromAbsolute(obj.MovementRange));

        static MovableObjPart parse(Messages.Game.WObject.Types.Movable obj, MovableObjStatsPart stats) =>
            new MovableObjPart(stats, Movement.fromAbsolute(obj.Movement));

        #endregion

        #region WObject

        /// <summary>
        /// Asteroid stats, like the stats of rocks, crystals and brush, hold only the shared base
        /// part.
        /// </summary>
        public static AsteroidStats parse(WObjectStats.Types.Asteroid obj) => 
            new AsteroidStats(parse(obj.Base));

        /// <summary>
        /// Id and position come from the nested Base message. Resources are wrapped in an RxRef so
        /// the value can be changed in place later, as the asteroid resource event does.
        /// </summary>
        public static Asteroid parse(Messages.Game.WObject.Types.Asteroid obj) =>
            new Asteroid(
                parse(obj.Base.Id), parse(obj.Base.Position), parse(obj.Stats), 
                RxRef.a(obj.Resources), parse(obj.ExtractionSpeed)
            );

        public static RockStats parse(WObjectStats.Types.Rock obj) =>
            new RockStats(parse(obj.Base));

        public static Rock parse(Messages.Game.WObject.Types.Rock obj) =>
            new Rock(parse(obj.Base.Id), parse(obj.Base.Position), parse(obj.Stats));

        public static CrystalStats parse(WObjectStats.Types.Crystal obj) =>
            new CrystalStats(parse(obj.Base));

        public static Crystal parse(Messages.Game.WObject.Types.Crystal obj) =>
            new Crystal(parse(obj.Base.Id), parse(obj.Base.Position), parse(obj.Stats));

        public static BrushStats parse(WObjectStats.Types.Brush obj) =>
            new BrushStats(parse(obj.Base));

        public static Brush parse(Messages.Game.WObject.Types.Brush obj) =>
            new Brush(parse(obj.Base.Id), parse(obj.Base.Position), parse(obj.Stats));

        public static WarpGateStats parse(WObjectStats.Types.WarpGate obj) =>
            new WarpGateStats(parse(obj.Base), parse(obj.Sized), parse(obj.Owned), parse(obj.GivingActions), parse(obj.SpecialAction));

        /// <summary>
        /// The pattern for every owned object: the stats are parsed once into s, and s's own
        /// sub-parts (ownedObj, warpableObj, fighterObj, movableObj) are passed to the matching
        /// instance parsers. Parsing the stats again per part would give separate stats objects.
        /// </summary>
        public static WarpGate parse(Messages.Game.WObject.Types.WarpGate obj) {
            var s = parse(obj.Stats);
            return new WarpGate(parse(obj.Base.Id), parse(obj.Base.Position), s, parse(obj.Owned, s.ownedObj));
        }

        /// <summary>
        /// Extractor stats combine the extractor's own special-extraction values with the shared
        /// parts. The fixed amount is passed directly, and the percentage is parsed as a rational.
        /// </summary>
        public static ExtractorStats parse(WObjectStats.Types.Extractor obj) =>
            new ExtractorStats(
                new ExtractorStatsPart(obj.SpecialExtractsFixed, parse(obj.SpecialExtractsPercentage)), 
                parse(obj.Base), parse(obj.SpecialAction), parse(obj.Owned), parse(obj.Warpable)
            );

        /// <summary>
        /// The owned and warpable instance parts reuse the sub-parts of the single stats object s.
        /// </summary>
        public static Extractor parse(Messages.Game.WObject.Types.Extractor obj) {
            var s = parse(obj.Stats);
            return new Extractor(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj));
        }

        public static PopulationTowerStats parse(WObjectStats.Types.PopulationTower obj) =>
            new PopulationTowerStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable));
        
        public static PopulationTower parse(Messages.Game.WObject.Types.PopulationTower obj) {
            var s = parse(obj.Stats);
            return new PopulationTower(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj));
        }

        public static ActionTowerStats parse(WObjectStats.Types.ActionTower obj) =>
            new ActionTowerStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable));
        
        public static ActionTower parse(Messages.Game.WObject.Types.ActionTower obj) {
            var s = parse(obj.Stats);
            return new ActionTower(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj));
        }

        public static WarpLinkerStats parse(WObjectStats.Types.WarpLinker obj) =>
            new WarpLinkerStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable));
        
        public static WarpLinker parse(Messages.Game.WObject.Types.WarpLinker obj) {
            var s = parse(obj.Stats);
            return new WarpLinker(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj));
        }

        public static SpawnerStats parse(WObjectStats.Types.Spawner obj) =>
            new SpawnerStats(parse(obj.Base), parse(obj.Sized), parse(obj.Owned));
        
        public static Spawner parse(Messages.Game.WObject.Types.Spawner obj) {
            var s = parse(obj.Stats);
            return new Spawner(parse(obj.Base.Id), parse(obj.Base.Position), s, parse(obj.Owned, s.ownedObj));
        }

        public static LaserTowerStats parse(WObjectStats.Types.LaserTower obj) =>
            new LaserTowerStats(parse(obj.Fighter), parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.SpecialAction));

        /// <summary>
        /// Laser towers add a fighter part on top of the owned and warpable parts, each tied to the
        /// same parsed stats.
        /// </summary>
        public static LaserTower parse(Messages.Game.WObject.Types.LaserTower obj) {
            var s = parse(obj.Stats);
            return new LaserTower(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj), parse(obj.Warpable, s.warpableObj));
        }

        /// <summary>
        /// Corvette-specific stats hold only SpecialMovementAdded. All other stats come from the
        /// shared part parsers.
        /// </summary>
        public static CorvetteStats parse(WObjectStats.Types.Corvette obj) =>
            new CorvetteStats(new CorvetteStatsPart(obj.SpecialMovementAdded),
                parse(obj.Base),parse(obj.Owned), parse(obj.Warpable), 
                parse(obj.Fighter), parse(obj.SpecialAction), parse(obj.Movable));

        public static Corvette parse(Messages.Game.WObject.Types.Corvette obj) {
            var s = parse(obj.Stats);
            return new Corvette(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj), 
                parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj));
        }

        public static WarpPrismStats parse(WObjectStats.Types.WarpPrism obj) =>
            new WarpPrismStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.SpecialAction), parse(obj.Movable));
        
        public static WarpPrism parse(Messages.Game.WObject.Types.WarpPrism obj) {
            var s = parse(obj.Stats);
            return new WarpPrism(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj), parse(obj.Movable, s.movableObj));
        }

        public static WaspStats parse(WObjectStats.Types.Wasp obj) =>
            new WaspStats(parse(obj.Base), parse(obj.Owned), parse(obj.Fighter), parse(obj.Movable), parse(obj.Warpable));
        
        public static Wasp parse(Messages.Game.WObject.Types.Wasp obj) {
            var s = parse(obj.Stats);
            return new Wasp(parse(obj.Base.Id), parse(obj.Base.Position), s, 
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj), parse(obj.Warpable, s.warpableObj));
        }

        public static ScoutStats parse(WObjectStats.Types.Scout obj) =>
            new ScoutStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.Movable));
        
        public static Scout parse(Messages.Game.WObject.Types.Scout obj) {
            var s = parse(obj.Stats);
            return new Scout(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Movable, s.movableObj), parse(obj.Warpable, s.warpableObj));
        }

        public static RayShipStats parse(WObjectStats.Types.RayShip obj) =>
            new RayShipStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.Fighter), parse(obj.Movable));
        
        public static RayShip parse(Messages.Game.WObject.Types.RayShip obj) {
            var s = parse(obj.Stats);
            return new RayShip(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Warpable, s.warpableObj), parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj));
        }

        public static RocketFrigateStats parse(WObjectStats.Types.RocketFrigate obj) =>
                    new RocketFrigateStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.Fighter), parse(obj.Movable), parse(obj.SpecialAction));

        public static RocketFrigate parse(Messages.Game.WObject.Types.RocketFrigate obj) {
            var s = parse(obj.Stats);
            return new RocketFrigate(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj), parse(obj.Warpable, s.warpableObj));
        }

        public static RocketFrigateDeployedStats parse(WObjectStats.Types.RocketFrigateDeployed obj) =>
            new RocketFrigateDeployedStats(parse(obj.Base), parse(obj.Owned), parse(obj.Fighter), parse(obj.SpecialAction));

        /// <summary>
        /// The deployed frigate has no warpable or movable parts. Its stats carry only base, owned,
        /// fighter and special-action blocks.
        /// </summary>
        public static RocketFrigateDeployed parse(Messages.Game.WObject.Types.RocketFrigateDeployed obj) {
            var s = parse(obj.Stats);
            return new RocketFrigateDeployed(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj));
        }

        public static GunshipStats parse(WObjectStats.Types.Gunship obj) =>
            new GunshipStats(parse(obj.Base), parse(obj.Owned), parse(obj.Warpable), parse(obj.Fighter), parse(obj.Movable));
        
        public static Gunship parse(Messages.Game.WObject.Types.Gunship obj) {
            var s = parse(obj.Stats);
            return new Gunship(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj), parse(obj.Warpable, s.warpableObj));
        }

        public static FortressStats parse(WObjectStats.Types.Fortress obj) =>
            new FortressStats(parse(obj.Base), parse(obj.Owned), parse(obj.Fighter), parse(obj.Movable), parse(obj.Warpable));
        
        public static Fortress parse(Messages.Game.WObject.Types.Fortress obj) {
            var s = parse(obj.Stats);
            return new Fortress(parse(obj.Base.Id), parse(obj.Base.Position), s,
                parse(obj.Owned, s.ownedObj), parse(obj.Fighter, s.fighterObj), parse(obj.Movable, s.movableObj), parse(obj.Warpable, s.warpableObj));
        }

        public static VPTowerStats parse(WObjectStats.Types.VpTower obj) =>
            new VPTowerStats(parse(obj.Base), parse(obj.Sized), parse(obj.Owned), parse(obj.GivingActions));
        
        /// <summary>
        /// VP tower stats include sized and giving-actions blocks, but the instance has only an
        /// owned part besides id and position.
        /// </summary>
        public static VPTower parse(Messages.Game.WObject.Types.VpTower obj) {
            var s = parse(obj.Stats);
            return new VPTower(parse(obj.Base.Id), parse(obj.Base.Position), s, parse(obj.Owned, s.ownedObj));
        }

        /// <summary>
        /// Exactly one object field is expected to be set. The Has flags are tested in this fixed
        /// order, and the first one set decides the type. A message with none of them set throws
        /// ArgumentException, naming the whole message.
        /// </summary>
        public static IWObject parse(Messages.Game.WObject obj) {
            if (obj.HasAsteroid) return parse(obj.Asteroid);
            if (obj.HasRock) return parse(obj.Rock);
            if (obj.HasBrush) return parse(obj.Brush);
            if (obj.HasCrystal) return parse(obj.Crystal);
            if (obj.HasWarpGate) return parse(obj.WarpGate);
            if (obj.HasExtractor) return parse(obj.Extractor);
            if (obj.HasPopulationTower) return parse(obj.PopulationTower);
            if (obj.HasActionTower) return parse(obj.ActionTower);
            if (obj.HasWarpLinker) return parse(obj.WarpLinker);
            if (obj.HasSpawner) return parse(obj.Spawner);
            if (obj.HasLaserTower) return parse(obj.LaserTower);
            if (obj.HasCorvette) return parse(obj.Corvette);
            if (obj.HasWasp) return parse(obj.Wasp);
            if (obj.HasScout) return parse(obj.Scout);
            if (obj.HasRayShip) return parse(obj.RayShip);
            if (obj.HasRocketFrigate) return parse(obj.RocketFrigate);
            if (obj.HasRocketFrigateDeployed) return parse(obj.RocketFrigateDeployed);
            if (obj.HasGunship) return parse(obj.Gunship);
            if (obj.HasFortress) return parse(obj.Fortress);
            if (obj.HasVpTower) return parse(obj.VpTower);
            if (obj.HasWarpPrism) return parse(obj.WarpPrism);
            throw new ArgumentException("Unknown world object kind: " + obj);
        }

        /// <summary>
        /// A visitor that maps each warpable stats type to its WarpableKind value. The constructor
        /// is private, so the shared instance field is the only instance.
        /// </summary>
        public class WarpableStatsToKind : IWarpableObjStatsVisitor<WarpableKind> {
            public static readonly WarpableStatsToKind instance = new WarpableStatsToKind();
            
            WarpableStatsToKind() {}

            public WarpableKind visit(ExtractorStats extractor) => WarpableKind.B_EXTRACTOR;
            public WarpableKind visit(LaserTowerStats laserTower) => WarpableKind.B_LASER_TOWER;
            public WarpableKind visit(WarpLinkerStats warpLinker) => WarpableKind.B_WARP_LINKER;
            public WarpableKind visit(CorvetteStats corvette) => WarpableKind.U_CORVETTE;
            public WarpableKind visit(WaspStats wasp) => WarpableKind.U_WASP;
            public WarpableKind visit(GunshipStats gunship) => WarpableKind.U_GUNSHIP;
            public WarpableKind visit(FortressStats fortress) => WarpableKind.U_FORTRESS;
            public WarpableKind visit(RocketFrigateStats rocketFrigate) => WarpableKind.U_ROCKET_FRIGATE;
            public WarpableKind visit(RayShipStats rayShip) => WarpableKind.U_RAYSHIP;
            public WarpableKind visit(ScoutStats scout) => WarpableKind.U_SCOUT;
            public WarpableKind visit(PopulationTowerStats populationTower) => WarpableKind.B_POPULATION_TOWER;
            public WarpableKind visit(ActionTowerStats actionTower) => WarpableKind.B_ACTION_TOWER;
            public WarpableKind visit(WarpPrismStats waprPrism) => WarpableKind.U_WARP_PRISM;
        }

        #endregion

        /// <summary>
        /// Each optional stats field becomes a zero- or one-element sequence through protoOpt, map
        /// and asEnum. The sequences are then concatenated in the order listed. For example, a
        /// message with only Extractor and Scout set yields a two-element sequence: extractor stats
        /// first, then scout stats. Fields not set are skipped without error.
        /// </summary>
        public static HumanWarpables parse(WarpableObjectStats data) {
            IEnumerable<IEnumerable<IWarpableObjStats>> things = new IEnumerable<IWarpableObjStats>[] {
                data.protoOpt(_ => _.HasExtractor, _ => _.Extractor).map(parse).asEnum,
                data.protoOpt(_ => _.HasPopulationTower, _ => _.PopulationTower).map(parse).asEnum,
                data.protoOpt(_ => _.HasActionTower, _ => _.ActionTower).map(parse).asEnum,
                data.protoOpt(_ => _.HasWarpLinker, _ => _.WarpLinker).map(parse).asEnum,

                data.protoOpt(_ => _.HasLaserTower, _ => _.LaserTower).map(parse).asEnum,
                data.protoOpt(_ => _.HasCorvette, _ => _.Corvette).map(parse).asEnum,
                data.protoOpt(_ => _.HasWarpPrism, _ => _.WarpPrism).map(parse).asEnum,
                data.protoOpt(_ => _.HasWasp, _ => _.Wasp).map(parse).asEnum,
                data.protoOpt(_ => _.HasScout, _ => _.Scout).map(parse).asEnum,
                data.protoOpt(_ => _.HasRayShip, _ => _.RayShip).map(parse).asEnum,
                data.protoOpt(_ => _.HasRocketFrigate, _ => _.RocketFrigate).map(parse).asEnum,
                data.protoOpt(_ => _.HasGunship, _ => _.Gunship).map(parse).asEnum,
                data.protoOpt(_ => _.HasFortress, _ => _.Fortress).map(parse).asEnum,                
            };
            // Aggregate starts from an empty sequence and appends each group with Concat. The
            // result is a deferred sequence that the builder receives.
            return new HumanWarpablesBuilder(things.Aggregate(
                Enumerable.Empty<IWarpableObjStats>(), 
                (a, b) => a.Concat(b)
            ));
        }

        #region Events

        /// <summary>
        /// The event parsers below each convert one event message into its model event, reusing the
        /// ID and value overloads above.
        /// </summary>
        public static ActionsChangeEvt parse(Messages.Game.ActionsChangeEvt evt) =>
            new ActionsChangeEvt(parse(evt.PlayerId), evt.NewActions);

        public static AttackEvt parse(Messages.Game.AttackEvt evt) =>
            new AttackEvt(parse(evt.AttackerId), parse(evt.DefenderId), parse(evt.Attack), evt.HpLeft);
        
        public static AttackPosEvt parse(Messages.Game.AttackPosEvt evt) =>
            new AttackPosEvt(parse(evt.AttackerId), parse(evt.TargetPos));

        public static JoinEvt parse(Messages.Game.JoinEvt evt) =>
            new JoinEvt(parse(evt.Player));

        public static LeaveEvt parse(Messages.Game.LeaveEvt evt) =>
            new LeaveEvt(parse(evt.PlayerId));

        /// <summary>
        /// MovesLeft is passed as the raw number from the message, unlike the Movement conversion
        /// used for stats.
        /// </summary>
        public static MoveEvt parse(Messages.Game.MoveEvt evt) =>
            new MoveEvt(parse(evt.ObjId), parse(evt.To), evt.MovesLeft);

        public static MovementChangeEvt parse(Messages.Game.MovementChangeEvt evt) =>
            new MovementChangeEvt(parse(evt.ObjId), evt.NewMovement);

        public static ObjVisibleEvt parse(Messages.Game.ObjVisibleEvt evt) =>
            new ObjVisibleEvt(parse(evt.Object));

        /// <summary>
        /// A set ObjId means an asteroid's resources changed. Otherwise the change belongs to the
        /// player in PlayerId. The return type is the GameEvent base class, and the cast makes both
        /// branches share that type.
        /// </summary>
        public static GameEvent parse(Messages.Game.ResourceChangeEvt evt) =>
            evt.HasObjId
                ? (GameEvent) new AsteroidResourceChangeEvt(parse(evt.ObjId), evt.NewResources)
                : new PlayerResourceChangeEvt(parse(evt.PlayerId), evt.NewResources);

        public static RoundStartedEvt parse(Messages.Game.RoundStartedEvt evt) =>
            new RoundStartedEvt(evt.RoundIndex);

        /// <summary>
        /// The turn timeframe is optional. When present, both of its ends are corrected with the
        /// syncer.
        /// </summary>
        public static TurnStartedEvt parse(Messages.Game.TurnStartedEvt evt, TimeSyncer syncer) =>
            new TurnStartedEvt(parse(evt.PlayerId), BoolExts.opt(evt.HasTurnTimeframe, () => parse(evt.TurnTimeframe, syncer)));

        /// <summary>
        /// The owned and unowned point lists are parsed into read-only lists before the kind is
        /// examined. The kind then only chooses which event type carries them.
        /// </summary>
        public static PointOwnerMapChangeEvt parse(Messages.Game.PointOwnerMapChangeEvt evt) {
            var owned = evt.OwnedList.Select(parse).ToList().AsReadOnly();
            var unowned = evt.UnownedList.Select(parse).ToList().AsReadOnly();

            // VISIBILITY and WARP_ZONE are the only kinds handled. Any other value throws
            // ArgumentException, naming both the kind and the event.
            switch (evt.Kind) {
                case Messages.Game.PointOwnerMapChangeEvt.Types.Kind.VISIBILITY:
                    return new VisibilityMapChangeEvt(owned, unowned);
                case Messages.Game.PointOwnerMapChangeEvt.Types.Kind.WARP_ZONE:
                    return new WarpZoneMapChangeEvt(owned, unowned);
                default:
                    throw new ArgumentException($"Unknown kind {evt.Kind} for {evt}");
            }
        }

        public static WarpEvt parse(Messages.Game.WarpEvt evt) => new WarpEvt(parse(evt.Object));
        
        public static WarpStateChangeEvt parse(Messages.Game.WarpStateChangeEvt evt) => 
            new WarpStateChangeEvt(parse(evt.ObjId), evt.NewWarpState);

        public static AttacksChangeEvt parse(Messages.Game.AttacksChangeEvt evt) =>
            new AttacksChangeEvt(parse(evt.ObjId), evt.AttacksLeft);

        public static HPChangeEvt parse(Messages.Game.HPChangeEvt evt) => 
            new HPChangeEvt(parse(evt.ObjId), parse(evt.NewHp));

        public static LevelChangeEvt parse(Messages.Game.LevelChangeEvt evt) => 
            new LevelChangeEvt(parse(evt.ObjId), evt.NewLevel);

        public static WaitingForRoundEndChangeEvt parse(Messages.Game.WaitingForRoundEndChangeEvt evt) =>
            new WaitingForRoundEndChangeEvt(parse(evt.PlayerId), evt.Toggled);

        /// <summary>
        /// Maps the reason an object was added. An unmapped reason throws IllegalStateException
        /// instead of falling back to DEFAULT.
        /// </summary>
        public static WorldM.AddedReason parse(Messages.Game.ObjAddedEvt.Types.Reason r) {
            switch (r) {
                case Messages.Game.ObjAddedEvt.Types.Reason.DEFAULT:
                    return WorldM.AddedReason.DEFAULT;
                case Messages.Game.ObjAddedEvt.Types.Reason.DEPLOYMENT:
                    return WorldM.AddedReason.DEPLOYMENT;
                default:
                    throw new IllegalStateException();
            }
        }

        public static ObjAddedEvt parse(Messages.Game.ObjAddedEvt evt) =>
            new ObjAddedEvt(parse(evt.Object), parse(evt.Reason));

        /// <summary>
        /// Removal reasons add VISIBILITY to the cases of the added reasons. Anything else throws
        /// IllegalStateException.
        /// </summary>
        public static WorldM.RemovedReason parse(Messages.Game.ObjDestroyedEvt.Types.Reason r) {
            switch (r) {
                case Messages.Game.ObjDestroyedEvt.Types.Reason.DEFAULT:
                    return WorldM.RemovedReason.DEFAULT;
                case Messages.Game.ObjDestroyedEvt.Types.Reason.DEPLOYMENT:
                    return WorldM.RemovedReason.DEPLOYMENT;
                case Messages.Game.ObjDestroyedEvt.Types.Reason.VISIBILITY:
                    return WorldM.RemovedReason.VISIBILITY;
                default:
                    throw new IllegalStateException();
            }
        }

        public static ObjDestroyedEvt parse(Messages.Game.ObjDestroyedEvt evt) =>
            new ObjDestroyedEvt(parse(evt.ObjId), parse(evt.Reason));
        
        public static OwnerChangeEvt parse(Messages.Game.OwnerChangeEvt evt) =>
            new OwnerChangeEvt(parse(evt.ObjId), parse(evt.NewOwnerId));

        public static ObjectivesUpdatedEvt parse(Messages.Game.ObjectivesUpdateEvt evt) => 
            new ObjectivesUpdatedEvt(parse(evt.NewObjectives));

        public static GameWonEvt parse(Messages.Game.GameWonEvt evt) =>
            new GameWonEvt(parse(evt.TeamId));

        public static PopulationChangeEvt parse(Messages.Game.PopulationChangeEvt evt) =>
            new PopulationChangeEvt(parse(evt.PlayerId), parse(evt.NewPopulation));

        /// <summary>
        /// Both timestamps are read unadjusted, with no syncer correction. DateTime.Now records the
        /// local moment this reply is parsed, as the third value for TimeSyncer.Data.
        /// </summary>
        public static TimeSyncer.Data parse(TimeSync.Types.FromServer msg) =>
            new TimeSyncer.Data(
                parseUnadjusted(msg.ClientNow),
                parseUnadjusted(msg.ServerNow),
                DateTime.Now
            );

        /// <summary>
        /// Event fields are tested in a fixed order, and the first one set decides the result. When
        /// none is set, None is returned instead of throwing, which leaves the decision to the
        /// caller. The ResourceChange parser already returns GameEvent, so its some() needs no type
        /// argument.
        /// </summary>
        public static Option<GameEvent> parse(Messages.Game.Event evt, TimeSyncer syncer) {
            if (evt.HasActionsChange) return parse(evt.ActionsChange).some<GameEvent>();
            if (evt.HasAttack) return parse(evt.Attack).some<GameEvent>();
            if (evt.HasAttackPos) return parse(evt.AttackPos).some<GameEvent>();
            if (evt.HasJoin) return parse(evt.Join).some<GameEvent>();
            if (evt.HasLeave) return parse(evt.Leave).some<GameEvent>();
            if (evt.HasMove) return parse(evt.Move).some<GameEvent>();
            if (evt.HasMovementChange) return parse(evt.MovementChange).some<GameEvent>();
            if (evt.HasObjVisible) return parse(evt.ObjVisible).some<GameEvent>();
            if (evt.HasResourceChange) return parse(evt.ResourceChange).some();
            if (evt.HasRoundStarted) return parse(evt.RoundStarted).some<GameEvent>();
            if (evt.HasTurnStarted) return parse(evt.TurnStarted, syncer).some<GameEvent>();
            if (evt.HasPointOwnerMapChange) return parse(evt.PointOwnerMapChange).some<GameEvent>();
            if (evt.HasWarp) return parse(evt.Warp).some<GameEvent>();
            if (evt.HasWarpChange) return parse(evt.WarpChange).some<GameEvent>();
            if (evt.HasAttacksChange) return parse(evt.AttacksChange).some<GameEvent>();
            if (evt.HasHpChange) return parse(evt.HpChange).some<GameEvent>();
            if (evt.HasLevelChange) return parse(evt.LevelChange).some<GameEvent>();
            if (evt.HasWaitingForRoundEndChange) return parse(evt.WaitingForRoundEndChange).some<GameEvent>();
            if (evt.HasObjAdded) return parse(evt.ObjAdded).some<GameEvent>();
            if (evt.HasObjDestroyed) return parse(evt.ObjDestroyed).some<GameEvent>();
            if (evt.HasOwnerChange) return parse(evt.OwnerChange).some<GameEvent>();
            if (evt.HasObjectivesUpdate) return parse(evt.ObjectivesUpdate).some<GameEvent>();
            if (evt.HasGameWon) return parse(evt.GameWon).some<GameEvent>();
            if (evt.HasPopulationChange) return parse(evt.PopulationChange).some<GameEvent>();
            return F.none<GameEvent>();
        }

        /// <summary>
        /// The list is pre-sized to the event count, and events are parsed in message order, so the
        /// result keeps server order. The first event that parses to None throws and aborts the
        /// whole batch, so no partial list is returned.
        /// </summary>
        public static List<GameEvent> parse(MEvents events, TimeSyncer syncer) {
            var lst = F.emptyList<GameEvent>(events.EventsCount);
            foreach (var evt in events.EventsList) {
                parse(evt, syncer).voidFold(
                    () => {throw new Exception("Unknown event while parsing: " + evt);},
                    lst.Add
                );
            }
            return lst;
        }
        #endregion

        /// <summary>
        /// Reads a field only when its Has check passes, and returns None otherwise. This keeps
        /// protobuf default values of unset fields from being treated as real data.
        /// </summary>
        public static Option<A> protoOpt<A, Source>(
            this Source src, Fn<Source, bool> hasField, Fn<Source, A> getField
        ) {
            return hasField(src) ? getField(src).some() : F.none<A>();
        }

        /* Generates protocol buffers from outside game objects. */

        public static Base.Vect2 write(Vect2 v) =>
            Base.Vect2.CreateBuilder().SetX(v.x).SetY(v.y).Build();

        /// <summary>
        /// Each node of the path is written in order. Select is deferred, so the nodes are
        /// converted when the result is enumerated.
        /// </summary>
        public static IEnumerable<Base.Vect2> write(Path path) => path.nodes.Select(write);
        
        /// <summary>
        /// Sets the same two UUID halves that parse(Base.UUID) reads, so a UUID survives a round
        /// trip unchanged.
        /// </summary>
        public static Base.UUID write(UUID id) => Base.UUID.CreateBuilder()
            .SetLeastSignificant(id.leastSignificant).SetMostSignificant(id.mostSignificant).Build();
        
        /// <summary>
        /// The target is either an owned object, written by its id, or a map position. Exactly one
        /// of the two fields is set. The builder is returned unbuilt, so the caller can attach it
        /// to an enclosing message.
        /// </summary>
        public static MAttack.Types.Target.Builder writeTarget(Either<IOwnedObj, Vect2> target) {
            var builder = MAttack.Types.Target.CreateBuilder();
            target.voidFold(
                obj => builder.SetTargetId(write(obj.id)),
                pos => builder.SetTargetPos(write(pos))
            );
            return builder;
        }

        /// <summary>
        /// Converts to UTC, subtracts the epoch and truncates the milliseconds to an integer. For
        /// example, 00:00:02.5007 UTC on 1970-01-01 gives 2500. A DateTime of unspecified kind is
        /// treated as local by ToUniversalTime.
        /// </summary>
        public static ulong dt2ts(DateTime dt) => 
            (ulong) (dt.ToUniversalTime() - referenceTime).TotalMilliseconds;

        /// <summary>
        /// Timestamps sent to the server use dt2ts, the counterpart of parseUnadjusted.
        /// </summary>
        public static Base.Timestamp write(DateTime dt) =>
            Base.Timestamp.CreateBuilder().SetTimestamp_(dt2ts(dt)).Build();

        /// <summary>
        /// The username is always set. The auth value is then folded so that either the session
        /// token or the password is set, never both. mapVal hands the builder to the lambda and
        /// continues with the builder it returns.
        /// </summary>
        public static Messages.Management.Credentials write(game_general.Models.Login.Credentials credentials) =>
            Messages.Management.Credentials.CreateBuilder().SetName(credentials.username).mapVal(b =>
                credentials.auth.fold(
                    st => b.SetSessionToken(st.value),
                    pp => b.SetPassword(pp.value)
                )
            ).Build();
        
        public static global::game_general.Networking.Messages.Game.WObjID write(WObjID id) => 
            global::game_general.Networking.Messages.Game.WObjID.CreateBuilder().SetId(write(id.id)).Build();
        
        public static global::game_general.Networking.Messages.Game.PlayerID write(PlayerID id) => 
            global::game_general.Networking.Messages.Game.PlayerID.CreateBuilder().SetId(write(id.id)).Build();
        
        public static global::game_general.Networking.Messages.Game.TeamID write(TeamID id) => 
            global::game_general.Networking.Messages.Game.TeamID.CreateBuilder().SetId(write(id.id)).Build();
        
        /// <summary>
        /// The fold's first lambda handles the team case and the second the player case. Exactly
        /// one of TeamId or PlayerId is set, matching what parse(OwnerID) reads back.
        /// </summary>
        public static global::game_general.Networking.Messages.Game.OwnerID write(OwnerID id) => 
            global::game_general.Networking.Messages.Game.OwnerID.CreateBuilder().mapVal(b =>
                id.fold(tid => b.SetTeamId(write(tid)), pid => b.SetPlayerId(write(pid)))
            ).Build();

        /// <summary>
        /// Only the team count and the players per team are sent for a game mode.
        /// </summary>
        public static Messages.Management.JoinGame.Types.Mode write(GameMode mode) =>
            Messages.Management.JoinGame.Types.Mode.CreateBuilder()
                .SetTeams(mode.teams).SetPlayersPerTeam(mode.playersPerTeam).Build();

        /// <summary>
        /// This is a property, so each read builds a new request stamped with the current local
        /// time. write converts that time to UTC epoch milliseconds.
        /// </summary>
        public static TimeSync.Types.FromClient timesync => TimeSync.Types.FromClient.CreateBuilder()
            .SetNow(write(DateTime.Now)).Build();
    }
}
