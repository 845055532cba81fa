/*
 * Holds a game-start message that combines several repeated lists (objects, warp-zone points,
 * visible points, other teams, other players, extraction speed rates) with several optional
 * sub-messages, each paired with a presence flag, plus a small nested message type. Every Builder
 * mutator follows the same order: reject a null argument, call PrepareBuilder, edit the shared
 * result instance, then return this so calls can be chained. Read-only accessors such as counts,
 * indexed gets and Has flags read result directly. The nested ExtractionSpeedRate pairs a speed
 * enum with an unsigned per-turn count. It requires both values, computes and caches its encoded
 * size, writes itself to a coded stream, and parses from bytes, byte strings or streams.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  public static partial class Game {
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class MInit : pb::GeneratedMessage<MInit, MInit.Builder> {
      #region Builder
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Builder : pb::GeneratedBuilder<MInit, Builder> {
        /// <summary>
        /// The message instance that every mutator below edits in place. Counts, indexed getters
        /// and Has flags read it without calling PrepareBuilder, while every method that changes it
        /// calls PrepareBuilder first.
        /// </summary>
        private MInit result;

        /// <summary>
        /// Build runs before Add and throws when the built WObject lacks required fields, so in
        /// that case nothing is appended to the list.
        /// </summary>
        public Builder AddObjects(game_general.Networking.Messages.Game.WObject.Builder builderForValue) {
          // The null check runs before PrepareBuilder, so a null argument leaves the builder
          // completely untouched.
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.objects_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every element of values in enumeration order and keeps the existing entries, so
        /// passing the same sequence twice doubles the list.
        /// </summary>
        public Builder AddRangeObjects(scg::IEnumerable<game_general.Networking.Messages.Game.WObject> values) {
          PrepareBuilder();
          result.objects_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties only this list; the singular sub-messages and the other lists keep their
        /// contents.
        /// </summary>
        public Builder ClearObjects() {
          PrepareBuilder();
          result.objects_.Clear();
          return this;
        }

        /// <summary>
        /// Unlike WarpZoneCount and GetWarpZone, this accessor calls PrepareBuilder first, because
        /// the caller may modify the returned list directly.
        /// </summary>
        public pbc::IPopsicleList<Base.Vect2> WarpZoneList {
          get { return PrepareBuilder().warpZone_; }
        }
        public int WarpZoneCount {
          get { return result.WarpZoneCount; }
        }
        /// <summary>
        /// index must lie between 0 and WarpZoneCount - 1.
        /// </summary>
        public Base.Vect2 GetWarpZone(int index) {
          return result.GetWarpZone(index);
        }
        /// <summary>
        /// Replaces the element at index rather than inserting one. With two points stored, index 1
        /// overwrites the second point, while index 2 fails because a list indexer does not grow
        /// the list.
        /// </summary>
        public Builder SetWarpZone(int index, Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.warpZone_[index] = value;
          return this;
        }
        /// <summary>
        /// The builder is turned into a finished Vect2 before it is stored, so the list holds a
        /// built value, not the builder itself.
        /// </summary>
        public Builder SetWarpZone(int index, Base.Vect2.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.warpZone_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends at the end, so the new point's index equals the count before the call; for
        /// example, a third point gets index 2.
        /// </summary>
        public Builder AddWarpZone(Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.warpZone_.Add(value);
          return this;
        }
        public Builder AddWarpZone(Base.Vect2.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.warpZone_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Bulk form of AddWarpZone; elements keep the order in which values yields them.
        /// </summary>
        public Builder AddRangeWarpZone(scg::IEnumerable<Base.Vect2> values) {
          PrepareBuilder();
          result.warpZone_.Add(values);
          return this;
        }
        public Builder ClearWarpZone() {
          PrepareBuilder();
          result.warpZone_.Clear();
          return this;
        }

        /// <summary>
        /// Visible points follow the same list pattern as warp zones but are stored in a separate
        /// list, so edits to one never affect the other.
        /// </summary>
        public pbc::IPopsicleList<Base.Vect2> VisiblePointsList {
          get { return PrepareBuilder().visiblePoints_; }
        }
        public int VisiblePointsCount {
          get { return result.VisiblePointsCount; }
        }
        public Base.Vect2 GetVisiblePoints(int index) {
          return result.GetVisiblePoints(index);
        }
        /// <summary>
        /// Overwrites an existing position only; appending uses AddVisiblePoints.
        /// </summary>
        public Builder SetVisiblePoints(int index, Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.visiblePoints_[index] = value;
          return this;
        }
        public Builder SetVisiblePoints(int index, Base.Vect2.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.visiblePoints_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddVisiblePoints(Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.visiblePoints_.Add(value);
          return this;
        }
        public Builder AddVisiblePoints(Base.Vect2.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.visiblePoints_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends after whatever is already stored; call ClearVisiblePoints first to replace the
        /// whole set.
        /// </summary>
        public Builder AddRangeVisiblePoints(scg::IEnumerable<Base.Vect2> values) {
          PrepareBuilder();
          result.visiblePoints_.Add(values);
          return this;
        }
        public Builder ClearVisiblePoints() {
          PrepareBuilder();
          result.visiblePoints_.Clear();
          return this;
        }

        /// <summary>
        /// The flag, not the field value, records whether a team was set. ClearSelfTeam resets both
        /// together.
        /// </summary>
        public bool HasSelfTeam {
          get { return result.hasSelfTeam; }
        }
        /// <summary>
        /// The setter delegates to SetSelfTeam, so assigning null through the property throws just
        /// as the method does.
        /// </summary>
        public global::game_general.Networking.Messages.Game.Team SelfTeam {
          get { return result.SelfTeam; }
          set { SetSelfTeam(value); }
        }
        /// <summary>
        /// Marks the field present and replaces any earlier team wholesale; use MergeSelfTeam to
        /// combine values instead.
        /// </summary>
        public Builder SetSelfTeam(global::game_general.Networking.Messages.Game.Team value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSelfTeam = true;
          result.selfTeam_ = value;
          return this;
        }
        public Builder SetSelfTeam(global::game_general.Networking.Messages.Game.Team.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasSelfTeam = true;
          result.selfTeam_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines value into the stored team instead of replacing it. Fields set in value
        /// override the stored ones, fields unset in value are kept, and repeated fields are
        /// concatenated.
        /// </summary>
        public Builder MergeSelfTeam(game_general.Networking.Messages.Game.Team value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The merge path runs only when a real team is already stored. When nothing is set, or
          // when the stored team is the shared DefaultInstance, value is stored as it is.
          if (result.hasSelfTeam &&
              result.selfTeam_ != global::game_general.Networking.Messages.Game.Team.DefaultInstance) {
            // BuildPartial skips the required-field check, so merging two partially filled teams
            // does not throw here.
            result.selfTeam_ = global::game_general.Networking.Messages.Game.Team.CreateBuilder(result.selfTeam_).MergeFrom(value).BuildPartial();
          } else {
            result.selfTeam_ = value;
          }
          // The flag is set on both branches, so after any merge HasSelfTeam reports true.
          result.hasSelfTeam = true;
          return this;
        }
        /// <summary>
        /// Nulls the field along with the flag, so the previous team is no longer referenced by the
        /// builder.
        /// </summary>
        public Builder ClearSelfTeam() {
          PrepareBuilder();
          result.hasSelfTeam = false;
          result.selfTeam_ = null;
          return this;
        }

        /// <summary>
        /// Calls PrepareBuilder before handing out the list, because the caller can edit it
        /// directly.
        /// </summary>
        public pbc::IPopsicleList<global::game_general.Networking.Messages.Game.Team> OtherTeamsList {
          get { return PrepareBuilder().otherTeams_; }
        }
        public int OtherTeamsCount {
          get { return result.OtherTeamsCount; }
        }
        public global::game_general.Networking.Messages.Game.Team GetOtherTeams(int index) {
          return result.GetOtherTeams(index);
        }
        /// <summary>
        /// index must already exist; an index equal to OtherTeamsCount fails instead of appending.
        /// </summary>
        public Builder SetOtherTeams(int index, global::game_general.Networking.Messages.Game.Team value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.otherTeams_[index] = value;
          return this;
        }
        public Builder SetOtherTeams(int index, global::game_general.Networking.Messages.Game.Team.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.otherTeams_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Unlike SelfTeam, other teams are a list without a presence flag; an empty list means
        /// none were added.
        /// </summary>
        public Builder AddOtherTeams(global::game_general.Networking.Messages.Game.Team value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.otherTeams_.Add(value);
          return this;
        }
        public Builder AddOtherTeams(global::game_general.Networking.Messages.Game.Team.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.otherTeams_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// values is enumerated once and each team is appended in order.
        /// </summary>
        public Builder AddRangeOtherTeams(scg::IEnumerable<global::game_general.Networking.Messages.Game.Team> values) {
          PrepareBuilder();
          result.otherTeams_.Add(values);
          return this;
        }
        public Builder ClearOtherTeams() {
          PrepareBuilder();
          result.otherTeams_.Clear();
          return this;
        }

        /// <summary>
        /// Tracks whether a player state was set; it is independent of the other-players list.
        /// </summary>
        public bool HasSelf {
          get { return result.hasSelf; }
        }
        public global::game_general.Networking.Messages.Game.PlayerState Self {
          get { return result.Self; }
          set { SetSelf(value); }
        }
        /// <summary>
        /// Replaces any stored player state and sets the presence flag.
        /// </summary>
        public Builder SetSelf(global::game_general.Networking.Messages.Game.PlayerState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSelf = true;
          result.self_ = value;
          return this;
        }
        public Builder SetSelf(global::game_general.Networking.Messages.Game.PlayerState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasSelf = true;
          result.self_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Uses the same merge rule as MergeSelfTeam: fields are combined into the stored state
        /// when one exists, otherwise value is stored as is.
        /// </summary>
        public Builder MergeSelf(game_general.Networking.Messages.Game.PlayerState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasSelf &&
              result.self_ != global::game_general.Networking.Messages.Game.PlayerState.DefaultInstance) {
            // BuildPartial allows the merged state to lack required fields; validation is left to
            // whoever builds the whole message.
            result.self_ = global::game_general.Networking.Messages.Game.PlayerState.CreateBuilder(result.self_).MergeFrom(value).BuildPartial();
          } else {
            result.self_ = value;
          }
          result.hasSelf = true;
          return this;
        }
        /// <summary>
        /// Resets the flag and drops the reference, so HasSelf reports false afterwards.
        /// </summary>
        public Builder ClearSelf() {
          PrepareBuilder();
          result.hasSelf = false;
          result.self_ = null;
          return this;
        }

        /// <summary>
        /// The caller may modify the returned list directly, which is why PrepareBuilder runs
        /// before the list is handed out.
        /// </summary>
        public pbc::IPopsicleList<global::game_general.Networking.Messages.Game.InitPlayer> OtherPlayersList {
          get { return PrepareBuilder().otherPlayers_; }
        }
        public int OtherPlayersCount {
          get { return result.OtherPlayersCount; }
        }
        public global::game_general.Networking.Messages.Game.InitPlayer GetOtherPlayers(int index) {
          return result.GetOtherPlayers(index);
        }
        public Builder SetOtherPlayers(int index, global::game_general.Networking.Messages.Game.InitPlayer value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.otherPlayers_[index] = value;
          return this;
        }
        /// <summary>
        /// The builder is built before the slot is overwritten, so a Build failure leaves the old
        /// entry in place.
        /// </summary>
        public Builder SetOtherPlayers(int index, global::game_general.Networking.Messages.Game.InitPlayer.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.otherPlayers_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddOtherPlayers(global::game_general.Networking.Messages.Game.InitPlayer value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.otherPlayers_.Add(value);
          return this;
        }
        public Builder AddOtherPlayers(global::game_general.Networking.Messages.Game.InitPlayer.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.otherPlayers_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every player from values after the existing entries.
        /// </summary>
        public Builder AddRangeOtherPlayers(scg::IEnumerable<global::game_general.Networking.Messages.Game.InitPlayer> values) {
          PrepareBuilder();
          result.otherPlayers_.Add(values);
          return this;
        }
        public Builder ClearOtherPlayers() {
          PrepareBuilder();
          result.otherPlayers_.Clear();
          return this;
        }

        /// <summary>
        /// Presence flag for the stats sub-message; it is reset only by ClearWarpableObjectStats.
        /// </summary>
        public bool HasWarpableObjectStats {
          get { return result.hasWarpableObjectStats; }
        }
        public global::game_general.Networking.Messages.Game.WarpableObjectStats WarpableObjectStats {
          get { return result.WarpableObjectStats; }
          set { SetWarpableObjectStats(value); }
        }
        /// <summary>
        /// Replaces the stored stats outright and marks them present.
        /// </summary>
        public Builder SetWarpableObjectStats(global::game_general.Networking.Messages.Game.WarpableObjectStats value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWarpableObjectStats = true;
          result.warpableObjectStats_ = value;
          return this;
        }
        public Builder SetWarpableObjectStats(global::game_general.Networking.Messages.Game.WarpableObjectStats.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWarpableObjectStats = true;
          result.warpableObjectStats_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into an existing non-default stats value; otherwise value becomes the stored
        /// stats directly.
        /// </summary>
        public Builder MergeWarpableObjectStats(game_general.Networking.Messages.Game.WarpableObjectStats value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasWarpableObjectStats &&
              result.warpableObjectStats_ != global::game_general.Networking.Messages.Game.WarpableObjectStats.DefaultInstance) {
            result.warpableObjectStats_ = global::game_general.Networking.Messages.Game.WarpableObjectStats.CreateBuilder(result.warpableObjectStats_).MergeFrom(value).BuildPartial();
          } else {
            result.warpableObjectStats_ = value;
          }
          result.hasWarpableObjectStats = true;
          return this;
        }
        /// <summary>
        /// Clears both the flag and the stored reference.
        /// </summary>
        public Builder ClearWarpableObjectStats() {
          PrepareBuilder();
          result.hasWarpableObjectStats = false;
          result.warpableObjectStats_ = null;
          return this;
        }

        public bool HasObjectives {
          get { return result.hasObjectives; }
        }
        public global::game_general.Networking.Messages.Game.Objectives Objectives {
          get { return result.Objectives; }
          set { SetObjectives(value); }
        }
        /// <summary>
        /// Overwrites any earlier objectives; merging goes through MergeObjectives.
        /// </summary>
        public Builder SetObjectives(global::game_general.Networking.Messages.Game.Objectives value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasObjectives = true;
          result.objectives_ = value;
          return this;
        }
        public Builder SetObjectives(global::game_general.Networking.Messages.Game.Objectives.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasObjectives = true;
          result.objectives_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When objectives are already present, the result is a new merged instance built from the
        /// stored one with value applied on top.
        /// </summary>
        public Builder MergeObjectives(game_general.Networking.Messages.Game.Objectives value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasObjectives &&
              result.objectives_ != global::game_general.Networking.Messages.Game.Objectives.DefaultInstance) {
            result.objectives_ = global::game_general.Networking.Messages.Game.Objectives.CreateBuilder(result.objectives_).MergeFrom(value).BuildPartial();
          } else {
            result.objectives_ = value;
          }
          result.hasObjectives = true;
          return this;
        }
        /// <summary>
        /// After this call HasObjectives is false until the next Set or Merge.
        /// </summary>
        public Builder ClearObjectives() {
          PrepareBuilder();
          result.hasObjectives = false;
          result.objectives_ = null;
          return this;
        }

        public bool HasTurnStarted {
          get { return result.hasTurnStarted; }
        }
        public global::game_general.Networking.Messages.Game.TurnStartedEvt TurnStarted {
          get { return result.TurnStarted; }
          set { SetTurnStarted(value); }
        }
        /// <summary>
        /// Stores the event and marks it present, replacing any earlier one.
        /// </summary>
        public Builder SetTurnStarted(global::game_general.Networking.Messages.Game.TurnStartedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTurnStarted = true;
          result.turnStarted_ = value;
          return this;
        }
        public Builder SetTurnStarted(global::game_general.Networking.Messages.Game.TurnStartedEvt.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasTurnStarted = true;
          result.turnStarted_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Follows the same merge rule as the other singular sub-messages: combine into a stored
        /// non-default event, otherwise store value.
        /// </summary>
        public Builder MergeTurnStarted(game_general.Networking.Messages.Game.TurnStartedEvt value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasTurnStarted &&
              result.turnStarted_ != global::game_general.Networking.Messages.Game.TurnStartedEvt.DefaultInstance) {
            result.turnStarted_ = global::game_general.Networking.Messages.Game.TurnStartedEvt.CreateBuilder(result.turnStarted_).MergeFrom(value).BuildPartial();
          } else {
            result.turnStarted_ = value;
          }
          result.hasTurnStarted = true;
          return this;
        }
        /// <summary>
        /// Resets presence and drops the stored event.
        /// </summary>
        public Builder ClearTurnStarted() {
          PrepareBuilder();
          result.hasTurnStarted = false;
          result.turnStarted_ = null;
          return this;
        }

        /// <summary>
        /// Elements are the nested ExtractionSpeedRate type defined below. PrepareBuilder runs
        /// first because the caller can edit the returned list.
        /// </summary>
        public pbc::IPopsicleList<game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate> ExtractionSpeedRatesList {
          get { return PrepareBuilder().extractionSpeedRates_; }
        }
        public int ExtractionSpeedRatesCount {
          get { return result.ExtractionSpeedRatesCount; }
        }
        public global::game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate GetExtractionSpeedRates(int index) {
          return result.GetExtractionSpeedRates(index);
        }
        /// <summary>
        /// Replaces an existing rate; the index must be below ExtractionSpeedRatesCount.
        /// </summary>
        public Builder SetExtractionSpeedRates(int index, global::game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.extractionSpeedRates_[index] = value;
          return this;
        }
        public Builder SetExtractionSpeedRates(int index, global::game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.extractionSpeedRates_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddExtractionSpeedRates(global::game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.extractionSpeedRates_.Add(value);
          return this;
        }
        /// <summary>
        /// Build throws if the rate lacks either of its two required fields, and in that case
        /// nothing is appended.
        /// </summary>
        public Builder AddExtractionSpeedRates(global::game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.extractionSpeedRates_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends all given rates in order, keeping existing ones, so duplicates are allowed.
        /// </summary>
        public Builder AddRangeExtractionSpeedRates(scg::IEnumerable<game_general.Networking.Messages.Game.MInit.Types.ExtractionSpeedRate> values) {
          PrepareBuilder();
          result.extractionSpeedRates_.Add(values);
          return this;
        }
        public Builder ClearExtractionSpeedRates() {
          PrepareBuilder();
          result.extractionSpeedRates_.Clear();
          return this;
        }

        public bool HasId {
          get { return result.hasId; }
        }
        public global::game_general.Networking.Messages.Game.WorldID Id {
          get { return result.Id; }
          set { SetId(value); }
        }
        /// <summary>
        /// Sets the identifier and its presence flag together.
        /// </summary>
        public Builder SetId(global::game_general.Networking.Messages.Game.WorldID value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasId = true;
          result.id_ = value;
          return this;
        }
        public Builder SetId(global::game_general.Networking.Messages.Game.WorldID.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasId = true;
          result.id_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into an identifier that is already present and not the shared default; otherwise
        /// value is stored as it is.
        /// </summary>
        public Builder MergeId(game_general.Networking.Messages.Game.WorldID value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasId &&
              result.id_ != global::game_general.Networking.Messages.Game.WorldID.DefaultInstance) {
            result.id_ = global::game_general.Networking.Messages.Game.WorldID.CreateBuilder(result.id_).MergeFrom(value).BuildPartial();
          } else {
            result.id_ = value;
          }
          result.hasId = true;
          return this;
        }
        /// <summary>
        /// Resets the flag and nulls the field, so HasId reports false.
        /// </summary>
        public Builder ClearId() {
          PrepareBuilder();
          result.hasId = false;
          result.id_ = null;
          return this;
        }
      }
      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static partial class Types {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class ExtractionSpeedRate : pb::GeneratedMessage<ExtractionSpeedRate, ExtractionSpeedRate.Builder> {
          /// <summary>
          /// The shared empty instance is made read-only once. Both presence flags are false on it,
          /// so its IsInitialized is false.
          /// </summary>
          private static readonly ExtractionSpeedRate defaultInstance = new ExtractionSpeedRate().MakeReadOnly();
          /// <summary>
          /// WriteTo picks names by position, index 0 for the speed and index 1 for the count, so
          /// this order must match the one used there.
          /// </summary>
          private static readonly string[] _extractionSpeedRateFieldNames = new string[] { "extraction_speed", "resources_per_turn" };
          /// <summary>
          /// Each tag is the field number shifted left three bits plus wire type 0 (varint): 1
          /// &lt;&lt; 3 = 8 and 2 &lt;&lt; 3 = 16.
          /// </summary>
          private static readonly uint[] _extractionSpeedRateFieldTags = new uint[] { 8, 16 };

          #region Constructors
          /// <summary>
          /// The private constructor limits instances to the default instance and the builder.
          /// </summary>
          private ExtractionSpeedRate() {}
          #endregion
          
          public static ExtractionSpeedRate DefaultInstance {
            get { return defaultInstance; }
          }

          public override ExtractionSpeedRate DefaultInstanceForType {
            get { return DefaultInstance; }
          }

          protected override ExtractionSpeedRate ThisMessage {
            get { return this; }
          }

          /// <summary>
          /// The descriptor is held in a static field on the enclosing Game class, alongside the
          /// accessor table below.
          /// </summary>
          public static pbd::MessageDescriptor Descriptor {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_MInit_ExtractionSpeedRate__Descriptor; }
          }

          protected override pb::FieldAccess.FieldAccessorTable<ExtractionSpeedRate, ExtractionSpeedRate.Builder> InternalFieldAccessors {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_MInit_ExtractionSpeedRate__FieldAccessorTable; }
          }

          /// <summary>
          /// The field number written on the wire for the speed; it must match the tag 8 above.
          /// </summary>
          public const int ExtractionSpeedFieldNumber = 1;
          private bool hasExtractionSpeed;
          /// <summary>
          /// When the field is absent, the getter returns SLOW, so check HasExtractionSpeed to tell
          /// an explicit SLOW from a missing value.
          /// </summary>
          private global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed extractionSpeed_ = global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed.SLOW;
          public bool HasExtractionSpeed {
            get { return hasExtractionSpeed; }
          }
          public global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.Types.ExtractionSpeed ExtractionSpeed {
            get { return extractionSpeed_; }
          }

          public const int ResourcesPerTurnFieldNumber = 2;
          private bool hasResourcesPerTurn;
          /// <summary>
          /// Defaults to 0 when absent; the same has-flag rule applies.
          /// </summary>
          private uint resourcesPerTurn_;
          public bool HasResourcesPerTurn {
            get { return hasResourcesPerTurn; }
          }
          /// <summary>
          /// uint is not a CLS-compliant type, so the property is marked non-compliant.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint ResourcesPerTurn {
            get { return resourcesPerTurn_; }
          }

          /// <summary>
          /// Both fields are required, so a rate counts as initialized only when both flags are
          /// set.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasExtractionSpeed) return false;
              if (!hasResourcesPerTurn) return false;
              return true;
            }
          }
          
          /// <summary>
          /// Writes only the fields whose flag is set, in field-number order, followed by any
          /// unknown fields kept from parsing, so data this type does not recognize survives a
          /// round trip.
          /// </summary>
          public override void WriteTo(pb::ICodedOutputStream output) {
            // Reading SerializedSize here fills its cache before any field is written.
            int size = SerializedSize;
            string[] field_names = _extractionSpeedRateFieldNames;
            if (hasExtractionSpeed) {
              // The enum is passed both as its number, which is what gets encoded, and as the
              // typed value.
              output.WriteEnum(1, field_names[0], (int) ExtractionSpeed, ExtractionSpeed);
            }
            if (hasResourcesPerTurn) {
              output.WriteUInt32(2, field_names[1], ResourcesPerTurn);
            }
            UnknownFields.WriteTo(output);
          }
          
          /// <summary>
          /// -1 means the size has not been computed yet; a real size is never negative, so the two
          /// cannot clash.
          /// </summary>
          private int memoizedSerializedSize = -1;
          /// <summary>
          /// Example: a speed whose number is below 128 costs 2 bytes (tag plus one varint byte),
          /// and a count of 300 costs 3 bytes (tag plus two varint bytes), giving 5 bytes before
          /// any unknown fields.
          /// </summary>
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasExtractionSpeed) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ExtractionSpeed);
              }
              if (hasResourcesPerTurn) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, ResourcesPerTurn);
              }
              size += UnknownFields.SerializedSize;
              // The cached value is returned on later reads without recomputing.
              memoizedSerializedSize = size;
              return size;
            }
          }
          /// <summary>
          /// Merges the bytes into a fresh builder, then BuildParsed rejects input that lacks
          /// either required field.
          /// </summary>
          public static ExtractionSpeedRate ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
          }
          /// <summary>
          /// Same as above, but extension fields are resolved through extensionRegistry.
          /// </summary>
          public static ExtractionSpeedRate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
          }
          public static ExtractionSpeedRate ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
          }
          public static ExtractionSpeedRate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
          }
          /// <summary>
          /// Treats the remaining stream content as one message.
          /// </summary>
          public static ExtractionSpeedRate ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
          }
          /// <summary>
          /// Stream form that also takes an extension registry.
          /// </summary>
          public static ExtractionSpeedRate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
          }
        }
        #endregion
        
      }
      #endregion
      
    }
    #endregion
    
  }
}
#endregion
