/*
 * Defines two nested message types under WObjectStats that are read from and written to the
 * protocol buffers wire format. OwnedObj carries six scalar stats, five of them required.
 * GivingActions carries one required count. Each value sits beside a presence flag, and a writer
 * emits only the fields whose flag is set, in field-number order, then any unknown fields it kept.
 * OwnedObj's Builder starts from a shared read-only instance and copies it on the first change,
 * then fills fields from setters, another message or a coded stream. Every static ParseFrom
 * overload creates a builder, merges the input into it and calls BuildParsed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  #region Messages

  #region Enums

  #endregion

  #region Messages
  public static partial class Game {
    #region Messages
    public sealed partial class WObjectStats : pb::GeneratedMessage<WObjectStats, WObjectStats.Builder> {
      public static partial class Types {
      #region Nested Types 
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class OwnedObj : pb::GeneratedMessage<OwnedObj, OwnedObj.Builder> {
        /// <summary>
        /// Shared empty instance that every unset field reads from. New builders point at it until
        /// their first change, and MergeFrom recognises it by reference so it can skip the copy.
        /// </summary>
        private static readonly OwnedObj defaultInstance = new OwnedObj().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sorted order, not field-number order, because the parse loop looks names
        /// up with Array.BinarySearch. Entry i must line up with entry i of the tag array below, so
        /// adding or renaming a field means re-sorting both arrays together.
        /// </summary>
        private static readonly string[] _ownedObjFieldNames = new string[] { "is_critical", "is_respawnable", "kind", "max_damage_per_hit", "max_hp", "visibility" };
        /// <summary>
        /// Each tag is the field number shifted left by three with wire type 0 (varint) in the low
        /// bits, in the same order as the names. For example is_critical is field 1, giving
        /// 1&lt;&lt;3 = 8, and is_respawnable is field 5, giving 5&lt;&lt;3 = 40.
        /// </summary>
        private static readonly uint[] _ownedObjFieldTags = new uint[] { 8, 40, 32, 48, 24, 16 };

        public const int IsCriticalFieldNumber = 1;
        private bool hasIsCritical;
        private bool isCritical_;

        public const int VisibilityFieldNumber = 2;
        private bool hasVisibility;
        private uint visibility_;

        public const int MaxHpFieldNumber = 3;
        private bool hasMaxHp;
        private uint maxHp_;

        public const int KindFieldNumber = 4;
        private bool hasKind;
        /// <summary>
        /// This is the value Kind reports when the field was never set or was cleared, so a reader
        /// must check HasKind to tell an explicit LIGHT from an absent one.
        /// </summary>
        private global::game_general.Networking.Messages.Game.WObjKind kind_ = global::game_general.Networking.Messages.Game.WObjKind.LIGHT;

        public const int IsRespawnableFieldNumber = 5;
        private bool hasIsRespawnable;
        private bool isRespawnable_;

        public const int MaxDamagePerHitFieldNumber = 6;
        private bool hasMaxDamagePerHit;
        private uint maxDamagePerHit_;

        /// <summary>
        /// A value of -1 means the size has not been computed yet. SerializedSize stores its first
        /// result here and returns it on later calls.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so instances come only from the default instance or from a Builder.
        /// </summary>
        private OwnedObj() { }

        public static OwnedObj DefaultInstance {
          get { return defaultInstance; }
        }

        public override OwnedObj DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override OwnedObj ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_OwnedObj__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<OwnedObj, OwnedObj.Builder> InternalFieldAccessors {
          get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_OwnedObj__FieldAccessorTable; }
        }

        /// <summary>
        /// Each field has a Has flag and a getter. The getter returns the stored value even when
        /// the flag is false, which is false, 0 or LIGHT for a field that was never set.
        /// </summary>
        public bool HasIsCritical {
          get { return hasIsCritical; }
        }
        public bool IsCritical {
          get { return isCritical_; }
        }

        public bool HasVisibility {
          get { return hasVisibility; }
        }
        [global::System.CLSCompliant(false)]
        public uint Visibility {
          get { return visibility_; }
        }

        public bool HasMaxHp {
          get { return hasMaxHp; }
        }
        [global::System.CLSCompliant(false)]
        public uint MaxHp {
          get { return maxHp_; }
        }

        public bool HasKind {
          get { return hasKind; }
        }
        public global::game_general.Networking.Messages.Game.WObjKind Kind {
          get { return kind_; }
        }

        public bool HasIsRespawnable {
          get { return hasIsRespawnable; }
        }
        public bool IsRespawnable {
          get { return isRespawnable_; }
        }

        public bool HasMaxDamagePerHit {
          get { return hasMaxDamagePerHit; }
        }
        [global::System.CLSCompliant(false)]
        public uint MaxDamagePerHit {
          get { return maxDamagePerHit_; }
        }

        /// <summary>
        /// Five fields are required. max_damage_per_hit is optional and is not checked here, so a
        /// message without it still counts as complete, while a message missing, say, kind does
        /// not.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasIsCritical) return false;
            if (!hasVisibility) return false;
            if (!hasMaxHp) return false;
            if (!hasKind) return false;
            if (!hasIsRespawnable) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes the set fields in field-number order. The name array is indexed by sorted
        /// position rather than field number, so visibility (field 2) uses index 5 and kind (field
        /// 4) uses index 2.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _ownedObjFieldNames;
          if (hasIsCritical) {
            output.WriteBool(1, field_names[0], IsCritical);
          }
          if (hasVisibility) {
            output.WriteUInt32(2, field_names[5], Visibility);
          }
          if (hasMaxHp) {
            output.WriteUInt32(3, field_names[4], MaxHp);
          }
          if (hasKind) {
            // The enum goes out both as its integer and as the typed value, so a writer can use
            // either the number or the symbol.
            output.WriteEnum(4, field_names[2], (int) Kind, Kind);
          }
          if (hasIsRespawnable) {
            output.WriteBool(5, field_names[1], IsRespawnable);
          }
          if (hasMaxDamagePerHit) {
            output.WriteUInt32(6, field_names[3], MaxDamagePerHit);
          }
          // Unknown fields kept from an earlier parse are written after the known ones, so data
          // this type does not model survives a read-then-write round trip.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// Adds up the encoded size of each set field plus the unknown fields and caches the total.
        /// The cached figure stays valid only because the message's fields no longer change once a
        /// builder has handed it out.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasIsCritical) {
              size += pb::CodedOutputStream.ComputeBoolSize(1, IsCritical);
            }
            if (hasVisibility) {
              size += pb::CodedOutputStream.ComputeUInt32Size(2, Visibility);
            }
            if (hasMaxHp) {
              size += pb::CodedOutputStream.ComputeUInt32Size(3, MaxHp);
            }
            if (hasKind) {
              size += pb::CodedOutputStream.ComputeEnumSize(4, (int) Kind);
            }
            if (hasIsRespawnable) {
              size += pb::CodedOutputStream.ComputeBoolSize(5, IsRespawnable);
            }
            if (hasMaxDamagePerHit) {
              size += pb::CodedOutputStream.ComputeUInt32Size(6, MaxDamagePerHit);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }

        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload follows the same route: a fresh builder,
        /// a merge of the input, then BuildParsed, which applies the required-field check to the
        /// result.
        /// </summary>
        public static OwnedObj ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static OwnedObj ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static OwnedObj ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static OwnedObj ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static OwnedObj ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static OwnedObj ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms first read a varint length prefix and parse only that many bytes.
        /// This lets several messages share one stream.
        /// </summary>
        public static OwnedObj ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static OwnedObj ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static OwnedObj ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static OwnedObj ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the instance unchanged. Whether a message may still be changed is tracked only
        /// by the builder's resultIsReadOnly flag.
        /// </summary>
        private OwnedObj MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// The new builder shares the prototype read-only and copies it only when a setter or merge
        /// first runs.
        /// </summary>
        public static Builder CreateBuilder(OwnedObj prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<OwnedObj, Builder> {
          /// <summary>
          /// True while result may be shared, either the default instance, a prototype or an
          /// already built message. Every change must go through PrepareBuilder, which copies
          /// result first.
          /// </summary>
          private bool resultIsReadOnly;
          private OwnedObj result;

          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Starts from the shared default instance without allocating. The first change triggers
          /// the copy.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(OwnedObj cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step. When result is shared, it makes a fresh instance and merges the
          /// old values into it field by field. MergeFrom calls PrepareBuilder again, but by then
          /// the flag is false, so there is no recursion. It returns the message that is now
          /// private to this builder.
          /// </summary>
          private OwnedObj PrepareBuilder() {
            if (resultIsReadOnly) {
              OwnedObj original = result;
              result = new OwnedObj();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override OwnedObj MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Drops every field and all unknown data by pointing back at the shared default
          /// instance. It does not reset the current object, which may already have been handed
          /// out.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can simply be shared by the clone. A result still being changed is
          /// copied through MergeFrom, so the two builders never change one instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.Descriptor; }
          }
          
          public override OwnedObj DefaultInstanceForType {
            get { return global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.DefaultInstance; }
          }
          
          /// <summary>
          /// Skips the required-field check that BuildParsed applies. It sets the read-only flag so
          /// that any later setter copies first and leaves the returned message unchanged.
          /// </summary>
          public override OwnedObj BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          /// <summary>
          /// A message of another type falls through to the base class's generic merge. An OwnedObj
          /// takes the typed path below.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is OwnedObj) {
              return MergeFrom((OwnedObj) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(OwnedObj other) {
            // The default instance has no fields set, so merging it would change nothing.
            // Returning early avoids the copy-on-write allocation.
            if (other == global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields that other has set are copied, and they overwrite this builder's values.
            // For example, merging a message with just max_hp = 50 into one with max_hp = 10 and
            // kind set leaves max_hp = 50 with kind unchanged.
            if (other.HasIsCritical) {
              IsCritical = other.IsCritical;
            }
            if (other.HasVisibility) {
              Visibility = other.Visibility;
            }
            if (other.HasMaxHp) {
              MaxHp = other.MaxHp;
            }
            if (other.HasKind) {
              Kind = other.Kind;
            }
            if (other.HasIsRespawnable) {
              IsRespawnable = other.IsRespawnable;
            }
            if (other.HasMaxDamagePerHit) {
              MaxDamagePerHit = other.MaxDamagePerHit;
            }
            // Unknown fields are combined rather than replaced, so data kept by both sides stays.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag and value pairs until the input ends or an end-group tag appears. Known tags
          /// fill result directly. Anything else is collected in an unknown-field builder, which is
          /// created only when first needed and stored back on every exit path.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A tag of 0 with a name comes from a reader that reports fields by name. The name
              // is turned into the matching binary tag so the switch below can handle both kinds
              // of input the same way.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_ownedObjFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _ownedObjFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name not in the table is kept as an unknown field, and the loop moves on
                  // without entering the switch.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // Tag 0 without a name is not a valid field in the wire format, so parsing stops
                  // with an exception.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag means this message was nested as a group. Parsing returns to
                  // the caller here, after saving any unknown fields gathered so far.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  result.hasIsCritical = input.ReadBool(ref result.isCritical_);
                  break;
                }
                case 16: {
                  result.hasVisibility = input.ReadUInt32(ref result.visibility_);
                  break;
                }
                case 24: {
                  result.hasMaxHp = input.ReadUInt32(ref result.maxHp_);
                  break;
                }
                case 32: {
                  object unknown;
                  // ReadEnum succeeds only for a number that maps to a defined WObjKind. An
                  // undefined number, such as 99, leaves kind_ and hasKind untouched and is kept
                  // below as varint field 4, so it is written back out rather than lost.
                  if(input.ReadEnum(ref result.kind_, out unknown)) {
                    result.hasKind = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                case 40: {
                  result.hasIsRespawnable = input.ReadBool(ref result.isRespawnable_);
                  break;
                }
                case 48: {
                  result.hasMaxDamagePerHit = input.ReadUInt32(ref result.maxDamagePerHit_);
                  break;
                }
              }
            }
            
            // Replaces the builder's unknown fields only when this parse met one, so an input with
            // only known tags leaves the existing set untouched.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          public bool HasIsCritical {
            get { return result.hasIsCritical; }
          }
          public bool IsCritical {
            get { return result.IsCritical; }
            set { SetIsCritical(value); }
          }
          /// <summary>
          /// Every setter follows the same steps: copy shared state, set the presence flag, store
          /// the value, and return the builder so calls can be chained.
          /// </summary>
          public Builder SetIsCritical(bool value) {
            PrepareBuilder();
            result.hasIsCritical = true;
            result.isCritical_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets the flag and puts back the type's default, so Has reports false and
          /// the getter reads false, 0U or LIGHT again.
          /// </summary>
          public Builder ClearIsCritical() {
            PrepareBuilder();
            result.hasIsCritical = false;
            result.isCritical_ = false;
            return this;
          }
          
          public bool HasVisibility {
            get { return result.hasVisibility; }
          }
          [global::System.CLSCompliant(false)]
          public uint Visibility {
            get { return result.Visibility; }
            set { SetVisibility(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetVisibility(uint value) {
            PrepareBuilder();
            result.hasVisibility = true;
            result.visibility_ = value;
            return this;
          }
          public Builder ClearVisibility() {
            PrepareBuilder();
            result.hasVisibility = false;
            result.visibility_ = 0U;
            return this;
          }
          
          public bool HasMaxHp {
            get { return result.hasMaxHp; }
          }
          [global::System.CLSCompliant(false)]
          public uint MaxHp {
            get { return result.MaxHp; }
            set { SetMaxHp(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetMaxHp(uint value) {
            PrepareBuilder();
            result.hasMaxHp = true;
            result.maxHp_ = value;
            return this;
          }
          public Builder ClearMaxHp() {
            PrepareBuilder();
            result.hasMaxHp = false;
            result.maxHp_ = 0U;
            return this;
          }
          
          public bool HasKind {
            get { return result.hasKind; }
          }
          public global::game_general.Networking.Messages.Game.WObjKind Kind {
            get { return result.Kind; }
            set { SetKind(value); }
          }
          public Builder SetKind(global::game_general.Networking.Messages.Game.WObjKind value) {
            PrepareBuilder();
            result.hasKind = true;
            result.kind_ = value;
            return this;
          }
          public Builder ClearKind() {
            PrepareBuilder();
            result.hasKind = false;
            // Reverts to the same LIGHT default as the field initializer, keeping a cleared
            // builder equal to a fresh one.
            result.kind_ = global::game_general.Networking.Messages.Game.WObjKind.LIGHT;
            return this;
          }
          
          public bool HasIsRespawnable {
            get { return result.hasIsRespawnable; }
          }
          public bool IsRespawnable {
            get { return result.IsRespawnable; }
            set { SetIsRespawnable(value); }
          }
          public Builder SetIsRespawnable(bool value) {
            PrepareBuilder();
            result.hasIsRespawnable = true;
            result.isRespawnable_ = value;
            return this;
          }
          public Builder ClearIsRespawnable() {
            PrepareBuilder();
            result.hasIsRespawnable = false;
            result.isRespawnable_ = false;
            return this;
          }
          
          public bool HasMaxDamagePerHit {
            get { return result.hasMaxDamagePerHit; }
          }
          [global::System.CLSCompliant(false)]
          public uint MaxDamagePerHit {
            get { return result.MaxDamagePerHit; }
            set { SetMaxDamagePerHit(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetMaxDamagePerHit(uint value) {
            PrepareBuilder();
            result.hasMaxDamagePerHit = true;
            result.maxDamagePerHit_ = value;
            return this;
          }
          public Builder ClearMaxDamagePerHit() {
            PrepareBuilder();
            result.hasMaxDamagePerHit = false;
            result.maxDamagePerHit_ = 0U;
            return this;
          }
        }
        /// <summary>
        /// Touching the outer Game.Descriptor forces the outer class's static setup to run. The
        /// descriptor and accessor-table fields this type returns are then filled before anything
        /// uses them.
        /// </summary>
        static OwnedObj() {
          object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class GivingActions : pb::GeneratedMessage<GivingActions, GivingActions.Builder> {
        /// <summary>
        /// Shared empty GivingActions with actions_given unset, which reports zero.
        /// </summary>
        private static readonly GivingActions defaultInstance = new GivingActions().MakeReadOnly();
        /// <summary>
        /// A single name and tag pair. Tag 8 is field 1 shifted left by three with wire type 0
        /// (varint), following the same sorted parallel-array rule as OwnedObj's table.
        /// </summary>
        private static readonly string[] _givingActionsFieldNames = new string[] { "actions_given" };
        private static readonly uint[] _givingActionsFieldTags = new uint[] { 8 };

        public const int ActionsGivenFieldNumber = 1;
        private bool hasActionsGiven;
        private uint actionsGiven_;

        private int memoizedSerializedSize = -1;

        private GivingActions() { }

        public static GivingActions DefaultInstance {
          get { return defaultInstance; }
        }

        public override GivingActions DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override GivingActions ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_GivingActions__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<GivingActions, GivingActions.Builder> InternalFieldAccessors {
          get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_GivingActions__FieldAccessorTable; }
        }

        public bool HasActionsGiven {
          get { return hasActionsGiven; }
        }
        [global::System.CLSCompliant(false)]
        public uint ActionsGiven {
          get { return actionsGiven_; }
        }

        /// <summary>
        /// actions_given is required, so a message counts as complete only once it has been set,
        /// even to zero.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasActionsGiven) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes actions_given when present, then any unknown fields kept from parsing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _givingActionsFieldNames;
          if (hasActionsGiven) {
            output.WriteUInt32(1, field_names[0], ActionsGiven);
          }
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// Cached with -1 as the "not computed" marker, like OwnedObj's size. The value depends
        /// only on whether actions_given is set, its varint length and the unknown fields.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasActionsGiven) {
              size += pb::CodedOutputStream.ComputeUInt32Size(1, ActionsGiven);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }

        /// <summary>
        /// Like OwnedObj's overloads, each overload creates a builder, merges the input and calls
        /// BuildParsed, so the required-field check on actions_given applies to the result.
        /// </summary>
        public static GivingActions ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static GivingActions ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GivingActions ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static GivingActions ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GivingActions ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static GivingActions ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static GivingActions ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static GivingActions ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static GivingActions ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static GivingActions ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Leaves the instance unchanged. It is used only to build the shared default instance.
        /// </summary>
        private GivingActions MakeReadOnly() {
          return this;
        }
      }
      
      }
      #endregion
      
    }



    #endregion

  }
  #endregion
  
  #endregion

}

#endregion Designer generated code
