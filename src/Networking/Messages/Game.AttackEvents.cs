/*
 * Defines protocol buffer messages for attack events, with their builders: an attack-on-position
 * event holding an attacker id and a target position, an attack record holding a roll and a
 * critical flag, and builder members of the attack event for its defender id, remaining hit points
 * and nested attack. A built message is never edited in place. Changes go through a Builder that
 * shares the current message until the first edit, copies it then, and marks it read-only again in
 * BuildPartial. Parsing runs through a Builder's MergeFrom, which reads tags from a coded stream,
 * fills known fields and keeps anything else as unknown fields. Serialization writes only fields
 * whose has-flag is set, after a size pass whose result is cached on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game_general.Networking.Messages {

  public static partial class Game {

    public sealed partial class AttackEvt : pb::GeneratedMessage<AttackEvt, AttackEvt.Builder> {

      public sealed partial class Builder : pb::GeneratedBuilder<AttackEvt, Builder> {

        /// <summary>
        /// Merges value into the current defender id. If one is already set and is not the shared
        /// default instance, a new id is built from the current one with value's fields merged over
        /// it, so fields that value lacks are kept. Otherwise value is stored as is. The has-flag
        /// ends up set on both paths.
        /// </summary>
        public Builder MergeDefenderId(Game.WObjID value) {
          // A null argument throws before PrepareBuilder runs, so a failed call leaves the builder
          // unchanged.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasDefenderId &&
              result.defenderId_ != Game.WObjID.DefaultInstance) {
            // BuildPartial is used, so a merged id that lacks required fields does not throw at
            // this point.
            result.defenderId_ = Game.WObjID.CreateBuilder(result.defenderId_).MergeFrom(value).BuildPartial();
          } else {
            result.defenderId_ = value;
          }
          result.hasDefenderId = true;
          return this;
        }

        public Builder ClearDefenderId() {
          PrepareBuilder();
          result.hasDefenderId = false;
          // Clearing drops both the flag and the stored reference, so a later MergeDefenderId
          // takes the plain-store path.
          result.defenderId_ = null;
          return this;
        }

        public bool HasHpLeft {
          get { return result.hasHpLeft; }
        }

        /// <summary>
        /// uint is outside the Common Language Specification, so each unsigned member carries this
        /// attribute.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint HpLeft {
          get { return result.HpLeft; }
          set { SetHpLeft(value); }
        }

        [global::System.CLSCompliant(false)]
        public Builder SetHpLeft(uint value) {
          // Every edit calls PrepareBuilder first, so the write lands on this builder's private
          // copy and never on a message already handed out or on the default instance.
          PrepareBuilder();
          result.hasHpLeft = true;
          result.hpLeft_ = value;
          return this;
        }

        public Builder ClearHpLeft() {
          PrepareBuilder();
          result.hasHpLeft = false;
          // Resetting the value to 0 as well as dropping the flag makes a cleared field read the
          // same as one that was never set.
          result.hpLeft_ = 0;
          return this;
        }

        public bool HasAttack {
          get { return result.hasAttack; }
        }

        public Game.Attack Attack {
          get { return result.Attack; }
          set { SetAttack(value); }
        }

        /// <summary>
        /// Replaces the whole nested attack, unlike MergeAttack, which combines it with any attack
        /// already stored.
        /// </summary>
        public Builder SetAttack(Game.Attack value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAttack = true;
          result.attack_ = value;
          return this;
        }

        public Builder SetAttack(Game.Attack.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAttack = true;
          // Build, rather than BuildPartial, puts the builder's message through the library's
          // required-field check here. Build also leaves builderForValue read-only, so later edits
          // on it copy first and do not reach the stored attack.
          result.attack_ = builderForValue.Build();
          return this;
        }

        /// <summary>
        /// Same merge-or-store rule as MergeDefenderId: an existing non-default attack is combined
        /// with value through a fresh Attack builder, and otherwise value is kept by reference.
        /// </summary>
        public Builder MergeAttack(Game.Attack value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAttack &&
              result.attack_ != Game.Attack.DefaultInstance) {
            result.attack_ = Game.Attack.CreateBuilder(result.attack_).MergeFrom(value).BuildPartial();
          } else {
            result.attack_ = value;
          }
          result.hasAttack = true;
          return this;
        }

        public Builder ClearAttack() {
          PrepareBuilder();
          result.hasAttack = false;
          result.attack_ = null;
          return this;
        }
      }
    }

    /// <summary>
    /// Event naming an attacker and a target position. Both fields are required, and the
    /// constructor is private, so instances come only from the Builder or from parsing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class AttackPosEvt : pb::GeneratedMessage<AttackPosEvt, AttackPosEvt.Builder> {
      /// <summary>
      /// Shared empty instance. Unset nested reads fall back to it, and every new Builder starts
      /// from it.
      /// </summary>
      private static readonly AttackPosEvt defaultInstance;
      /// <summary>
      /// Names are in ordinal-sorted order and line up index for index with the tags. MergeFrom
      /// binary-searches this array, so a new field has to keep both the sort order and the
      /// alignment.
      /// </summary>
      private static readonly string[] _attackPosEvtFieldNames;
      private static readonly uint[] _attackPosEvtFieldTags;

      public const int AttackerIdFieldNumber = 1;
      private bool hasAttackerId;
      /// <summary>
      /// Null while unset or cleared. The AttackerId getter substitutes the default instance.
      /// </summary>
      private Game.WObjID attackerId_;

      public const int TargetPosFieldNumber = 2;
      private bool hasTargetPos;
      private Base.Vect2 targetPos_;

      /// <summary>
      /// -1 means the size has not been computed yet. Any other value is returned unchecked, so the
      /// message must not change after it is first measured.
      /// </summary>
      private int memoizedSerializedSize = -1;

      private AttackPosEvt() {
      }

      public static AttackPosEvt DefaultInstance {
        get { return defaultInstance; }
      }

      public override AttackPosEvt DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override AttackPosEvt ThisMessage {
        get { return this; }
      }

      public static pbd::MessageDescriptor Descriptor {
        get { return Game.internal__static_game_AttackPosEvt__Descriptor; }
      }

      protected override pb::FieldAccess.FieldAccessorTable<AttackPosEvt, AttackPosEvt.Builder> InternalFieldAccessors {
        get { return Game.internal__static_game_AttackPosEvt__FieldAccessorTable; }
      }

      public bool HasAttackerId {
        get { return hasAttackerId; }
      }

      public Game.WObjID AttackerId {
        // Never returns null, so callers can read nested fields without checking HasAttackerId
        // first.
        get { return attackerId_ ?? Game.WObjID.DefaultInstance; }
      }

      public bool HasTargetPos {
        get { return hasTargetPos; }
      }

      public Base.Vect2 TargetPos {
        get { return targetPos_ ?? Base.Vect2.DefaultInstance; }
      }

      /// <summary>
      /// Both fields are required, and each nested message must itself be initialized. The
      /// has-checks run first, so an unset field fails here instead of passing through its
      /// default-instance fallback.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasAttackerId) return false;
          if (!hasTargetPos) return false;
          if (!AttackerId.IsInitialized) return false;
          if (!TargetPos.IsInitialized) return false;
          return true;
        }
      }

      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize first fills the cached sizes that the nested writes use for their
        // length prefixes.
        int size = SerializedSize;
        string[] fieldNames = _attackPosEvtFieldNames;
        if (hasAttackerId) {
          // Fields are written in ascending field number. Unknown fields kept from parsing are
          // written last.
          output.WriteMessage(1, fieldNames[0], AttackerId);
        }
        if (hasTargetPos) {
          output.WriteMessage(2, fieldNames[1], TargetPos);
        }
        UnknownFields.WriteTo(output);
      }

      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasAttackerId) {
            // ComputeMessageSize counts the tag, the length prefix and the nested bytes. For
            // example, a 4-byte attacker id costs 1 + 1 + 4 = 6 bytes.
            size += pb::CodedOutputStream.ComputeMessageSize(1, AttackerId);
          }
          if (hasTargetPos) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, TargetPos);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
      }

      /// <summary>
      /// Each ParseFrom overload merges the input into a fresh Builder and ends with BuildParsed,
      /// which reports a result with missing required fields as a parse error instead of returning
      /// it.
      /// </summary>
      public static AttackPosEvt ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// The delimited form reads a varint length first and then only that many bytes, so several
      /// messages can sit one after another in a single stream.
      /// </summary>
      public static AttackPosEvt ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static AttackPosEvt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static AttackPosEvt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }

      /// <summary>
      /// Returns the same instance. The read-only state is held by the Builder's flag, because the
      /// message exposes no setters of its own.
      /// </summary>
      private AttackPosEvt MakeReadOnly() {
        return this;
      }

      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// The new builder shares this message and copies it only on its first edit.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(AttackPosEvt prototype) {
        return new Builder(prototype);
      }

      static AttackPosEvt() {
        defaultInstance = new AttackPosEvt().MakeReadOnly();
        _attackPosEvtFieldNames = new string[] { "attacker_id", "target_pos" };
        // Each tag is the field number shifted left three bits plus wire type 2
        // (length-delimited): 10 = (1 << 3) | 2 and 18 = (2 << 3) | 2.
        _attackPosEvtFieldTags = new uint[] { 10, 18 };
        // Touching Game.Descriptor runs Game's static initializer, so the descriptor and accessor
        // tables behind Descriptor and InternalFieldAccessors exist before first use. The
        // comparison result is discarded.
        object.ReferenceEquals(Game.Descriptor, null);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public sealed class Builder : pb::GeneratedBuilder<AttackPosEvt, Builder> {
        /// <summary>
        /// True while result is shared, whether it is the default instance, a prototype, or a
        /// message already returned by BuildPartial. A shared result must be copied before any
        /// edit.
        /// </summary>
        private bool resultIsReadOnly;
        private AttackPosEvt result;

        protected override Builder ThisBuilder {
          get { return this; }
        }

        public Builder() {
          // No allocation happens until the first edit.
          result = DefaultInstance;
          resultIsReadOnly = true;
        }

        internal Builder(AttackPosEvt cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }

        /// <summary>
        /// The copy-on-write step. When result is shared, it is swapped for a new empty message and
        /// the old contents are merged in.
        /// </summary>
        private AttackPosEvt PrepareBuilder() {
          if (resultIsReadOnly) {
            AttackPosEvt original = result;
            result = new AttackPosEvt();
            // The flag is cleared before MergeFrom(original) because that MergeFrom calls
            // PrepareBuilder again. With the flag still set, the two calls would recurse without
            // end.
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }

        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        protected override AttackPosEvt MessageBeingBuilt {
          // The base class edits the message through this property, so those edits also get a
          // private copy first.
          get { return PrepareBuilder(); }
        }

        public override Builder Clear() {
          // Drops the working copy and goes back to sharing the default instance.
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }

        public override Builder Clone() {
          // A shared result can be shared by the clone too. A private one is copied through
          // MergeFrom, so the two builders never edit the same message.
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        public override pbd::MessageDescriptor DescriptorForType {
          get { return AttackPosEvt.Descriptor; }
        }

        public override AttackPosEvt DefaultInstanceForType {
          get { return AttackPosEvt.DefaultInstance; }
        }

        /// <summary>
        /// No required-field check happens here. Setting the flag makes the next edit copy first,
        /// so the returned message stays as it is, and repeated calls with no edits in between
        /// return the same instance.
        /// </summary>
        public override AttackPosEvt BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }

        public override Builder MergeFrom(pb::IMessage other) {
          // Messages of another type fall through to the base class merge.
          if (other is AttackPosEvt) {
            return MergeFrom((AttackPosEvt) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        public override Builder MergeFrom(AttackPosEvt other) {
          // Merging the default instance adds nothing, so the copy that PrepareBuilder would make
          // is skipped.
          if (other == AttackPosEvt.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasAttackerId) {
            // Nested fields are merged, not overwritten, so fields already set on this builder's
            // attacker id survive.
            MergeAttackerId(other.AttackerId);
          }
          if (other.HasTargetPos) {
            MergeTargetPos(other.TargetPos);
          }
          // Unknown fields from other are kept, so they are written out again on serialization.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }

        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }

        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string fieldName;
          // ReadTag returns false at the end of input, which ends the loop.
          while (input.ReadTag(out tag, out fieldName)) {
            // Tag 0 with a name means the input identified the field by name. For example,
            // "target_pos" is found at index 1 and becomes tag 18. A name that is not found goes
            // to unknown fields and skips the switch.
            if (tag == 0 && fieldName != null) {
              int fieldOrdinal = global::System.Array.BinarySearch(_attackPosEvtFieldNames, fieldName, global::System.StringComparer.Ordinal);
              if (fieldOrdinal >= 0) {
                tag = _attackPosEvtFieldTags[fieldOrdinal];
              } else {
                // The unknown-field builder is made only when needed and seeded with the existing
                // unknown fields, so earlier ones are kept.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // A tag still 0 here is not a valid field key, so the parse aborts.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it was read as a group. Unknown fields
                // are committed before the early return, because the commit after the loop is
                // skipped.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                break;
              }
              case 10: {
                Game.WObjID.Builder subBuilder = Game.WObjID.CreateBuilder();
                // An attacker id that appears more than once in the input is merged into the one
                // already read, following protobuf rules for embedded messages.
                if (result.hasAttackerId) {
                  subBuilder.MergeFrom(AttackerId);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                // BuildPartial keeps a nested gap from failing mid-parse. The top-level
                // BuildParsed checks the whole tree through IsInitialized.
                AttackerId = subBuilder.BuildPartial();
                break;
              }
              case 18: {
                Base.Vect2.Builder subBuilder = Base.Vect2.CreateBuilder();
                if (result.hasTargetPos) {
                  subBuilder.MergeFrom(TargetPos);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                TargetPos = subBuilder.BuildPartial();
                break;
              }
            }
          }

          // Unknown fields collected during the loop are committed only once, at the end.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }

        public bool HasAttackerId {
          get { return result.hasAttackerId; }
        }

        public Game.WObjID AttackerId {
          get { return result.AttackerId; }
          set { SetAttackerId(value); }
        }

        public Builder SetAttackerId(Game.WObjID value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAttackerId = true;
          result.attackerId_ = value;
          return this;
        }

        /// <summary>
        /// Build checks builderForValue's message for required fields at this point, and later
        /// edits on that builder do not reach the stored id.
        /// </summary>
        public Builder SetAttackerId(Game.WObjID.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAttackerId = true;
          result.attackerId_ = builderForValue.Build();
          return this;
        }

        /// <summary>
        /// Same merge-or-store rule as MergeDefenderId, and the same path used when parsing and
        /// when merging another event.
        /// </summary>
        public Builder MergeAttackerId(Game.WObjID value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAttackerId &&
              result.attackerId_ != Game.WObjID.DefaultInstance) {
            result.attackerId_ = Game.WObjID.CreateBuilder(result.attackerId_).MergeFrom(value).BuildPartial();
          } else {
            result.attackerId_ = value;
          }
          result.hasAttackerId = true;
          return this;
        }

        public Builder ClearAttackerId() {
          PrepareBuilder();
          result.hasAttackerId = false;
          result.attackerId_ = null;
          return this;
        }

        public bool HasTargetPos {
          get { return result.hasTargetPos; }
        }

        public Base.Vect2 TargetPos {
          get { return result.TargetPos; }
          set { SetTargetPos(value); }
        }

        public Builder SetTargetPos(Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTargetPos = true;
          result.targetPos_ = value;
          return this;
        }

        public Builder SetTargetPos(Base.Vect2.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasTargetPos = true;
          result.targetPos_ = builderForValue.Build();
          return this;
        }

        /// <summary>
        /// A target position that is already set and not the default instance is merged with value.
        /// Otherwise value is stored by reference.
        /// </summary>
        public Builder MergeTargetPos(Base.Vect2 value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasTargetPos &&
              result.targetPos_ != Base.Vect2.DefaultInstance) {
            result.targetPos_ = Base.Vect2.CreateBuilder(result.targetPos_).MergeFrom(value).BuildPartial();
          } else {
            result.targetPos_ = value;
          }
          result.hasTargetPos = true;
          return this;
        }

        public Builder ClearTargetPos() {
          PrepareBuilder();
          result.hasTargetPos = false;
          // The TargetPos getter returns the default instance after this call.
          result.targetPos_ = null;
          return this;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed partial class Attack : pb::GeneratedMessage<Attack, Attack.Builder> {
      /// <summary>
      /// Empty instance with roll 0, not critical, and neither has-flag set, so it is not
      /// initialized.
      /// </summary>
      private static readonly Attack defaultInstance;
      private static readonly string[] _attackFieldNames;
      private static readonly uint[] _attackFieldTags;

      /// <summary>
      /// Roll and critical flag are both required.
      /// </summary>
      public const int AttackerRollFieldNumber = 1;
      private bool hasAttackerRoll;
      /// <summary>
      /// Scalar fields have no null fallback. The has-flags alone tell 0 or false apart from an
      /// unset field.
      /// </summary>
      private uint attackerRoll_;

      public const int IsCriticalFieldNumber = 2;
      private bool hasIsCritical;
      private bool isCritical_;

      private int memoizedSerializedSize = -1;

      private Attack() {
      }

      public static Attack DefaultInstance {
        get { return defaultInstance; }
      }

      public override Attack DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override Attack ThisMessage {
        get { return this; }
      }

      public static pbd::MessageDescriptor Descriptor {
        get { return Game.internal__static_game_Attack__Descriptor; }
      }

      protected override pb::FieldAccess.FieldAccessorTable<Attack, Attack.Builder> InternalFieldAccessors {
        get { return Game.internal__static_game_Attack__FieldAccessorTable; }
      }

      public bool HasAttackerRoll {
        get { return hasAttackerRoll; }
      }

      [global::System.CLSCompliant(false)]
      public uint AttackerRoll {
        get { return attackerRoll_; }
      }

      public bool HasIsCritical {
        get { return hasIsCritical; }
      }

      public bool IsCritical {
        get { return isCritical_; }
      }

      public override bool IsInitialized {
        get {
          if (!hasAttackerRoll) return false;
          if (!hasIsCritical) return false;
          return true;
        }
      }

      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] fieldNames = _attackFieldNames;
        if (hasAttackerRoll) {
          // For example, roll 7 is written as the tag byte 8 followed by the varint byte 7.
          output.WriteUInt32(1, fieldNames[0], AttackerRoll);
        }
        if (hasIsCritical) {
          output.WriteBool(2, fieldNames[1], IsCritical);
        }
        UnknownFields.WriteTo(output);
      }

      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasAttackerRoll) {
            // A varint takes 7 bits per byte. Roll 300 exceeds 127, so it needs two bytes and the
            // field costs 1 + 2 = 3 bytes. The bool field always costs 1 + 1 = 2 bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, AttackerRoll);
          }
          if (hasIsCritical) {
            size += pb::CodedOutputStream.ComputeBoolSize(2, IsCritical);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
      }

      public static Attack ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static Attack ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static Attack ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static Attack ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static Attack ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static Attack ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      public static Attack ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static Attack ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static Attack ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static Attack ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }

      private Attack MakeReadOnly() {
        return this;
      }

      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(Attack prototype) {
        return new Builder(prototype);
      }

      static Attack() {
        defaultInstance = new Attack().MakeReadOnly();
        _attackFieldNames = new string[] { "attacker_roll", "is_critical" };
        // Wire type 0 (varint) serves both the uint32 and the bool: 8 = (1 << 3) | 0 and 16 = (2
        // << 3) | 0.
        _attackFieldTags = new uint[] { 8, 16 };
        object.ReferenceEquals(Game.Descriptor, null);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public sealed partial class Builder : pb::GeneratedBuilder<Attack, Builder> {
        /// <summary>
        /// Same copy-on-write scheme as the AttackPosEvt builder: the flag marks a shared result
        /// that must be copied before editing.
        /// </summary>
        private bool resultIsReadOnly;
        private Attack result;

        protected override Builder ThisBuilder {
          get { return this; }
        }

        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }

        internal Builder(Attack cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }

        private Attack PrepareBuilder() {
          if (resultIsReadOnly) {
            Attack original = result;
            result = new Attack();
            resultIsReadOnly = false;
            // The flag is already false when this MergeFrom calls PrepareBuilder again, so the
            // copy happens once.
            MergeFrom(original);
          }
          return result;
        }

        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        protected override Attack MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }

        public override Builder Clear() {
          // Returns to the shared default instance without allocating.
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }

        public override Builder Clone() {
          if (resultIsReadOnly) {
            // A shared result is shared again. A private one is copied so the builders stay
            // independent.
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
      }
    }
  }
}
