/*
 * Declares, inside a static class that cannot be instantiated, one pair of private static fields
 * per protocol buffer message type. The first field of each pair is a MessageDescriptor, which in
 * the Google.ProtocolBuffers library describes a message's fields by name, number and type. The
 * second is a FieldAccessorTable keyed by that message and its Builder, which lets the library
 * read and set those fields through descriptors rather than typed properties. The pairs run in
 * blocks: messages headed by FromClient, messages headed by FromServer, identifier messages, then
 * the Initialization, World, Stats and Events groups, with a single FileDescriptor field set apart
 * in its own region. Being static and private, every field is shared by all callers and threads,
 * and only code inside Game can read or assign it.
 */
namespace game_general.Networking.Messages {
	using Google.ProtocolBuffers.Descriptors;
	using Google.ProtocolBuffers.Collections;
	using pb=Google.ProtocolBuffers;
	using pbd=Google.ProtocolBuffers.Descriptors;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static partial class Game {
		#region Static variables
		/// <summary>
		/// Descriptor for FromClient. Field names follow one pattern: internal__static_game_, then
		/// the message path with its levels joined by single underscores, then __Descriptor or
		/// __FieldAccessorTable. As a static reference field it holds null until something assigns
		/// it, so any read that runs before that sees null.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_FromClient__Descriptor;
		/// <summary>
		/// Accessor table for FromClient. Its type arguments bind it to exactly one message type
		/// and that type's Builder, so a table built for another message cannot be stored here
		/// without a compile error. Each descriptor is declared directly above the table for the
		/// same message, which keeps every pair checkable at a glance.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.FromClient, Game.FromClient.Builder> internal__static_game_FromClient__FieldAccessorTable;
		/// <summary>
		/// MLeave starts the run of messages placed between FromClient and FromServer. Each message
		/// in that run, up to MToggleWaitingForRoundEnd, gets exactly one descriptor and one table.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MLeave__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MLeave, Game.MLeave.Builder> internal__static_game_MLeave__FieldAccessorTable;
		/// <summary>
		/// MConcede follows the same two-field pattern. Adding a message to this block means
		/// declaring both fields, with names that match each other and type arguments that name the
		/// same message.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MConcede__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MConcede, Game.MConcede.Builder> internal__static_game_MConcede__FieldAccessorTable;
		/// <summary>
		/// MWarp is a top-level message. It is a separate C# type from WarpEvt, WarpStateChangeEvt
		/// and the nested Warpable types further down, and each of those has its own pair.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MWarp__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MWarp, Game.MWarp.Builder> internal__static_game_MWarp__FieldAccessorTable;
		/// <summary>
		/// MMove is a top-level message and a separate type from MoveEvt and from the nested
		/// Movable types, so each keeps its own descriptor and table.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MMove__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MMove, Game.MMove.Builder> internal__static_game_MMove__FieldAccessorTable;
		/// <summary>
		/// MAttack is the first message in this block with a nested message of its own, Target,
		/// whose pair is declared in the two lines right after this one.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MAttack__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MAttack, Game.MAttack.Builder> internal__static_game_MAttack__FieldAccessorTable;
		/// <summary>
		/// Descriptor for the message nested in MAttack. Nesting adds one more underscore-joined
		/// segment to the field name: Game.MAttack.Types.Target becomes
		/// internal__static_game_MAttack_Target__Descriptor. That extra segment keeps it apart from
		/// any top-level message that is simply called Target.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MAttack_Target__Descriptor;
		/// <summary>
		/// The table names the nested type through the Types class of its enclosing message, as
		/// Game.MAttack.Types.Target, and names its builder as Game.MAttack.Types.Target.Builder.
		/// The type arguments must spell out that full path.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.MAttack.Types.Target, Game.MAttack.Types.Target.Builder> internal__static_game_MAttack_Target__FieldAccessorTable;
		/// <summary>
		/// MSpecial is a top-level message with a single pair. It is a separate type from the
		/// nested SpecialAction under WObjectStats.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MSpecial__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MSpecial, Game.MSpecial.Builder> internal__static_game_MSpecial__FieldAccessorTable;
		/// <summary>
		/// MMoveAttack is a message type of its own, distinct from both MMove and MAttack, so it
		/// gets its own descriptor and table rather than reusing theirs.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MMoveAttack__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MMoveAttack, Game.MMoveAttack.Builder> internal__static_game_MMoveAttack__FieldAccessorTable;
		/// <summary>
		/// MToggleWaitingForRoundEnd closes the block headed by FromClient. It is a separate type
		/// from WaitingForRoundEndChangeEvt in the Events group.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MToggleWaitingForRoundEnd__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MToggleWaitingForRoundEnd, Game.MToggleWaitingForRoundEnd.Builder> internal__static_game_MToggleWaitingForRoundEnd__FieldAccessorTable;
		/// <summary>
		/// FromServer heads the block that runs through MError, in the same way that FromClient
		/// heads the block above it.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_FromServer__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.FromServer, Game.FromServer.Builder> internal__static_game_FromServer__FieldAccessorTable;
		/// <summary>
		/// MJoined has one pair. It is distinct from JoinEvt, which is declared with the events.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MJoined__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MJoined, Game.MJoined.Builder> internal__static_game_MJoined__FieldAccessorTable;
		/// <summary>
		/// MInit is declared just before its nested ExtractionSpeedRate, following the same
		/// parent-then-child order used for MAttack and Target.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MInit__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MInit, Game.MInit.Builder> internal__static_game_MInit__FieldAccessorTable;
		/// <summary>
		/// Nested under MInit and named the same way as MAttack.Target:
		/// Game.MInit.Types.ExtractionSpeedRate maps to
		/// internal__static_game_MInit_ExtractionSpeedRate__Descriptor.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MInit_ExtractionSpeedRate__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MInit.Types.ExtractionSpeedRate, Game.MInit.Types.ExtractionSpeedRate.Builder> internal__static_game_MInit_ExtractionSpeedRate__FieldAccessorTable;
		/// <summary>
		/// MEvents is a top-level message and a separate type from Event and the many event
		/// messages in the Events group.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MEvents__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MEvents, Game.MEvents.Builder> internal__static_game_MEvents__FieldAccessorTable;
		/// <summary>
		/// MError closes the block headed by FromServer.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_MError__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MError, Game.MError.Builder> internal__static_game_MError__FieldAccessorTable;
		/// <summary>
		/// TeamID, PlayerID, OwnerID, WorldID and WObjID each take a descriptor and a table typed
		/// on their own Builder. In the C# types shown here, that makes each one a full message
		/// type rather than a plain number.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_TeamID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.TeamID, Game.TeamID.Builder> internal__static_game_TeamID__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_PlayerID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.PlayerID, Game.PlayerID.Builder> internal__static_game_PlayerID__FieldAccessorTable;
		/// <summary>
		/// OwnerID is a message type in its own right, separate from TeamID and PlayerID, with its
		/// own pair of fields.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_OwnerID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.OwnerID, Game.OwnerID.Builder> internal__static_game_OwnerID__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WorldID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WorldID, Game.WorldID.Builder> internal__static_game_WorldID__FieldAccessorTable;
		/// <summary>
		/// WObjID and WObject are different message types. The extra ID segment in the field name
		/// is all that separates their fields.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjID, Game.WObjID.Builder> internal__static_game_WObjID__FieldAccessorTable;
		// Initialization
		private static pbd::MessageDescriptor internal__static_game_Team__Descriptor;
		/// <summary>
		/// Accessor table for Team, paired with the descriptor declared just above it under the
		/// Initialization heading. The heading only groups the declarations and has no effect on
		/// how the fields behave.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.Team, Game.Team.Builder> internal__static_game_Team__FieldAccessorTable;
		/// <summary>
		/// Player and PlayerState are two different message types, each with its own descriptor and
		/// table.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_Player__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.Player, Game.Player.Builder> internal__static_game_Player__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_PlayerState__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.PlayerState, Game.PlayerState.Builder> internal__static_game_PlayerState__FieldAccessorTable;
		/// <summary>
		/// InitPlayer is a top-level message, distinct from Player and PlayerState.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_InitPlayer__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.InitPlayer, Game.InitPlayer.Builder> internal__static_game_InitPlayer__FieldAccessorTable;
		/// <summary>
		/// WarpableObjectStats is a top-level message and a separate C# type from
		/// Game.WObjectStats.Types.Warpable further down. Its field name has no WObjectStats_
		/// segment, and that is how the two are told apart.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WarpableObjectStats__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WarpableObjectStats, Game.WarpableObjectStats.Builder> internal__static_game_WarpableObjectStats__FieldAccessorTable;
		/// <summary>
		/// Objectives is the last pair under the Initialization heading. It is a separate type from
		/// ObjectivesUpdateEvt in the Events group.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_Objectives__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.Objectives, Game.Objectives.Builder> internal__static_game_Objectives__FieldAccessorTable;
		// World
		private static pbd::MessageDescriptor internal__static_game_WObject__Descriptor;
		/// <summary>
		/// Table for WObject itself. Every pair from here to VpTower belongs to a type nested in
		/// WObject, reached as Game.WObject.Types followed by the nested name, and each field name
		/// carries the WObject_ segment.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject, Game.WObject.Builder> internal__static_game_WObject__FieldAccessorTable;
		/// <summary>
		/// Base is the first nested type. Base, OwnedObj, Warpable, Fighter and Movable come before
		/// the run of twenty-two names that starts at Asteroid.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_Base__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Base, Game.WObject.Types.Base.Builder> internal__static_game_WObject_Base__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_OwnedObj__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.OwnedObj, Game.WObject.Types.OwnedObj.Builder> internal__static_game_WObject_OwnedObj__FieldAccessorTable;
		/// <summary>
		/// Game.WObject.Types.Warpable is a different C# type from both the top-level
		/// WarpableObjectStats and Game.WObjectStats.Types.Warpable.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_Warpable__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Warpable, Game.WObject.Types.Warpable.Builder> internal__static_game_WObject_Warpable__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Fighter__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Fighter, Game.WObject.Types.Fighter.Builder> internal__static_game_WObject_Fighter__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Movable__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Movable, Game.WObject.Types.Movable.Builder> internal__static_game_WObject_Movable__FieldAccessorTable;
		/// <summary>
		/// Asteroid begins the run of twenty-two nested names that ends at VpTower. The same run
		/// reappears, in the same order, under WObjectStats.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_Asteroid__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Asteroid, Game.WObject.Types.Asteroid.Builder> internal__static_game_WObject_Asteroid__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Rock__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Rock, Game.WObject.Types.Rock.Builder> internal__static_game_WObject_Rock__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Crystal__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Crystal, Game.WObject.Types.Crystal.Builder> internal__static_game_WObject_Crystal__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Brush__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Brush, Game.WObject.Types.Brush.Builder> internal__static_game_WObject_Brush__FieldAccessorTable;
		/// <summary>
		/// WarpGate, WarpLinker and WarpPrism are three separate nested types, and each one has its
		/// own descriptor and table.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_WarpGate__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.WarpGate, Game.WObject.Types.WarpGate.Builder> internal__static_game_WObject_WarpGate__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Extractor__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Extractor, Game.WObject.Types.Extractor.Builder> internal__static_game_WObject_Extractor__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_PopulationTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.PopulationTower, Game.WObject.Types.PopulationTower.Builder> internal__static_game_WObject_PopulationTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_ActionTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.ActionTower, Game.WObject.Types.ActionTower.Builder> internal__static_game_WObject_ActionTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_WarpLinker__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.WarpLinker, Game.WObject.Types.WarpLinker.Builder> internal__static_game_WObject_WarpLinker__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Spawner__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Spawner, Game.WObject.Types.Spawner.Builder> internal__static_game_WObject_Spawner__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_LaserTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.LaserTower, Game.WObject.Types.LaserTower.Builder> internal__static_game_WObject_LaserTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Corvette__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Corvette, Game.WObject.Types.Corvette.Builder> internal__static_game_WObject_Corvette__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_WarpPrism__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.WarpPrism, Game.WObject.Types.WarpPrism.Builder> internal__static_game_WObject_WarpPrism__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Drone__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Drone, Game.WObject.Types.Drone.Builder> internal__static_game_WObject_Drone__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Wasp__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Wasp, Game.WObject.Types.Wasp.Builder> internal__static_game_WObject_Wasp__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Scout__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Scout, Game.WObject.Types.Scout.Builder> internal__static_game_WObject_Scout__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_RayShip__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.RayShip, Game.WObject.Types.RayShip.Builder> internal__static_game_WObject_RayShip__FieldAccessorTable;
		/// <summary>
		/// RocketFrigate and the RocketFrigateDeployed type two pairs below are two distinct nested
		/// types. Neither shares fields with the other.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_RocketFrigate__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.RocketFrigate, Game.WObject.Types.RocketFrigate.Builder> internal__static_game_WObject_RocketFrigate__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_RocketFrigateDeployed__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.RocketFrigateDeployed, Game.WObject.Types.RocketFrigateDeployed.Builder> internal__static_game_WObject_RocketFrigateDeployed__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Gunship__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Gunship, Game.WObject.Types.Gunship.Builder> internal__static_game_WObject_Gunship__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObject_Fortress__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.Fortress, Game.WObject.Types.Fortress.Builder> internal__static_game_WObject_Fortress__FieldAccessorTable;
		/// <summary>
		/// VpTower is the last type nested in WObject. The pairs that follow belong to
		/// WObjectStats.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObject_VpTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObject.Types.VpTower, Game.WObject.Types.VpTower.Builder> internal__static_game_WObject_VpTower__FieldAccessorTable;
		// Stats
		private static pbd::MessageDescriptor internal__static_game_WObjectStats__Descriptor;
		/// <summary>
		/// Table for WObjectStats. Game.WObjectStats.Types.Rock and Game.WObject.Types.Rock are
		/// different C# types, and only the WObject_ or WObjectStats_ segment separates their field
		/// names. When editing, changing that segment without changing the type arguments leaves a
		/// field whose name and type disagree, and the compiler does not catch this.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats, Game.WObjectStats.Builder> internal__static_game_WObjectStats__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Base__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Base, Game.WObjectStats.Types.Base.Builder> internal__static_game_WObjectStats_Base__FieldAccessorTable;
		/// <summary>
		/// SizedObj is nested only under WObjectStats and has no counterpart under WObject. The
		/// same is true of GivingActions, SpecialAction, GivingPopulation and
		/// Fighter.AttackOverride.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_SizedObj__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.SizedObj, Game.WObjectStats.Types.SizedObj.Builder> internal__static_game_WObjectStats_SizedObj__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_OwnedObj__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.OwnedObj, Game.WObjectStats.Types.OwnedObj.Builder> internal__static_game_WObjectStats_OwnedObj__FieldAccessorTable;
		/// <summary>
		/// GivingActions sits between OwnedObj and Warpable. It is one of the types that appear
		/// only under WObjectStats.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_GivingActions__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.GivingActions, Game.WObjectStats.Types.GivingActions.Builder> internal__static_game_WObjectStats_GivingActions__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Warpable__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Warpable, Game.WObjectStats.Types.Warpable.Builder> internal__static_game_WObjectStats_Warpable__FieldAccessorTable;
		/// <summary>
		/// SpecialAction is nested in WObjectStats and is a separate type from the top-level
		/// MSpecial.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_SpecialAction__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.SpecialAction, Game.WObjectStats.Types.SpecialAction.Builder> internal__static_game_WObjectStats_SpecialAction__FieldAccessorTable;
		/// <summary>
		/// Game.WObjectStats.Types.Fighter is distinct from Game.WObject.Types.Fighter. This
		/// Fighter also has a nested type of its own, declared next.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Fighter__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Fighter, Game.WObjectStats.Types.Fighter.Builder> internal__static_game_WObjectStats_Fighter__FieldAccessorTable;
		/// <summary>
		/// This is the deepest nesting in the class, at two levels below WObjectStats.
		/// Game.WObjectStats.Types.Fighter.Types.AttackOverride maps to
		/// internal__static_game_WObjectStats_Fighter_AttackOverride__Descriptor, with one
		/// underscore-joined segment per level.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Fighter_AttackOverride__Descriptor;
		/// <summary>
		/// The table's type arguments pass through Types twice, once for WObjectStats and once for
		/// Fighter, before reaching AttackOverride and its Builder.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Fighter.Types.AttackOverride, Game.WObjectStats.Types.Fighter.Types.AttackOverride.Builder> internal__static_game_WObjectStats_Fighter_AttackOverride__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Movable__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Movable, Game.WObjectStats.Types.Movable.Builder> internal__static_game_WObjectStats_Movable__FieldAccessorTable;
		/// <summary>
		/// GivingPopulation is the last of the types found only under WObjectStats. The shared run
		/// of twenty-two names starts right after it.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_GivingPopulation__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.GivingPopulation, Game.WObjectStats.Types.GivingPopulation.Builder> internal__static_game_WObjectStats_GivingPopulation__FieldAccessorTable;
		/// <summary>
		/// Asteroid begins the same run of twenty-two names found under WObject, ending at VpTower.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Asteroid__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Asteroid, Game.WObjectStats.Types.Asteroid.Builder> internal__static_game_WObjectStats_Asteroid__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Rock__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Rock, Game.WObjectStats.Types.Rock.Builder> internal__static_game_WObjectStats_Rock__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Crystal__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Crystal, Game.WObjectStats.Types.Crystal.Builder> internal__static_game_WObjectStats_Crystal__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Brush__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Brush, Game.WObjectStats.Types.Brush.Builder> internal__static_game_WObjectStats_Brush__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_WarpGate__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.WarpGate, Game.WObjectStats.Types.WarpGate.Builder> internal__static_game_WObjectStats_WarpGate__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Extractor__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Extractor, Game.WObjectStats.Types.Extractor.Builder> internal__static_game_WObjectStats_Extractor__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_PopulationTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.PopulationTower, Game.WObjectStats.Types.PopulationTower.Builder> internal__static_game_WObjectStats_PopulationTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_ActionTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.ActionTower, Game.WObjectStats.Types.ActionTower.Builder> internal__static_game_WObjectStats_ActionTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_WarpLinker__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.WarpLinker, Game.WObjectStats.Types.WarpLinker.Builder> internal__static_game_WObjectStats_WarpLinker__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Spawner__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Spawner, Game.WObjectStats.Types.Spawner.Builder> internal__static_game_WObjectStats_Spawner__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_LaserTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.LaserTower, Game.WObjectStats.Types.LaserTower.Builder> internal__static_game_WObjectStats_LaserTower__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Corvette__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Corvette, Game.WObjectStats.Types.Corvette.Builder> internal__static_game_WObjectStats_Corvette__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_WarpPrism__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.WarpPrism, Game.WObjectStats.Types.WarpPrism.Builder> internal__static_game_WObjectStats_WarpPrism__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Drone__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Drone, Game.WObjectStats.Types.Drone.Builder> internal__static_game_WObjectStats_Drone__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Wasp__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Wasp, Game.WObjectStats.Types.Wasp.Builder> internal__static_game_WObjectStats_Wasp__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Scout__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Scout, Game.WObjectStats.Types.Scout.Builder> internal__static_game_WObjectStats_Scout__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_RayShip__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.RayShip, Game.WObjectStats.Types.RayShip.Builder> internal__static_game_WObjectStats_RayShip__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_RocketFrigate__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.RocketFrigate, Game.WObjectStats.Types.RocketFrigate.Builder> internal__static_game_WObjectStats_RocketFrigate__FieldAccessorTable;
		/// <summary>
		/// RocketFrigateDeployed under WObjectStats matches the type of the same name under
		/// WObject, but the two are separate C# types.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_RocketFrigateDeployed__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.RocketFrigateDeployed, Game.WObjectStats.Types.RocketFrigateDeployed.Builder> internal__static_game_WObjectStats_RocketFrigateDeployed__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Gunship__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Gunship, Game.WObjectStats.Types.Gunship.Builder> internal__static_game_WObjectStats_Gunship__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_Fortress__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.Fortress, Game.WObjectStats.Types.Fortress.Builder> internal__static_game_WObjectStats_Fortress__FieldAccessorTable;
		/// <summary>
		/// VpTower is the last type nested in WObjectStats. The Events group follows.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WObjectStats_VpTower__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.VpTower, Game.WObjectStats.Types.VpTower.Builder> internal__static_game_WObjectStats_VpTower__FieldAccessorTable;
		// Events
		private static pbd::MessageDescriptor internal__static_game_Event__Descriptor;
		/// <summary>
		/// Table for Event. It is a top-level message and a separate type from MEvents and from
		/// each event message declared after it.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<Game.Event, Game.Event.Builder> internal__static_game_Event__FieldAccessorTable;
		/// <summary>
		/// JoinEvt begins the run that ends at PopulationChangeEvt. Every name in that run ends in
		/// Evt except Attack.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_JoinEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.JoinEvt, Game.JoinEvt.Builder> internal__static_game_JoinEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_LeaveEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.LeaveEvt, Game.LeaveEvt.Builder> internal__static_game_LeaveEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_RoundStartedEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.RoundStartedEvt, Game.RoundStartedEvt.Builder> internal__static_game_RoundStartedEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_TurnStartedEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.TurnStartedEvt, Game.TurnStartedEvt.Builder> internal__static_game_TurnStartedEvt__FieldAccessorTable;
		/// <summary>
		/// PointOwnerMapChangeEvt follows the same single-pair pattern as the other event messages.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_PointOwnerMapChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.PointOwnerMapChangeEvt, Game.PointOwnerMapChangeEvt.Builder> internal__static_game_PointOwnerMapChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WarpEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WarpEvt, Game.WarpEvt.Builder> internal__static_game_WarpEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ObjVisibleEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ObjVisibleEvt, Game.ObjVisibleEvt.Builder> internal__static_game_ObjVisibleEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ObjAddedEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ObjAddedEvt, Game.ObjAddedEvt.Builder> internal__static_game_ObjAddedEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_MoveEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MoveEvt, Game.MoveEvt.Builder> internal__static_game_MoveEvt__FieldAccessorTable;
		/// <summary>
		/// AttackEvt and AttackPosEvt are two separate event messages, and each has its own pair of
		/// fields.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_AttackEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.AttackEvt, Game.AttackEvt.Builder> internal__static_game_AttackEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_AttackPosEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.AttackPosEvt, Game.AttackPosEvt.Builder> internal__static_game_AttackPosEvt__FieldAccessorTable;
		/// <summary>
		/// Attack is a top-level message placed among the events and has no Evt suffix. It is a
		/// separate type from MAttack, AttackEvt, AttacksChangeEvt and the nested AttackOverride.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_Attack__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.Attack, Game.Attack.Builder> internal__static_game_Attack__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_MovementChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.MovementChangeEvt, Game.MovementChangeEvt.Builder> internal__static_game_MovementChangeEvt__FieldAccessorTable;
		/// <summary>
		/// HPChangeEvt, LevelChangeEvt and ResourceChangeEvt are three distinct message types, each
		/// with its own descriptor and table.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_HPChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.HPChangeEvt, Game.HPChangeEvt.Builder> internal__static_game_HPChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_LevelChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.LevelChangeEvt, Game.LevelChangeEvt.Builder> internal__static_game_LevelChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ResourceChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ResourceChangeEvt, Game.ResourceChangeEvt.Builder> internal__static_game_ResourceChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ActionsChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ActionsChangeEvt, Game.ActionsChangeEvt.Builder> internal__static_game_ActionsChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_WarpStateChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WarpStateChangeEvt, Game.WarpStateChangeEvt.Builder> internal__static_game_WarpStateChangeEvt__FieldAccessorTable;
		/// <summary>
		/// AttacksChangeEvt, with the plural, is a different type from AttackEvt, and its field
		/// names differ only by that letter s.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_AttacksChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.AttacksChangeEvt, Game.AttacksChangeEvt.Builder> internal__static_game_AttacksChangeEvt__FieldAccessorTable;
		/// <summary>
		/// WaitingForRoundEndChangeEvt is a separate type from the client message
		/// MToggleWaitingForRoundEnd.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_WaitingForRoundEndChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.WaitingForRoundEndChangeEvt, Game.WaitingForRoundEndChangeEvt.Builder> internal__static_game_WaitingForRoundEndChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ObjDestroyedEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ObjDestroyedEvt, Game.ObjDestroyedEvt.Builder> internal__static_game_ObjDestroyedEvt__FieldAccessorTable;
		/// <summary>
		/// OwnerChangeEvt is an event message, distinct from the OwnerID identifier message and the
		/// nested OwnedObj types.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_OwnerChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.OwnerChangeEvt, Game.OwnerChangeEvt.Builder> internal__static_game_OwnerChangeEvt__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_game_ObjectivesUpdateEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.ObjectivesUpdateEvt, Game.ObjectivesUpdateEvt.Builder> internal__static_game_ObjectivesUpdateEvt__FieldAccessorTable;
		/// <summary>
		/// GameWonEvt has a single pair of fields, like every other event message in this group.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_GameWonEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.GameWonEvt, Game.GameWonEvt.Builder> internal__static_game_GameWonEvt__FieldAccessorTable;
		/// <summary>
		/// PopulationChangeEvt is the last pair in the Static variables region. It is distinct from
		/// the nested PopulationTower and GivingPopulation types.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_game_PopulationChangeEvt__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Game.PopulationChangeEvt, Game.PopulationChangeEvt.Builder> internal__static_game_PopulationChangeEvt__FieldAccessorTable;
		#endregion
		#region Descriptor
		/// <summary>
		/// Descriptor for the whole schema file rather than for any one message. In
		/// Google.ProtocolBuffers, a FileDescriptor lists the file's top-level message types, and
		/// each MessageDescriptor in turn lists its nested types. Like the other fields, it is null
		/// until assigned.
		/// </summary>
		private static pbd::FileDescriptor descriptor;
		#endregion
	}
}
