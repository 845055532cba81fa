/*
 * Builds a Game.Event by filling its optional sub-event fields, such as a move, an attack, a
 * hit-point change or an owner change, on the message held in result. Each field has a presence
 * flag and a value in result, and the mutators here write the two together, so the flag and the
 * value change as one. Each group has a Has query, a property, Set for a finished message or for a
 * builder, Merge to combine with what is there, and Clear. Every mutator checks for null, calls
 * PrepareBuilder, then writes, and returns this so calls can be chained.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  #region Messages
  public static partial class Game {
    
    #region Messages
    public sealed partial class Event : pb::GeneratedMessage<Event, Event.Builder> {
      public sealed partial class Builder : pb::GeneratedBuilder<Event, Builder> {

        /// <summary>
        /// Replaces any current move wholesale and stores value itself. Call MergeMove to keep
        /// fields already present.
        /// </summary>
        public Builder SetMove(Game.MoveEvt value) {
          // Null is rejected before PrepareBuilder runs, so a null argument changes nothing.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          // Every mutator in this builder calls PrepareBuilder after its null check and before its
          // first write to result. A new field group should keep that same order.
          PrepareBuilder();
          // Set ignores whatever was there before and makes no presence test, unlike MergeMove.
          result.hasMove = true;
          result.move_ = value;
          return this;
        }
        /// <summary>
        /// Takes the message that builderForValue.Build returns at this call, then follows the same
        /// steps as the MoveEvt overload.
        /// </summary>
        public Builder SetMove(Game.MoveEvt.Builder builderForValue) {
          // Checked before PrepareBuilder and Build run, so a null builder fails with nothing in
          // result changed.
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasMove = true;
          // Build checks required fields and throws on an incomplete builder. The merge methods
          // use BuildPartial, which does not check them.
          result.move_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: the current move sets fields x=1 and y=2, and value sets only y=5. The stored
        /// move ends with x=1 and y=5. With no move set, the stored move is value itself.
        /// </summary>
        public Builder MergeMove(Game.MoveEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // An unset field, or one still holding DefaultInstance, has nothing worth keeping, so
          // value is stored as is rather than merged.
          if (result.hasMove &&
              result.move_ != Game.MoveEvt.DefaultInstance) {
            // Seeds a builder with the current move and merges value into it. Fields set in value
            // overwrite, fields set only in the current move are kept, and repeated fields are
            // appended. BuildPartial skips the required-field check, so the merged move may still
            // lack required fields.
            result.move_ = Game.MoveEvt.CreateBuilder(result.move_).MergeFrom(value).BuildPartial();
          } else {
            // This branch stores the caller's instance as SetMove does. No builder is created and
            // nothing is copied.
            result.move_ = value;
          }
          // Set after both branches, so merging into an absent field also marks it present.
          result.hasMove = true;
          return this;
        }
        /// <summary>
        /// Clearing takes no argument, so there is no null check, but PrepareBuilder still runs
        /// before the writes.
        /// </summary>
        public Builder ClearMove() {
          PrepareBuilder();
          result.hasMove = false;
          // Flag and reference are both reset, so a later MergeMove takes the store-as-is branch.
          result.move_ = null;
          return this;
        }

        /// <summary>
        /// Reading the flag never calls PrepareBuilder, so checking for an attack leaves the
        /// builder unchanged.
        /// </summary>
        public bool HasAttack {
          // Reads the presence flag kept in result, which Set, Merge and Clear update together
          // with the field.
          get { return result.hasAttack; }
        }
        /// <summary>
        /// Reads through result.Attack, the message's own property, rather than the attack_ field
        /// that the mutators below write.
        /// </summary>
        public Game.AttackEvt Attack {
          get { return result.Attack; }
          // Assigning through the property calls SetAttack, so null throws here as well.
          set { SetAttack(value); }
        }
        /// <summary>
        /// Example: SetAttack(a) followed by SetAttack(b) leaves only b. Using MergeAttack(b) for
        /// the second call would instead keep the fields of a that b does not set.
        /// </summary>
        public Builder SetAttack(Game.AttackEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAttack = true;
          result.attack_ = value;
          return this;
        }
        /// <summary>
        /// Stores what Build returns, so the builder's required fields must be filled before the
        /// call.
        /// </summary>
        public Builder SetAttack(Game.AttackEvt.Builder builderForValue) {
          // A null builder is rejected before PrepareBuilder and Build, so result stays as it was.
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAttack = true;
          result.attack_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same rule as MergeMove. Fields set in value overwrite those already set, the rest of the
        /// current attack stays, and an unset or default field just takes value.
        /// </summary>
        public Builder MergeAttack(Game.AttackEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The merge branch needs both a set flag and a field that is not DefaultInstance. If
          // either test fails, value is stored as given.
          if (result.hasAttack &&
              result.attack_ != Game.AttackEvt.DefaultInstance) {
            // The merged attack is a new message from a fresh builder seeded with the current
            // attack, and it replaces attack_.
            result.attack_ = Game.AttackEvt.CreateBuilder(result.attack_).MergeFrom(value).BuildPartial();
          } else {
            result.attack_ = value;
          }
          // Because the flag is set after the branch, a merge into a cleared attack ends with
          // HasAttack true and Attack equal to value.
          result.hasAttack = true;
          return this;
        }
        /// <summary>
        /// After clearing, HasAttack is false until the next Set or Merge.
        /// </summary>
        public Builder ClearAttack() {
          PrepareBuilder();
          // Both writes run with no check, so clearing an attack that was never set leaves the
          // same state as before.
          result.hasAttack = false;
          result.attack_ = null;
          return this;
        }

        /// <summary>
        /// True after SetMovementChange or MergeMovementChange, and false after
        /// ClearMovementChange.
        /// </summary>
        public bool HasMovementChange {
          get { return result.hasMovementChange; }
        }
        public Game.MovementChangeEvt MovementChange {
          get { return result.MovementChange; }
          // Assignment goes to the MovementChangeEvt overload of SetMovementChange, so it replaces
          // rather than merges.
          set { SetMovementChange(value); }
        }
        /// <summary>
        /// Stores value with no presence test, so any earlier movement change, whether it was set
        /// or merged, is dropped completely.
        /// </summary>
        public Builder SetMovementChange(Game.MovementChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasMovementChange = true;
          result.movementChange_ = value;
          return this;
        }
        /// <summary>
        /// Only the message built from builderForValue is kept. The builder itself is not stored in
        /// result.
        /// </summary>
        public Builder SetMovementChange(Game.MovementChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasMovementChange = true;
          result.movementChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// A current DefaultInstance counts as empty and is replaced, not merged.
        /// </summary>
        public Builder MergeMovementChange(Game.MovementChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: SetMovementChange(m) with two fields set in m, followed by
          // MergeMovementChange(v) with one other field set in v, leaves all three fields set.
          if (result.hasMovementChange &&
              result.movementChange_ != Game.MovementChangeEvt.DefaultInstance) {
            result.movementChange_ = Game.MovementChangeEvt.CreateBuilder(result.movementChange_).MergeFrom(value).BuildPartial();
          } else {
            result.movementChange_ = value;
          }
          result.hasMovementChange = true;
          return this;
        }
        /// <summary>
        /// Returns this like the other mutators, so a clear can sit in the middle of a chain such
        /// as ClearMovementChange().SetAttack(a).
        /// </summary>
        public Builder ClearMovementChange() {
          PrepareBuilder();
          result.hasMovementChange = false;
          result.movementChange_ = null;
          return this;
        }

        public bool HasObjAdded {
          get { return result.hasObjAdded; }
        }
        /// <summary>
        /// Reading goes to result.ObjAdded. Writing goes through SetObjAdded, with its null check
        /// and PrepareBuilder.
        /// </summary>
        public Game.ObjAddedEvt ObjAdded {
          get { return result.ObjAdded; }
          set { SetObjAdded(value); }
        }
        /// <summary>
        /// Keeps the given ObjAddedEvt instance as the field. A later MergeObjAdded builds a new
        /// message from it and assigns that in its place.
        /// </summary>
        public Builder SetObjAdded(Game.ObjAddedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasObjAdded = true;
          result.objAdded_ = value;
          return this;
        }
        /// <summary>
        /// Any previous object-added event is dropped, and the new one comes from
        /// builderForValue.Build.
        /// </summary>
        public Builder SetObjAdded(Game.ObjAddedEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasObjAdded = true;
          result.objAdded_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The merged object-added event comes from BuildPartial and is not checked for required
        /// fields.
        /// </summary>
        public Builder MergeObjAdded(Game.ObjAddedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: SetObjAdded(a) then MergeObjAdded(b) takes this branch and combines a and b.
          // ClearObjAdded then MergeObjAdded(b) skips the branch and stores b.
          if (result.hasObjAdded &&
              result.objAdded_ != Game.ObjAddedEvt.DefaultInstance) {
            result.objAdded_ = Game.ObjAddedEvt.CreateBuilder(result.objAdded_).MergeFrom(value).BuildPartial();
          } else {
            result.objAdded_ = value;
          }
          result.hasObjAdded = true;
          return this;
        }
        /// <summary>
        /// Only the object-added flag and reference change. The other event fields of result are
        /// left as they are.
        /// </summary>
        public Builder ClearObjAdded() {
          PrepareBuilder();
          result.hasObjAdded = false;
          result.objAdded_ = null;
          return this;
        }

        public bool HasResourceChange {
          get { return result.hasResourceChange; }
        }
        public Game.ResourceChangeEvt ResourceChange {
          get { return result.ResourceChange; }
          set { SetResourceChange(value); }
        }
        /// <summary>
        /// Assigns by reference. The builder does not copy value before storing it.
        /// </summary>
        public Builder SetResourceChange(Game.ResourceChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasResourceChange = true;
          result.resourceChange_ = value;
          return this;
        }
        /// <summary>
        /// Unlike the merge methods, this path calls Build, so a resource-change builder missing
        /// required fields throws here.
        /// </summary>
        public Builder SetResourceChange(Game.ResourceChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasResourceChange = true;
          result.resourceChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Value wins on every field it sets, while untouched fields of the current resource change
        /// remain.
        /// </summary>
        public Builder MergeResourceChange(Game.ResourceChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: the current resource change sets r=3, and value sets r=8 and s=1. The merged
          // result has r=8 and s=1, because value wins where both set a field.
          if (result.hasResourceChange &&
              result.resourceChange_ != Game.ResourceChangeEvt.DefaultInstance) {
            result.resourceChange_ = Game.ResourceChangeEvt.CreateBuilder(result.resourceChange_).MergeFrom(value).BuildPartial();
          } else {
            result.resourceChange_ = value;
          }
          result.hasResourceChange = true;
          return this;
        }
        /// <summary>
        /// Clearing and then setting gives the same state as setting alone, because Set never reads
        /// the old state.
        /// </summary>
        public Builder ClearResourceChange() {
          PrepareBuilder();
          result.hasResourceChange = false;
          result.resourceChange_ = null;
          return this;
        }

        public bool HasActionsChange {
          get { return result.hasActionsChange; }
        }
        public Game.ActionsChangeEvt ActionsChange {
          get { return result.ActionsChange; }
          set { SetActionsChange(value); }
        }
        /// <summary>
        /// Replaces unconditionally. MergeActionsChange, by contrast, first checks for a current
        /// actions change that is not the default.
        /// </summary>
        public Builder SetActionsChange(Game.ActionsChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasActionsChange = true;
          result.actionsChange_ = value;
          return this;
        }
        /// <summary>
        /// Callers holding a builder need not call Build themselves. The message Build returns is
        /// what gets stored.
        /// </summary>
        public Builder SetActionsChange(Game.ActionsChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasActionsChange = true;
          result.actionsChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges actions changes field by field. With nothing set, value becomes the field
        /// directly.
        /// </summary>
        public Builder MergeActionsChange(Game.ActionsChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: if SetActionsChange stored DefaultInstance, this test fails and value is
          // stored as is, so no merge work is done.
          if (result.hasActionsChange &&
              result.actionsChange_ != Game.ActionsChangeEvt.DefaultInstance) {
            result.actionsChange_ = Game.ActionsChangeEvt.CreateBuilder(result.actionsChange_).MergeFrom(value).BuildPartial();
          } else {
            result.actionsChange_ = value;
          }
          result.hasActionsChange = true;
          return this;
        }
        /// <summary>
        /// Calling this twice in a row leaves the same state as calling it once.
        /// </summary>
        public Builder ClearActionsChange() {
          PrepareBuilder();
          result.hasActionsChange = false;
          result.actionsChange_ = null;
          return this;
        }

        public bool HasWarpChange {
          get { return result.hasWarpChange; }
        }
        /// <summary>
        /// WarpChange is typed WarpStateChangeEvt, so its builder overload takes a
        /// WarpStateChangeEvt.Builder.
        /// </summary>
        public Game.WarpStateChangeEvt WarpChange {
          get { return result.WarpChange; }
          set { SetWarpChange(value); }
        }
        /// <summary>
        /// Stores the caller's WarpStateChangeEvt with no copy and no merge.
        /// </summary>
        public Builder SetWarpChange(Game.WarpStateChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWarpChange = true;
          result.warpChange_ = value;
          return this;
        }
        public Builder SetWarpChange(Game.WarpStateChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWarpChange = true;
          result.warpChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// An earlier Set followed by this call combines both events. Calling SetWarpChange twice
        /// keeps only the second.
        /// </summary>
        public Builder MergeWarpChange(Game.WarpStateChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasWarpChange &&
              result.warpChange_ != Game.WarpStateChangeEvt.DefaultInstance) {
            // The message from BuildPartial replaces warpChange_, and the builder no longer holds
            // the previous reference.
            result.warpChange_ = Game.WarpStateChangeEvt.CreateBuilder(result.warpChange_).MergeFrom(value).BuildPartial();
          } else {
            result.warpChange_ = value;
          }
          result.hasWarpChange = true;
          return this;
        }
        /// <summary>
        /// Drops the warp change entirely, and the other event fields in result are left as they
        /// are.
        /// </summary>
        public Builder ClearWarpChange() {
          PrepareBuilder();
          result.hasWarpChange = false;
          result.warpChange_ = null;
          return this;
        }

        public bool HasAttacksChange {
          get { return result.hasAttacksChange; }
        }
        public Game.AttacksChangeEvt AttacksChange {
          get { return result.AttacksChange; }
          set { SetAttacksChange(value); }
        }
        /// <summary>
        /// Replaces the attacks change, so the repeated entries of the old one are not carried
        /// over. MergeAttacksChange keeps them.
        /// </summary>
        public Builder SetAttacksChange(Game.AttacksChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAttacksChange = true;
          result.attacksChange_ = value;
          return this;
        }
        /// <summary>
        /// Build is called on builderForValue, not on this builder, so only the attacks-change
        /// builder's required fields are checked here.
        /// </summary>
        public Builder SetAttacksChange(Game.AttacksChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAttacksChange = true;
          result.attacksChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Attacks changes merge on top of what is set, and repeated fields end up with the entries
        /// of both.
        /// </summary>
        public Builder MergeAttacksChange(Game.AttacksChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: the current attacks change lists entries [p, q] and value lists [r]. The
          // merge branch leaves [p, q, r], while a cleared field would leave [r].
          if (result.hasAttacksChange &&
              result.attacksChange_ != Game.AttacksChangeEvt.DefaultInstance) {
            result.attacksChange_ = Game.AttacksChangeEvt.CreateBuilder(result.attacksChange_).MergeFrom(value).BuildPartial();
          } else {
            result.attacksChange_ = value;
          }
          result.hasAttacksChange = true;
          return this;
        }
        /// <summary>
        /// Resets the attacks change so the next merge starts from value alone instead of appending
        /// to earlier entries.
        /// </summary>
        public Builder ClearAttacksChange() {
          PrepareBuilder();
          result.hasAttacksChange = false;
          result.attacksChange_ = null;
          return this;
        }

        public bool HasWaitingForRoundEndChange {
          get { return result.hasWaitingForRoundEndChange; }
        }
        public Game.WaitingForRoundEndChangeEvt WaitingForRoundEndChange {
          get { return result.WaitingForRoundEndChange; }
          set { SetWaitingForRoundEndChange(value); }
        }
        /// <summary>
        /// Stores the waiting-for-round-end change as given. Any earlier one is discarded without
        /// being read.
        /// </summary>
        public Builder SetWaitingForRoundEndChange(Game.WaitingForRoundEndChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWaitingForRoundEndChange = true;
          result.waitingForRoundEndChange_ = value;
          return this;
        }
        /// <summary>
        /// Stores the result of the builder's Build, after which HasWaitingForRoundEndChange is
        /// true.
        /// </summary>
        public Builder SetWaitingForRoundEndChange(Game.WaitingForRoundEndChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWaitingForRoundEndChange = true;
          result.waitingForRoundEndChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Uses the same present-and-not-default test as the other merges before combining.
        /// </summary>
        public Builder MergeWaitingForRoundEndChange(Game.WaitingForRoundEndChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: if this field holds DefaultInstance, the merge stores value instead of
          // merging into the default message.
          if (result.hasWaitingForRoundEndChange &&
              result.waitingForRoundEndChange_ != Game.WaitingForRoundEndChangeEvt.DefaultInstance) {
            result.waitingForRoundEndChange_ = Game.WaitingForRoundEndChangeEvt.CreateBuilder(result.waitingForRoundEndChange_).MergeFrom(value).BuildPartial();
          } else {
            result.waitingForRoundEndChange_ = value;
          }
          result.hasWaitingForRoundEndChange = true;
          return this;
        }
        /// <summary>
        /// Leaves the flag false and the field null, which is the state
        /// MergeWaitingForRoundEndChange treats as empty.
        /// </summary>
        public Builder ClearWaitingForRoundEndChange() {
          PrepareBuilder();
          result.hasWaitingForRoundEndChange = false;
          result.waitingForRoundEndChange_ = null;
          return this;
        }

        public bool HasObjDestroyed {
          get { return result.hasObjDestroyed; }
        }
        public Game.ObjDestroyedEvt ObjDestroyed {
          get { return result.ObjDestroyed; }
          set { SetObjDestroyed(value); }
        }
        public Builder SetObjDestroyed(Game.ObjDestroyedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasObjDestroyed = true;
          result.objDestroyed_ = value;
          return this;
        }
        /// <summary>
        /// Takes the event from builderForValue.Build, which checks required fields. The merge path
        /// below uses BuildPartial instead.
        /// </summary>
        public Builder SetObjDestroyed(Game.ObjDestroyedEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasObjDestroyed = true;
          result.objDestroyed_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Repeated merges of destroyed-object events accumulate. Clear first to start from value
        /// alone.
        /// </summary>
        public Builder MergeObjDestroyed(Game.ObjDestroyedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: merging d1, d2 and d3 in turn first gives d1 merged with d2, then that result
          // merged with d3. Each step produces a new message.
          if (result.hasObjDestroyed &&
              result.objDestroyed_ != Game.ObjDestroyedEvt.DefaultInstance) {
            result.objDestroyed_ = Game.ObjDestroyedEvt.CreateBuilder(result.objDestroyed_).MergeFrom(value).BuildPartial();
          } else {
            result.objDestroyed_ = value;
          }
          result.hasObjDestroyed = true;
          return this;
        }
        public Builder ClearObjDestroyed() {
          PrepareBuilder();
          result.hasObjDestroyed = false;
          result.objDestroyed_ = null;
          return this;
        }

        public bool HasHpChange {
          get { return result.hasHpChange; }
        }
        public Game.HPChangeEvt HpChange {
          get { return result.HpChange; }
          set { SetHpChange(value); }
        }
        /// <summary>
        /// The hit-point change is kept as passed in, and MergeHpChange later uses it as the base
        /// for combining.
        /// </summary>
        public Builder SetHpChange(Game.HPChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasHpChange = true;
          result.hpChange_ = value;
          return this;
        }
        public Builder SetHpChange(Game.HPChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasHpChange = true;
          result.hpChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Hit-point changes merge rather than replace. A scalar that is 10 in the current event
        /// and 7 in value ends as 7, not 17.
        /// </summary>
        public Builder MergeHpChange(Game.HPChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // If no hit-point change was ever set, the flag is false and the incoming 7 is simply
          // stored as value.
          if (result.hasHpChange &&
              result.hpChange_ != Game.HPChangeEvt.DefaultInstance) {
            result.hpChange_ = Game.HPChangeEvt.CreateBuilder(result.hpChange_).MergeFrom(value).BuildPartial();
          } else {
            result.hpChange_ = value;
          }
          result.hasHpChange = true;
          return this;
        }
        /// <summary>
        /// Clearing before MergeHpChange makes the merge store value on its own rather than combine
        /// it with the previous hit-point change.
        /// </summary>
        public Builder ClearHpChange() {
          PrepareBuilder();
          result.hasHpChange = false;
          result.hpChange_ = null;
          return this;
        }

        public bool HasLevelChange {
          get { return result.hasLevelChange; }
        }
        public Game.LevelChangeEvt LevelChange {
          get { return result.LevelChange; }
          set { SetLevelChange(value); }
        }
        /// <summary>
        /// Only the null check runs before storing. This overload runs no required-field check of
        /// its own on the level change.
        /// </summary>
        public Builder SetLevelChange(Game.LevelChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasLevelChange = true;
          result.levelChange_ = value;
          return this;
        }
        /// <summary>
        /// Build on the level-change builder throws when required fields are missing, so this
        /// overload can fail where the merge cannot.
        /// </summary>
        public Builder SetLevelChange(Game.LevelChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasLevelChange = true;
          result.levelChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The combined level change is built with BuildPartial and may be incomplete.
        /// </summary>
        public Builder MergeLevelChange(Game.LevelChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasLevelChange &&
              result.levelChange_ != Game.LevelChangeEvt.DefaultInstance) {
            result.levelChange_ = Game.LevelChangeEvt.CreateBuilder(result.levelChange_).MergeFrom(value).BuildPartial();
          } else {
            result.levelChange_ = value;
          }
          result.hasLevelChange = true;
          return this;
        }
        public Builder ClearLevelChange() {
          PrepareBuilder();
          result.hasLevelChange = false;
          result.levelChange_ = null;
          return this;
        }

        public bool HasOwnerChange {
          get { return result.hasOwnerChange; }
        }
        public Game.OwnerChangeEvt OwnerChange {
          get { return result.OwnerChange; }
          set { SetOwnerChange(value); }
        }
        /// <summary>
        /// Example: after SetOwnerChange(o), HasOwnerChange is true and OwnerChange reads back
        /// through result.OwnerChange.
        /// </summary>
        public Builder SetOwnerChange(Game.OwnerChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOwnerChange = true;
          result.ownerChange_ = value;
          return this;
        }
        public Builder SetOwnerChange(Game.OwnerChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOwnerChange = true;
          result.ownerChange_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When no owner change is present, value is stored directly.
        /// </summary>
        public Builder MergeOwnerChange(Game.OwnerChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // With an owner change present and not default, the two are combined, and value's set
          // fields overwrite the current ones.
          if (result.hasOwnerChange &&
              result.ownerChange_ != Game.OwnerChangeEvt.DefaultInstance) {
            result.ownerChange_ = Game.OwnerChangeEvt.CreateBuilder(result.ownerChange_).MergeFrom(value).BuildPartial();
          } else {
            result.ownerChange_ = value;
          }
          result.hasOwnerChange = true;
          return this;
        }
        public Builder ClearOwnerChange() {
          PrepareBuilder();
          result.hasOwnerChange = false;
          result.ownerChange_ = null;
          return this;
        }

        public bool HasObjectivesUpdate {
          get { return result.hasObjectivesUpdate; }
        }
        public Game.ObjectivesUpdateEvt ObjectivesUpdate {
          get { return result.ObjectivesUpdate; }
          set { SetObjectivesUpdate(value); }
        }
        public Builder SetObjectivesUpdate(Game.ObjectivesUpdateEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasObjectivesUpdate = true;
          result.objectivesUpdate_ = value;
          return this;
        }
        public Builder SetObjectivesUpdate(Game.ObjectivesUpdateEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasObjectivesUpdate = true;
          result.objectivesUpdate_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Objectives updates merge field by field. Repeated entries from both events are
        /// concatenated, the current ones first and value's after.
        /// </summary>
        public Builder MergeObjectivesUpdate(Game.ObjectivesUpdateEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Example: the current objectives update lists [o1] and value lists [o2, o3]. After the
          // merge the list is [o1, o2, o3].
          if (result.hasObjectivesUpdate &&
              result.objectivesUpdate_ != Game.ObjectivesUpdateEvt.DefaultInstance) {
            result.objectivesUpdate_ = Game.ObjectivesUpdateEvt.CreateBuilder(result.objectivesUpdate_).MergeFrom(value).BuildPartial();
          } else {
            result.objectivesUpdate_ = value;
          }
          result.hasObjectivesUpdate = true;
          return this;
        }
        /// <summary>
        /// Call this before MergeObjectivesUpdate to replace the list instead of appending to it.
        /// </summary>
        public Builder ClearObjectivesUpdate() {
          PrepareBuilder();
          result.hasObjectivesUpdate = false;
          result.objectivesUpdate_ = null;
          return this;
        }

        public bool HasPopulationChange {
          get { return result.hasPopulationChange; }
        }
        /// <summary>
        /// The setter goes through SetPopulationChange(PopulationChangeEvt), so assigning null
        /// throws before the builder is touched.
        /// </summary>
        public Game.PopulationChangeEvt PopulationChange {
          get { return result.PopulationChange; }
          set { SetPopulationChange(value); }
        }
        /// <summary>
        /// Replaces any earlier population change with value as given.
        /// </summary>
        public Builder SetPopulationChange(Game.PopulationChangeEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Flag first, then field, the same pairing every Set in this builder uses.
          result.hasPopulationChange = true;
          result.populationChange_ = value;
          return this;
        }
        /// <summary>
        /// Build throws if required fields are missing, so finish the population builder first.
        /// </summary>
        public Builder SetPopulationChange(Game.PopulationChangeEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPopulationChange = true;
          // The population-change builder is not stored, only the message it builds.
          result.populationChange_ = builderForValue.Build();
          return this;
        }
      }
    }
    #endregion
    
  }
  #endregion
  
}
