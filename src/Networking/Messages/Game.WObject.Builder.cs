/*
 * Builder methods for the message-typed fields of WObject, from Extractor through ActionTower.
 * Each field is held on the shared `result` object as a has-flag plus a reference. Each field gets
 * a Has check, a property, two Set overloads, a Merge and a Clear. Every write calls
 * PrepareBuilder first and then updates the flag and the field together, while the Has checks and
 * getters read `result` directly without preparing it. Setting, merging or clearing one field
 * never touches another field's flag or value, and every mutator returns the same builder so calls
 * can be chained.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  #region Messages

  public static partial class Game {

    #region Nested types
    public sealed partial class WObject : pb::GeneratedMessage<WObject, WObject.Builder> {
      public sealed partial class Builder : pb::GeneratedBuilder<WObject, Builder> {
        /// <summary>
        /// Folds `value` into the current Extractor instead of replacing it, following Protocol
        /// Buffers merge rules. Example: the current Extractor has field A set and `value` has
        /// field B set, so the result has both. If both set the same singular field, `value`'s
        /// setting wins.
        /// </summary>
        public Builder MergeExtractor(global::game_general.Networking.Messages.Game.WObject.Types.Extractor value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // ReferenceEquals checks identity, not content, so only the shared DefaultInstance
          // object skips the merge path. Merging into an unset or default field would give the
          // same content as `value` anyway, so that case stores `value` directly.
          if (result.hasExtractor && !object.ReferenceEquals(result.extractor_, global::game_general.Networking.Messages.Game.WObject.Types.Extractor.DefaultInstance)) {
            // Copies the current message into a fresh builder, merges `value` on top, and keeps
            // the outcome. BuildPartial is used so a merged message with unset required fields is
            // still stored rather than rejected.
            result.extractor_ = global::game_general.Networking.Messages.Game.WObject.Types.Extractor.CreateBuilder(result.extractor_).MergeFrom(value).BuildPartial();
          } else {
            // Reached when the field was unset or held the default instance, so the incoming
            // message is stored as it is.
            result.extractor_ = value;
          }
          // Set after both branches, so a merge always leaves the field marked present, even when
          // `value` carries no fields of its own.
          result.hasExtractor = true;
          return this;
        }
        /// <summary>
        /// Resets the flag and drops the reference together. A later MergeExtractor therefore takes
        /// the replace branch.
        /// </summary>
        public Builder ClearExtractor() {
          PrepareBuilder();
          result.hasExtractor = false;
          result.extractor_ = null;
          return this;
        }
        
        /// <summary>
        /// Reads the flag straight from `result` without calling PrepareBuilder, so checking
        /// presence never changes the builder.
        /// </summary>
        public bool HasWarpLinker {
          get { return result.hasWarpLinker; }
        }
        /// <summary>
        /// The getter goes through `result.WarpLinker` rather than the raw field, so what it yields
        /// when the field is unset is decided by the message's own property. The setter delegates
        /// to SetWarpLinker, so assigning null throws just as the method does.
        /// </summary>
        public global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker WarpLinker {
          get { return result.WarpLinker; }
          set { SetWarpLinker(value); }
        }
        /// <summary>
        /// Replaces any existing WarpLinker wholesale and keeps none of its fields, unlike
        /// MergeWarpLinker. The given instance is stored as the field's reference.
        /// </summary>
        public Builder SetWarpLinker(global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWarpLinker = true;
          result.warpLinker_ = value;
          return this; 
        }
        /// <summary>
        /// Stores the message produced by `builderForValue.Build()`, not the builder itself. In the
        /// Protocol Buffers library, Build checks required fields, so an incomplete builder fails
        /// here and the field is left unchanged.
        /// </summary>
        public Builder SetWarpLinker(global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWarpLinker = true;
          result.warpLinker_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Protocol Buffers merge rules apply. Singular fields set in `value` overwrite, repeated
        /// fields are appended, and fields `value` leaves unset keep their current contents.
        /// </summary>
        public Builder MergeWarpLinker(global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Both conditions must hold to merge. An unset flag or the shared default instance sends
          // control to the plain assignment below.
          if (result.hasWarpLinker && !object.ReferenceEquals(result.warpLinker_, global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker.DefaultInstance)) {
            result.warpLinker_ = global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker.CreateBuilder(result.warpLinker_).MergeFrom(value).BuildPartial();
          } else {
            result.warpLinker_ = value;
          }
          result.hasWarpLinker = true;
          return this;
        }
        /// <summary>
        /// Restores the unset state. HasWarpLinker then reports false until the next Set or Merge.
        /// </summary>
        public Builder ClearWarpLinker() {
          PrepareBuilder();
          result.hasWarpLinker = false;
          result.warpLinker_ = null;
          return this;
        }
        
        /// <summary>
        /// Across these methods, the flag is true only while `spawner_` holds a non-null message.
        /// Set and Merge reject null before storing, and Clear drops the flag and the reference
        /// together.
        /// </summary>
        public bool HasSpawner {
          get { return result.hasSpawner; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Spawner Spawner {
          get { return result.Spawner; }
          set { SetSpawner(value); }
        }
        /// <summary>
        /// The null check runs before PrepareBuilder, so a rejected argument leaves the builder
        /// exactly as it was.
        /// </summary>
        public Builder SetSpawner(global::game_general.Networking.Messages.Game.WObject.Types.Spawner value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSpawner = true;
          result.spawner_ = value;
          return this; 
        }
        /// <summary>
        /// Rejects a null builder by name before anything is built or stored.
        /// </summary>
        public Builder SetSpawner(global::game_general.Networking.Messages.Game.WObject.Types.Spawner.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasSpawner = true;
          result.spawner_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Calls chain because the builder is returned. For `MergeSpawner(x).MergeSpawner(y)`, the
        /// first call stores x when nothing was set, and the second merges y over it, so y's
        /// singular fields win.
        /// </summary>
        public Builder MergeSpawner(global::game_general.Networking.Messages.Game.WObject.Types.Spawner value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Trace for a fresh builder: `hasSpawner` is false, so the condition fails and the else
          // branch keeps `value` itself.
          if (result.hasSpawner && !object.ReferenceEquals(result.spawner_, global::game_general.Networking.Messages.Game.WObject.Types.Spawner.DefaultInstance)) {
            result.spawner_ = global::game_general.Networking.Messages.Game.WObject.Types.Spawner.CreateBuilder(result.spawner_).MergeFrom(value).BuildPartial();
          } else {
            result.spawner_ = value;
          }
          result.hasSpawner = true;
          return this;
        }
        /// <summary>
        /// Clearing an already-unset field is harmless: it sets the flag false and the reference
        /// null again.
        /// </summary>
        public Builder ClearSpawner() {
          PrepareBuilder();
          result.hasSpawner = false;
          result.spawner_ = null;
          return this;
        }
        
        /// <summary>
        /// Use this rather than comparing the LaserTower property with null, because presence is
        /// tracked by the flag.
        /// </summary>
        public bool HasLaserTower {
          get { return result.hasLaserTower; }
        }
        /// <summary>
        /// A property assignment returns nothing, so fluent chains must call SetLaserTower instead.
        /// </summary>
        public global::game_general.Networking.Messages.Game.WObject.Types.LaserTower LaserTower {
          get { return result.LaserTower; }
          set { SetLaserTower(value); }
        }
        /// <summary>
        /// A second call simply overwrites the first. Only the last LaserTower given is kept.
        /// </summary>
        public Builder SetLaserTower(global::game_general.Networking.Messages.Game.WObject.Types.LaserTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasLaserTower = true;
          result.laserTower_ = value;
          return this; 
        }
        /// <summary>
        /// Convenience overload that spares callers a separate Build call. Both overloads set the
        /// flag the same way.
        /// </summary>
        public Builder SetLaserTower(global::game_general.Networking.Messages.Game.WObject.Types.LaserTower.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasLaserTower = true;
          result.laserTower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Prefer this to SetLaserTower when only some sub-fields should change and the rest of a
        /// stored LaserTower must survive.
        /// </summary>
        public Builder MergeLaserTower(global::game_general.Networking.Messages.Game.WObject.Types.LaserTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Once a non-default LaserTower is stored, every later merge goes through a
          // copy-and-merge builder.
          if (result.hasLaserTower && !object.ReferenceEquals(result.laserTower_, global::game_general.Networking.Messages.Game.WObject.Types.LaserTower.DefaultInstance)) {
            result.laserTower_ = global::game_general.Networking.Messages.Game.WObject.Types.LaserTower.CreateBuilder(result.laserTower_).MergeFrom(value).BuildPartial();
          } else {
            result.laserTower_ = value;
          }
          result.hasLaserTower = true;
          return this;
        }
        /// <summary>
        /// The flag and the reference are reset in the same call, which keeps HasLaserTower
        /// consistent with the stored value.
        /// </summary>
        public Builder ClearLaserTower() {
          PrepareBuilder();
          result.hasLaserTower = false;
          result.laserTower_ = null;
          return this;
        }
        
        /// <summary>
        /// Presence of Corvette is independent of every other field in this builder.
        /// </summary>
        public bool HasCorvette {
          get { return result.hasCorvette; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Corvette Corvette {
          get { return result.Corvette; }
          set { SetCorvette(value); }
        }
        /// <summary>
        /// Stores `value` unchanged. Required-field checks are left to whatever later builds the
        /// whole WObject.
        /// </summary>
        public Builder SetCorvette(global::game_general.Networking.Messages.Game.WObject.Types.Corvette value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCorvette = true;
          result.corvette_ = value;
          return this; 
        }
        /// <summary>
        /// The builder's Build runs inside this call, so any failure there surfaces to the caller
        /// before the flag is set.
        /// </summary>
        public Builder SetCorvette(global::game_general.Networking.Messages.Game.WObject.Types.Corvette.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCorvette = true;
          result.corvette_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// When a Corvette is already present, the stored result is a new message built from both
        /// the old one and `value`.
        /// </summary>
        public Builder MergeCorvette(global::game_general.Networking.Messages.Game.WObject.Types.Corvette value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Trace: after SetCorvette(c) with a non-default c, a MergeCorvette(d) passes both tests
          // and stores the merge of c and d.
          if (result.hasCorvette && !object.ReferenceEquals(result.corvette_, global::game_general.Networking.Messages.Game.WObject.Types.Corvette.DefaultInstance)) {
            result.corvette_ = global::game_general.Networking.Messages.Game.WObject.Types.Corvette.CreateBuilder(result.corvette_).MergeFrom(value).BuildPartial();
          } else {
            result.corvette_ = value;
          }
          result.hasCorvette = true;
          return this;
        }
        /// <summary>
        /// After this, MergeCorvette behaves like SetCorvette because the flag is false.
        /// </summary>
        public Builder ClearCorvette() {
          PrepareBuilder();
          result.hasCorvette = false;
          result.corvette_ = null;
          return this;
        }
        
        /// <summary>
        /// Has/Set/Merge/Clear for Wasp follow the same flag-and-reference rules as the fields
        /// above.
        /// </summary>
        public bool HasWasp {
          get { return result.hasWasp; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Wasp Wasp {
          get { return result.Wasp; }
          set { SetWasp(value); }
        }
        /// <summary>
        /// Throws through ThrowHelper when `value` is null.
        /// </summary>
        public Builder SetWasp(global::game_general.Networking.Messages.Game.WObject.Types.Wasp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWasp = true;
          result.wasp_ = value;
          return this; 
        }
        /// <summary>
        /// Stores only the built result, so the builder passed in is not kept.
        /// </summary>
        public Builder SetWasp(global::game_general.Networking.Messages.Game.WObject.Types.Wasp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWasp = true;
          result.wasp_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// An incoming message equal to the default still marks Wasp present, because the flag is
        /// set after either branch.
        /// </summary>
        public Builder MergeWasp(global::game_general.Networking.Messages.Game.WObject.Types.Wasp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // If a caller had explicitly set the DefaultInstance object, this test fails and `value`
          // replaces it rather than being merged into it.
          if (result.hasWasp && !object.ReferenceEquals(result.wasp_, global::game_general.Networking.Messages.Game.WObject.Types.Wasp.DefaultInstance)) {
            result.wasp_ = global::game_general.Networking.Messages.Game.WObject.Types.Wasp.CreateBuilder(result.wasp_).MergeFrom(value).BuildPartial();
          } else {
            result.wasp_ = value;
          }
          result.hasWasp = true;
          return this;
        }
        /// <summary>
        /// Drops the Wasp message. The message's own Wasp property decides what callers then read.
        /// </summary>
        public Builder ClearWasp() {
          PrepareBuilder();
          result.hasWasp = false;
          result.wasp_ = null;
          return this;
        }
        
        /// <summary>
        /// Scout starts unset on a fresh builder whose result has no flags raised.
        /// </summary>
        public bool HasScout {
          get { return result.hasScout; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Scout Scout {
          get { return result.Scout; }
          set { SetScout(value); }
        }
        /// <summary>
        /// Overwrites rather than merges, so sub-fields of an earlier Scout are lost.
        /// </summary>
        public Builder SetScout(global::game_general.Networking.Messages.Game.WObject.Types.Scout value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasScout = true;
          result.scout_ = value;
          return this; 
        }
        /// <summary>
        /// Equivalent to `SetScout(builderForValue.Build())`, apart from which argument name is
        /// reported on null.
        /// </summary>
        public Builder SetScout(global::game_general.Networking.Messages.Game.WObject.Types.Scout.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasScout = true;
          result.scout_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Returns this builder, so Scout merges can be chained with merges of other fields.
        /// </summary>
        public Builder MergeScout(global::game_general.Networking.Messages.Game.WObject.Types.Scout value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Merging builds a new Scout, so the previously stored Scout object itself is left
          // unchanged.
          if (result.hasScout && !object.ReferenceEquals(result.scout_, global::game_general.Networking.Messages.Game.WObject.Types.Scout.DefaultInstance)) {
            result.scout_ = global::game_general.Networking.Messages.Game.WObject.Types.Scout.CreateBuilder(result.scout_).MergeFrom(value).BuildPartial();
          } else {
            result.scout_ = value;
          }
          result.hasScout = true;
          return this;
        }
        /// <summary>
        /// Clears only Scout; other fields of the WObject keep their values.
        /// </summary>
        public Builder ClearScout() {
          PrepareBuilder();
          result.hasScout = false;
          result.scout_ = null;
          return this;
        }
        
        /// <summary>
        /// RayShip presence, read without preparing the builder.
        /// </summary>
        public bool HasRayShip {
          get { return result.hasRayShip; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.RayShip RayShip {
          get { return result.RayShip; }
          set { SetRayShip(value); }
        }
        /// <summary>
        /// Accepts any non-null RayShip, including the default instance, and marks the field
        /// present.
        /// </summary>
        public Builder SetRayShip(global::game_general.Networking.Messages.Game.WObject.Types.RayShip value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasRayShip = true;
          result.rayShip_ = value;
          return this; 
        }
        /// <summary>
        /// A builder with unset required fields is rejected by Build here, whereas MergeRayShip's
        /// BuildPartial would accept the resulting partial message.
        /// </summary>
        public Builder SetRayShip(global::game_general.Networking.Messages.Game.WObject.Types.RayShip.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasRayShip = true;
          result.rayShip_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: a stored RayShip with singular fields P=1 and Q=2, merged with a value setting
        /// Q=5, yields P=1 and Q=5.
        /// </summary>
        public Builder MergeRayShip(global::game_general.Networking.Messages.Game.WObject.Types.RayShip value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The temporary builder starts from the stored RayShip, so its fields form the base that
          // `value` overrides.
          if (result.hasRayShip && !object.ReferenceEquals(result.rayShip_, global::game_general.Networking.Messages.Game.WObject.Types.RayShip.DefaultInstance)) {
            result.rayShip_ = global::game_general.Networking.Messages.Game.WObject.Types.RayShip.CreateBuilder(result.rayShip_).MergeFrom(value).BuildPartial();
          } else {
            result.rayShip_ = value;
          }
          result.hasRayShip = true;
          return this;
        }
        /// <summary>
        /// Resets RayShip so a later Merge starts from `value` alone.
        /// </summary>
        public Builder ClearRayShip() {
          PrepareBuilder();
          result.hasRayShip = false;
          result.rayShip_ = null;
          return this;
        }
        
        /// <summary>
        /// RocketFrigate presence flag, held on the shared result.
        /// </summary>
        public bool HasRocketFrigate {
          get { return result.hasRocketFrigate; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate RocketFrigate {
          get { return result.RocketFrigate; }
          set { SetRocketFrigate(value); }
        }
        /// <summary>
        /// Every write path calls PrepareBuilder after validating its argument and before touching
        /// `result`.
        /// </summary>
        public Builder SetRocketFrigate(global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasRocketFrigate = true;
          result.rocketFrigate_ = value;
          return this; 
        }
        /// <summary>
        /// The built message becomes the field value, and the flag is raised in the same call.
        /// </summary>
        public Builder SetRocketFrigate(global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasRocketFrigate = true;
          result.rocketFrigate_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Unlike SetRocketFrigate, this keeps existing sub-fields that `value` does not set.
        /// </summary>
        public Builder MergeRocketFrigate(global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The identity test against DefaultInstance is what keeps unset or default fields on the
          // cheap assignment path.
          if (result.hasRocketFrigate && !object.ReferenceEquals(result.rocketFrigate_, global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate.DefaultInstance)) {
            result.rocketFrigate_ = global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate.CreateBuilder(result.rocketFrigate_).MergeFrom(value).BuildPartial();
          } else {
            result.rocketFrigate_ = value;
          }
          result.hasRocketFrigate = true;
          return this;
        }
        /// <summary>
        /// Leaves `rocketFrigate_` null and the flag false, the same state as a fresh builder.
        /// </summary>
        public Builder ClearRocketFrigate() {
          PrepareBuilder();
          result.hasRocketFrigate = false;
          result.rocketFrigate_ = null;
          return this;
        }
        
        /// <summary>
        /// Gunship presence is tested by the flag, not by the stored reference.
        /// </summary>
        public bool HasGunship {
          get { return result.hasGunship; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Gunship Gunship {
          get { return result.Gunship; }
          set { SetGunship(value); }
        }
        /// <summary>
        /// Stores the caller's instance, so later reads return that same object until it is
        /// replaced or merged over.
        /// </summary>
        public Builder SetGunship(global::game_general.Networking.Messages.Game.WObject.Types.Gunship value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGunship = true;
          result.gunship_ = value;
          return this; 
        }
        /// <summary>
        /// Builder overload for Gunship. A null builder throws before PrepareBuilder runs.
        /// </summary>
        public Builder SetGunship(global::game_general.Networking.Messages.Game.WObject.Types.Gunship.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGunship = true;
          result.gunship_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// With no Gunship present, this is equivalent to SetGunship(value).
        /// </summary>
        public Builder MergeGunship(global::game_general.Networking.Messages.Game.WObject.Types.Gunship value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Both the flag and a non-default reference are needed for a true merge. A stale
          // reference with the flag false is never merged into.
          if (result.hasGunship && !object.ReferenceEquals(result.gunship_, global::game_general.Networking.Messages.Game.WObject.Types.Gunship.DefaultInstance)) {
            result.gunship_ = global::game_general.Networking.Messages.Game.WObject.Types.Gunship.CreateBuilder(result.gunship_).MergeFrom(value).BuildPartial();
          } else {
            result.gunship_ = value;
          }
          result.hasGunship = true;
          return this;
        }
        /// <summary>
        /// Clearing Gunship does not affect other fields that may already be present.
        /// </summary>
        public Builder ClearGunship() {
          PrepareBuilder();
          result.hasGunship = false;
          result.gunship_ = null;
          return this;
        }
        
        /// <summary>
        /// Fortress presence flag.
        /// </summary>
        public bool HasFortress {
          get { return result.hasFortress; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Fortress Fortress {
          get { return result.Fortress; }
          set { SetFortress(value); }
        }
        /// <summary>
        /// Last write wins among SetFortress calls.
        /// </summary>
        public Builder SetFortress(global::game_general.Networking.Messages.Game.WObject.Types.Fortress value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFortress = true;
          result.fortress_ = value;
          return this; 
        }
        /// <summary>
        /// Stores `builderForValue.Build()`. Errors from Build propagate and leave the Fortress
        /// field as it was.
        /// </summary>
        public Builder SetFortress(global::game_general.Networking.Messages.Game.WObject.Types.Fortress.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasFortress = true;
          result.fortress_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Repeated fields in `value` are appended to those of the stored Fortress rather than
        /// replacing them.
        /// </summary>
        public Builder MergeFortress(global::game_general.Networking.Messages.Game.WObject.Types.Fortress value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Trace: after ClearFortress the flag is false, so this test fails and the next merge
          // just stores `value`.
          if (result.hasFortress && !object.ReferenceEquals(result.fortress_, global::game_general.Networking.Messages.Game.WObject.Types.Fortress.DefaultInstance)) {
            result.fortress_ = global::game_general.Networking.Messages.Game.WObject.Types.Fortress.CreateBuilder(result.fortress_).MergeFrom(value).BuildPartial();
          } else {
            result.fortress_ = value;
          }
          result.hasFortress = true;
          return this;
        }
        /// <summary>
        /// Returns the builder so a clear can be chained with a following Set.
        /// </summary>
        public Builder ClearFortress() {
          PrepareBuilder();
          result.hasFortress = false;
          result.fortress_ = null;
          return this;
        }
        
        /// <summary>
        /// VpTower presence flag, read without side effects.
        /// </summary>
        public bool HasVpTower {
          get { return result.hasVpTower; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.VpTower VpTower {
          get { return result.VpTower; }
          set { SetVpTower(value); }
        }
        /// <summary>
        /// The argument is validated first, then the builder is prepared, then the flag and
        /// reference are written together.
        /// </summary>
        public Builder SetVpTower(global::game_general.Networking.Messages.Game.WObject.Types.VpTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVpTower = true;
          result.vpTower_ = value;
          return this; 
        }
        /// <summary>
        /// Builder overload for VpTower. It rejects a null builder by its own argument name.
        /// </summary>
        public Builder SetVpTower(global::game_general.Networking.Messages.Game.WObject.Types.VpTower.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVpTower = true;
          result.vpTower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Chaining two merges accumulates both inputs' fields over any VpTower already stored.
        /// </summary>
        public Builder MergeVpTower(global::game_general.Networking.Messages.Game.WObject.Types.VpTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Merging rebuilds the stored VpTower through CreateBuilder and BuildPartial rather than
          // editing it in place.
          if (result.hasVpTower && !object.ReferenceEquals(result.vpTower_, global::game_general.Networking.Messages.Game.WObject.Types.VpTower.DefaultInstance)) {
            result.vpTower_ = global::game_general.Networking.Messages.Game.WObject.Types.VpTower.CreateBuilder(result.vpTower_).MergeFrom(value).BuildPartial();
          } else {
            result.vpTower_ = value;
          }
          result.hasVpTower = true;
          return this;
        }
        /// <summary>
        /// After clearing, HasVpTower reports false and the reference is null.
        /// </summary>
        public Builder ClearVpTower() {
          PrepareBuilder();
          result.hasVpTower = false;
          result.vpTower_ = null;
          return this;
        }
        
        /// <summary>
        /// PopulationTower presence flag.
        /// </summary>
        public bool HasPopulationTower {
          get { return result.hasPopulationTower; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower PopulationTower {
          get { return result.PopulationTower; }
          set { SetPopulationTower(value); }
        }
        /// <summary>
        /// A null `value` throws, so the flag is never raised without a message behind it.
        /// </summary>
        public Builder SetPopulationTower(global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPopulationTower = true;
          result.populationTower_ = value;
          return this; 
        }
        /// <summary>
        /// The field receives the built message, and the builder remains the caller's.
        /// </summary>
        public Builder SetPopulationTower(global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPopulationTower = true;
          result.populationTower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merging a message with no fields set only raises the flag and keeps the stored fields
        /// unchanged.
        /// </summary>
        public Builder MergePopulationTower(global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The reference test means a PopulationTower equal in content to the default but a
          // different object is still merged through a builder, giving the same content.
          if (result.hasPopulationTower && !object.ReferenceEquals(result.populationTower_, global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower.DefaultInstance)) {
            result.populationTower_ = global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower.CreateBuilder(result.populationTower_).MergeFrom(value).BuildPartial();
          } else {
            result.populationTower_ = value;
          }
          result.hasPopulationTower = true;
          return this;
        }
        /// <summary>
        /// Removes PopulationTower without touching any sibling field.
        /// </summary>
        public Builder ClearPopulationTower() {
          PrepareBuilder();
          result.hasPopulationTower = false;
          result.populationTower_ = null;
          return this;
        }
        
        /// <summary>
        /// Drone presence flag.
        /// </summary>
        public bool HasDrone {
          get { return result.hasDrone; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.Drone Drone {
          get { return result.Drone; }
          set { SetDrone(value); }
        }
        /// <summary>
        /// Replaces any earlier Drone entirely.
        /// </summary>
        public Builder SetDrone(global::game_general.Networking.Messages.Game.WObject.Types.Drone value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasDrone = true;
          result.drone_ = value;
          return this; 
        }
        /// <summary>
        /// Drone builder overload. Build's required-field check applies here but not on the merge
        /// path.
        /// </summary>
        public Builder SetDrone(global::game_general.Networking.Messages.Game.WObject.Types.Drone.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasDrone = true;
          result.drone_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Unset Drone: `value` is stored. Set Drone: the two are combined with `value` taking
        /// precedence on singular fields.
        /// </summary>
        public Builder MergeDrone(global::game_general.Networking.Messages.Game.WObject.Types.Drone value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasDrone && !object.ReferenceEquals(result.drone_, global::game_general.Networking.Messages.Game.WObject.Types.Drone.DefaultInstance)) {
            result.drone_ = global::game_general.Networking.Messages.Game.WObject.Types.Drone.CreateBuilder(result.drone_).MergeFrom(value).BuildPartial();
          } else {
            result.drone_ = value;
          }
          result.hasDrone = true;
          return this;
        }
        /// <summary>
        /// Drone returns to unset, and a subsequent Merge simply stores its argument.
        /// </summary>
        public Builder ClearDrone() {
          PrepareBuilder();
          result.hasDrone = false;
          result.drone_ = null;
          return this;
        }
        
        /// <summary>
        /// WarpPrism presence flag.
        /// </summary>
        public bool HasWarpPrism {
          get { return result.hasWarpPrism; }
        }
        public global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism WarpPrism {
          get { return result.WarpPrism; }
          set { SetWarpPrism(value); }
        }
        /// <summary>
        /// Chainable setter. It stores the instance and raises the flag.
        /// </summary>
        public Builder SetWarpPrism(global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWarpPrism = true;
          result.warpPrism_ = value;
          return this; 
        }
        /// <summary>
        /// Builds the WarpPrism before storing it, so the stored value is a message rather than a
        /// builder.
        /// </summary>
        public Builder SetWarpPrism(global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWarpPrism = true;
          result.warpPrism_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merging never lowers the flag. Only ClearWarpPrism does that.
        /// </summary>
        public Builder MergeWarpPrism(global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Fresh builder trace: the flag is false, the test fails, and `value` itself is stored.
          if (result.hasWarpPrism && !object.ReferenceEquals(result.warpPrism_, global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism.DefaultInstance)) {
            result.warpPrism_ = global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism.CreateBuilder(result.warpPrism_).MergeFrom(value).BuildPartial();
          } else {
            result.warpPrism_ = value;
          }
          result.hasWarpPrism = true;
          return this;
        }
        /// <summary>
        /// Returns WarpPrism to unset.
        /// </summary>
        public Builder ClearWarpPrism() {
          PrepareBuilder();
          result.hasWarpPrism = false;
          result.warpPrism_ = null;
          return this;
        }
        
        /// <summary>
        /// ActionTower presence flag, read directly from `result`.
        /// </summary>
        public bool HasActionTower {
          get { return result.hasActionTower; }
        }
        /// <summary>
        /// The getter reads `result.ActionTower`, and the setter routes through SetActionTower, so
        /// null assignments are rejected there.
        /// </summary>
        public global::game_general.Networking.Messages.Game.WObject.Types.ActionTower ActionTower {
          get { return result.ActionTower; }
          set { SetActionTower(value); }
        }
      }
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
