/*
 * Defines a protocol buffer message that wraps game events: it carries twenty-four optional
 * sub-event messages, each with a presence flag and a getter that falls back to that sub-event
 * type's default instance. Any combination of sub-events may be present, since nothing here makes
 * them exclusive. Sizing, writing and validation all walk the same flags in field-number order, so
 * a field adds bytes or checks only when its flag is set. Instances come from the nested Builder,
 * which shares a read-only Event until the first edit and then copies it, and the static ParseFrom
 * methods feed bytes or streams through that builder. The static constructor sets up the shared
 * default instance and the name table that WriteTo indexes into.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  public static partial class Game {
    #region Messages
    public sealed partial class Event : pb::GeneratedMessage<Event, Event.Builder> {
      /// <summary>
      /// Private so that instances come only from the static constructor and the nested Builder.
      /// </summary>
      private Event() { }
      
      /// <summary>
      /// Returns the accessor table the base GeneratedMessage uses for reflection-based field
      /// access; it is held on the enclosing Game class, so every Event shares one table.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<Event, Event.Builder> InternalFieldAccessors {
        get { return global::game_general.Networking.Messages.Game.internal__static_game_Event__FieldAccessorTable; }
      }
      
      /// <summary>
      /// Presence flag for field 1; every sub-event below follows the same pattern: a Has property
      /// reporting the flag, then a getter for the value.
      /// </summary>
      public bool HasRoundStarted {
        get { return hasRoundStarted; }
      }
      /// <summary>
      /// Never returns null: when the backing field is unset the getter yields
      /// RoundStartedEvt.DefaultInstance, so callers must check HasRoundStarted to tell an absent
      /// event from an empty one. Each getter below falls back the same way.
      /// </summary>
      public global::game_general.Networking.Messages.Game.RoundStartedEvt RoundStarted {
        get { return roundStarted_ ?? global::game_general.Networking.Messages.Game.RoundStartedEvt.DefaultInstance; }
      }
      
      public bool HasTurnStarted {
        get { return hasTurnStarted; }
      }
      public global::game_general.Networking.Messages.Game.TurnStartedEvt TurnStarted {
        get { return turnStarted_ ?? global::game_general.Networking.Messages.Game.TurnStartedEvt.DefaultInstance; }
      }
      
      public bool HasPointOwnerMapChange {
        get { return hasPointOwnerMapChange; }
      }
      public global::game_general.Networking.Messages.Game.PointOwnerMapChangeEvt PointOwnerMapChange {
        get { return pointOwnerMapChange_ ?? global::game_general.Networking.Messages.Game.PointOwnerMapChangeEvt.DefaultInstance; }
      }
      
      public bool HasWarp {
        get { return hasWarp; }
      }
      public global::game_general.Networking.Messages.Game.WarpEvt Warp {
        get { return warp_ ?? global::game_general.Networking.Messages.Game.WarpEvt.DefaultInstance; }
      }
      
      public bool HasObjVisible {
        get { return hasObjVisible; }
      }
      public global::game_general.Networking.Messages.Game.ObjVisibleEvt ObjVisible {
        get { return objVisible_ ?? global::game_general.Networking.Messages.Game.ObjVisibleEvt.DefaultInstance; }
      }
      
      public bool HasMove {
        get { return hasMove; }
      }
      public global::game_general.Networking.Messages.Game.MoveEvt Move {
        get { return move_ ?? global::game_general.Networking.Messages.Game.MoveEvt.DefaultInstance; }
      }
      
      public bool HasAttack {
        get { return hasAttack; }
      }
      public global::game_general.Networking.Messages.Game.AttackEvt Attack {
        get { return attack_ ?? global::game_general.Networking.Messages.Game.AttackEvt.DefaultInstance; }
      }
      
      public bool HasMovementChange {
        get { return hasMovementChange; }
      }
      public global::game_general.Networking.Messages.Game.MovementChangeEvt MovementChange {
        get { return movementChange_ ?? global::game_general.Networking.Messages.Game.MovementChangeEvt.DefaultInstance; }
      }
      
      public bool HasObjAdded {
        get { return hasObjAdded; }
      }
      public global::game_general.Networking.Messages.Game.ObjAddedEvt ObjAdded {
        get { return objAdded_ ?? global::game_general.Networking.Messages.Game.ObjAddedEvt.DefaultInstance; }
      }
      
      public bool HasResourceChange {
        get { return hasResourceChange; }
      }
      public global::game_general.Networking.Messages.Game.ResourceChangeEvt ResourceChange {
        get { return resourceChange_ ?? global::game_general.Networking.Messages.Game.ResourceChangeEvt.DefaultInstance; }
      }
      
      public bool HasActionsChange {
        get { return hasActionsChange; }
      }
      public global::game_general.Networking.Messages.Game.ActionsChangeEvt ActionsChange {
        get { return actionsChange_ ?? global::game_general.Networking.Messages.Game.ActionsChangeEvt.DefaultInstance; }
      }
      
      public bool HasWarpChange {
        get { return hasWarpChange; }
      }
      public global::game_general.Networking.Messages.Game.WarpStateChangeEvt WarpChange {
        get { return warpChange_ ?? global::game_general.Networking.Messages.Game.WarpStateChangeEvt.DefaultInstance; }
      }
      
      public bool HasAttacksChange {
        get { return hasAttacksChange; }
      }
      public global::game_general.Networking.Messages.Game.AttacksChangeEvt AttacksChange {
        get { return attacksChange_ ?? global::game_general.Networking.Messages.Game.AttacksChangeEvt.DefaultInstance; }
      }
      
      public bool HasWaitingForRoundEndChange {
        get { return hasWaitingForRoundEndChange; }
      }
      public global::game_general.Networking.Messages.Game.WaitingForRoundEndChangeEvt WaitingForRoundEndChange {
        get { return waitingForRoundEndChange_ ?? global::game_general.Networking.Messages.Game.WaitingForRoundEndChangeEvt.DefaultInstance; }
      }
      
      public bool HasObjDestroyed {
        get { return hasObjDestroyed; }
      }
      public global::game_general.Networking.Messages.Game.ObjDestroyedEvt ObjDestroyed {
        get { return objDestroyed_ ?? global::game_general.Networking.Messages.Game.ObjDestroyedEvt.DefaultInstance; }
      }
      
      public bool HasHpChange {
        get { return hasHpChange; }
      }
      public global::game_general.Networking.Messages.Game.HPChangeEvt HpChange {
        get { return hpChange_ ?? global::game_general.Networking.Messages.Game.HPChangeEvt.DefaultInstance; }
      }
      
      public bool HasLevelChange {
        get { return hasLevelChange; }
      }
      public global::game_general.Networking.Messages.Game.LevelChangeEvt LevelChange {
        get { return levelChange_ ?? global::game_general.Networking.Messages.Game.LevelChangeEvt.DefaultInstance; }
      }
      
      public bool HasOwnerChange {
        get { return hasOwnerChange; }
      }
      public global::game_general.Networking.Messages.Game.OwnerChangeEvt OwnerChange {
        get { return ownerChange_ ?? global::game_general.Networking.Messages.Game.OwnerChangeEvt.DefaultInstance; }
      }
      
      public bool HasObjectivesUpdate {
        get { return hasObjectivesUpdate; }
      }
      public global::game_general.Networking.Messages.Game.ObjectivesUpdateEvt ObjectivesUpdate {
        get { return objectivesUpdate_ ?? global::game_general.Networking.Messages.Game.ObjectivesUpdateEvt.DefaultInstance; }
      }
      
      public bool HasPopulationChange {
        get { return hasPopulationChange; }
      }
      public global::game_general.Networking.Messages.Game.PopulationChangeEvt PopulationChange {
        get { return populationChange_ ?? global::game_general.Networking.Messages.Game.PopulationChangeEvt.DefaultInstance; }
      }
      
      public bool HasAttackPos {
        get { return hasAttackPos; }
      }
      public global::game_general.Networking.Messages.Game.AttackPosEvt AttackPos {
        get { return attackPos_ ?? global::game_general.Networking.Messages.Game.AttackPosEvt.DefaultInstance; }
      }
      
      public bool HasJoin {
        get { return hasJoin; }
      }
      public global::game_general.Networking.Messages.Game.JoinEvt Join {
        get { return join_ ?? global::game_general.Networking.Messages.Game.JoinEvt.DefaultInstance; }
      }
      
      public bool HasLeave {
        get { return hasLeave; }
      }
      public global::game_general.Networking.Messages.Game.LeaveEvt Leave {
        get { return leave_ ?? global::game_general.Networking.Messages.Game.LeaveEvt.DefaultInstance; }
      }
      
      public bool HasGameWon {
        get { return hasGameWon; }
      }
      public global::game_general.Networking.Messages.Game.GameWonEvt GameWon {
        get { return gameWon_ ?? global::game_general.Networking.Messages.Game.GameWonEvt.DefaultInstance; }
      }
      
      /// <summary>
      /// Valid when every present sub-event is itself initialized; absent sub-events are skipped,
      /// so an Event with no flags set is valid. The check stops at the first failing sub-event.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (hasRoundStarted) {
            if (!RoundStarted.IsInitialized) return false;
          }
          if (hasTurnStarted) {
            if (!TurnStarted.IsInitialized) return false;
          }
          if (hasPointOwnerMapChange) {
            if (!PointOwnerMapChange.IsInitialized) return false;
          }
          if (hasWarp) {
            if (!Warp.IsInitialized) return false;
          }
          if (hasObjVisible) {
            if (!ObjVisible.IsInitialized) return false;
          }
          if (hasMove) {
            if (!Move.IsInitialized) return false;
          }
          if (hasAttack) {
            if (!Attack.IsInitialized) return false;
          }
          if (hasMovementChange) {
            if (!MovementChange.IsInitialized) return false;
          }
          if (hasObjAdded) {
            if (!ObjAdded.IsInitialized) return false;
          }
          if (hasResourceChange) {
            if (!ResourceChange.IsInitialized) return false;
          }
          if (hasActionsChange) {
            if (!ActionsChange.IsInitialized) return false;
          }
          if (hasWarpChange) {
            if (!WarpChange.IsInitialized) return false;
          }
          if (hasAttacksChange) {
            if (!AttacksChange.IsInitialized) return false;
          }
          if (hasWaitingForRoundEndChange) {
            if (!WaitingForRoundEndChange.IsInitialized) return false;
          }
          if (hasObjDestroyed) {
            if (!ObjDestroyed.IsInitialized) return false;
          }
          if (hasHpChange) {
            if (!HpChange.IsInitialized) return false;
          }
          if (hasLevelChange) {
            if (!LevelChange.IsInitialized) return false;
          }
          if (hasOwnerChange) {
            if (!OwnerChange.IsInitialized) return false;
          }
          if (hasObjectivesUpdate) {
            if (!ObjectivesUpdate.IsInitialized) return false;
          }
          if (hasPopulationChange) {
            if (!PopulationChange.IsInitialized) return false;
          }
          if (hasAttackPos) {
            if (!AttackPos.IsInitialized) return false;
          }
          if (hasJoin) {
            if (!Join.IsInitialized) return false;
          }
          if (hasLeave) {
            if (!Leave.IsInitialized) return false;
          }
          if (hasGameWon) {
            if (!GameWon.IsInitialized) return false;
          }
          return true;
        }
      }
      
      /// <summary>
      /// Writes each present sub-event as a length-delimited field in ascending field-number order,
      /// followed by any unknown fields kept from parsing.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize here walks every present sub-event and computes and caches its
        // size before anything is written, so each nested length prefix is already known when
        // WriteMessage writes it.
        int size = SerializedSize;
        // The name table is sorted alphabetically, so its indices do not match field numbers:
        // field 1, round_started, is at index 19, and field 7, attack, is at index 1.
        string[] field_names = _eventFieldNames;
        // A field with its flag unset writes nothing at all, not even an empty message, so a
        // default-valued getter result is never sent on its own.
        if (hasRoundStarted) {
          output.WriteMessage(1, field_names[19], RoundStarted);
        }
        if (hasTurnStarted) {
          output.WriteMessage(2, field_names[20], TurnStarted);
        }
        if (hasPointOwnerMapChange) {
          output.WriteMessage(3, field_names[16], PointOwnerMapChange);
        }
        if (hasWarp) {
          output.WriteMessage(4, field_names[22], Warp);
        }
        if (hasObjVisible) {
          output.WriteMessage(5, field_names[13], ObjVisible);
        }
        if (hasMove) {
          output.WriteMessage(6, field_names[9], Move);
        }
        if (hasAttack) {
          output.WriteMessage(7, field_names[1], Attack);
        }
        if (hasMovementChange) {
          output.WriteMessage(8, field_names[10], MovementChange);
        }
        if (hasObjAdded) {
          output.WriteMessage(9, field_names[11], ObjAdded);
        }
        if (hasResourceChange) {
          output.WriteMessage(10, field_names[18], ResourceChange);
        }
        if (hasActionsChange) {
          output.WriteMessage(11, field_names[0], ActionsChange);
        }
        if (hasWarpChange) {
          output.WriteMessage(12, field_names[23], WarpChange);
        }
        if (hasAttacksChange) {
          output.WriteMessage(13, field_names[3], AttacksChange);
        }
        if (hasWaitingForRoundEndChange) {
          output.WriteMessage(14, field_names[21], WaitingForRoundEndChange);
        }
        if (hasObjDestroyed) {
          output.WriteMessage(15, field_names[12], ObjDestroyed);
        }
        if (hasHpChange) {
          output.WriteMessage(16, field_names[5], HpChange);
        }
        if (hasLevelChange) {
          output.WriteMessage(17, field_names[8], LevelChange);
        }
        if (hasOwnerChange) {
          output.WriteMessage(18, field_names[15], OwnerChange);
        }
        if (hasObjectivesUpdate) {
          output.WriteMessage(19, field_names[14], ObjectivesUpdate);
        }
        if (hasPopulationChange) {
          output.WriteMessage(20, field_names[17], PopulationChange);
        }
        if (hasAttackPos) {
          output.WriteMessage(21, field_names[2], AttackPos);
        }
        if (hasJoin) {
          output.WriteMessage(1000, field_names[6], Join);
        }
        if (hasLeave) {
          output.WriteMessage(1001, field_names[7], Leave);
        }
        if (hasGameWon) {
          output.WriteMessage(1002, field_names[4], GameWon);
        }
        // Unknown fields go last so that fields not declared here survive a parse-and-write round
        // trip.
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// Returns the encoded byte count, computed once and then cached; -1 in
      /// memoizedSerializedSize means it has not been computed yet.
      /// </summary>
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          // Reusing the cache is sound because a built Event is not changed afterwards: the
          // Builder copies before any edit to a read-only result.
          if (size != -1) return size;
          
          size = 0;
          if (hasRoundStarted) {
            // ComputeMessageSize counts the tag, the length prefix and the nested body; for
            // example, a present RoundStarted with a 5-byte body adds 1 tag byte, 1 length byte
            // and 5, so 7.
            size += pb::CodedOutputStream.ComputeMessageSize(1, RoundStarted);
          }
          if (hasTurnStarted) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, TurnStarted);
          }
          if (hasPointOwnerMapChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, PointOwnerMapChange);
          }
          if (hasWarp) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, Warp);
          }
          if (hasObjVisible) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, ObjVisible);
          }
          if (hasMove) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, Move);
          }
          if (hasAttack) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, Attack);
          }
          if (hasMovementChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(8, MovementChange);
          }
          if (hasObjAdded) {
            size += pb::CodedOutputStream.ComputeMessageSize(9, ObjAdded);
          }
          if (hasResourceChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(10, ResourceChange);
          }
          if (hasActionsChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(11, ActionsChange);
          }
          if (hasWarpChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(12, WarpChange);
          }
          if (hasAttacksChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(13, AttacksChange);
          }
          if (hasWaitingForRoundEndChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(14, WaitingForRoundEndChange);
          }
          if (hasObjDestroyed) {
            size += pb::CodedOutputStream.ComputeMessageSize(15, ObjDestroyed);
          }
          if (hasHpChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(16, HpChange);
          }
          if (hasLevelChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(17, LevelChange);
          }
          if (hasOwnerChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(18, OwnerChange);
          }
          if (hasObjectivesUpdate) {
            size += pb::CodedOutputStream.ComputeMessageSize(19, ObjectivesUpdate);
          }
          if (hasPopulationChange) {
            size += pb::CodedOutputStream.ComputeMessageSize(20, PopulationChange);
          }
          if (hasAttackPos) {
            size += pb::CodedOutputStream.ComputeMessageSize(21, AttackPos);
          }
          if (hasJoin) {
            // Field 1000 has tag 8002, which takes two varint bytes, so the same 5-byte body here
            // would add 8.
            size += pb::CodedOutputStream.ComputeMessageSize(1000, Join);
          }
          if (hasLeave) {
            size += pb::CodedOutputStream.ComputeMessageSize(1001, Leave);
          }
          if (hasGameWon) {
            size += pb::CodedOutputStream.ComputeMessageSize(1002, GameWon);
          }
          // Unknown fields are included so that the cached size matches exactly what WriteTo
          // emits.
          size += UnknownFields.SerializedSize;
          // The value is stored only after the full sum, so a partly computed size is never
          // cached.
          memoizedSerializedSize = size;
          return size;
        }
      }
      
      /// <summary>
      /// Every ParseFrom overload follows one path: a fresh Builder merges the input, then
      /// BuildParsed returns the message and throws if the merged result is not initialized.
      /// </summary>
      public static Event ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      /// <summary>
      /// The registry is passed into the merge so that extension fields can be recognized; without
      /// it they are kept as unknown fields.
      /// </summary>
      public static Event ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static Event ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static Event ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static Event ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static Event ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Reads a varint length prefix and then exactly that many bytes, so several length-prefixed
      /// Events written back to back can be read one at a time from the same stream.
      /// </summary>
      public static Event ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static Event ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Takes an already positioned coded stream, for reading an Event as part of a larger decode.
      /// </summary>
      public static Event ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static Event ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Returns the same instance; read-only state is tracked by the Builder's resultIsReadOnly
      /// flag, not by the Event itself.
      /// </summary>
      private Event MakeReadOnly() {
        return this;
      }
      
      /// <summary>
      /// CreateBuilder and CreateBuilderForType start from the default instance, while ToBuilder
      /// and CreateBuilder(prototype) start from an existing Event and do not copy it until the
      /// first edit.
      /// </summary>
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(Event prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Builder : pb::GeneratedBuilder<Event, Builder> {
        /// <summary>
        /// The message under construction; while resultIsReadOnly is true it may be the shared
        /// default instance or an Event that callers already hold.
        /// </summary>
        private Event result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts by sharing the default instance, so creating a builder allocates no Event until
        /// something is set.
        /// </summary>
        public Builder() {
          result = global::game_general.Networking.Messages.Game.Event.DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares the prototype the same way; the prototype itself is never modified, because
        /// PrepareBuilder copies it before the first edit.
        /// </summary>
        internal Builder(Event cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// True whenever result may be visible outside this builder (the default instance, a
        /// prototype, or a message already returned by BuildPartial); any edit must then copy
        /// first.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// Copy on write: on the first edit after sharing, a fresh Event is allocated, the
        /// original's fields are merged into it, and the flag is cleared so later edits go straight
        /// to the copy. Without this step, setting a field would alter the shared default instance
        /// or a message already handed out.
        /// </summary>
        private Event PrepareBuilder() {
          if (resultIsReadOnly) {
            Event original = result;
            result = new global::game_general.Networking.Messages.Game.Event();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        /// <summary>
        /// Delegates to the message's own check, so the answer reflects the sub-events set so far.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// Access through this property passes through PrepareBuilder, so whoever edits the message
        /// gets a private copy first.
        /// </summary>
        protected override Event MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Resets by pointing back at the shared default instance instead of clearing fields in
        /// place, so no message built earlier is affected.
        /// </summary>
        public override Builder Clear() {
          result = global::game_general.Networking.Messages.Game.Event.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by both builders, since either one copies before
        /// editing; a writable result is copied through MergeFrom so that the two builders never
        /// edit the same instance.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::game_general.Networking.Messages.Game.Event.Descriptor; }
        }
        
        public override global::game_general.Networking.Messages.Game.Event DefaultInstanceForType {
          get { return global::game_general.Networking.Messages.Game.Event.DefaultInstance; }
        }
        
        /// <summary>
        /// Returns without checking IsInitialized. Setting resultIsReadOnly first means the next
        /// edit on this builder makes a copy, so the returned Event stays unchanged; calling it
        /// twice with no edit in between returns the same instance.
        /// </summary>
        public override global::game_general.Networking.Messages.Game.Event BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Another Event goes to the typed MergeFrom overload; any other message type falls back to
        /// the base class's generic merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is Event) {
            return MergeFrom((Event) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
      }
      /// <summary>
      /// Runs once, before Event is first used.
      /// </summary>
      static Event() {
        // The shared default instance that empty getters and new builders point to; it has no
        // flags set.
        defaultInstance = new Event().MakeReadOnly();
        // Field names in alphabetical order; WriteTo picks from this table by index and passes
        // each name alongside the field number.
        _eventFieldNames = new string[] { "actions_change", "attack", "attack_pos", "attacks_change", "game_won", "hp_change", "join", "leave", "level_change", "move", "movement_change", "obj_added", "obj_destroyed", "obj_visible", "objectives_update", "owner_change", "point_owner_map_change", "population_change", "resource_change", "round_started", "turn_started", "waiting_for_round_end_change", "warp", "warp_change" };
        // Wire tags in the same order as the names, each being the field number shifted left three
        // bits plus wire type 2 for length-delimited: round_started, field 1, gives 1×8+2 = 10,
        // and join, field 1000, gives 8002. Tags above 127 take two varint bytes, so fields 16 and
        // up, such as hp_change at 130, cost one more tag byte than fields 1 to 15.
        _eventFieldTags = new uint[] { 90, 58, 170, 106, 8018, 130, 8002, 8010, 138, 50, 66, 74, 122, 42, 154, 146, 26, 162, 82, 10, 18, 114, 34, 98 };
        // Reading Game.Descriptor makes the enclosing class's descriptor setup run before Event is
        // used; the result of the comparison is discarded.
        object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
      }
    }
    #endregion
    
  }
}
#endregion Designer generated code
