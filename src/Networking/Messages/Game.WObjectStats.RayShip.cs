/*
 * Defines the RayShip message, which holds five embedded sub-messages: Base, Owned, Warpable,
 * Fighter and Movable, together with part of the Scout builder that handles Scout's Movable and
 * Warpable fields. Each RayShip builder wraps one RayShip instance and copies it on the first
 * write, so built messages and the shared default instance are never changed in place. Input can
 * be parsed from bytes, streams or coded streams through the builder's tag loop, which merges
 * repeated occurrences of a field and keeps unrecognised fields. Output is written by WriteTo, and
 * SerializedSize caches its result. A RayShip counts as initialized only when all five
 * sub-messages are present and are initialized themselves.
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
    public sealed partial class WObjectStats : pb::GeneratedMessage<WObjectStats, WObjectStats.Builder> {
      public static partial class Types {

        #region Messages
        public sealed partial class Scout : pb::GeneratedMessage<Scout, Scout.Builder> {
          public sealed partial class Builder : pb::GeneratedBuilder<Scout, Builder> {

            /// <summary>
            /// Merges into an existing Movable only when one is set and is not the shared default
            /// instance. In that case it copies the current value into a fresh builder and merges
            /// the incoming fields over it, so singular fields set in the argument win and unset
            /// ones keep their old values. Otherwise the argument's reference is stored as it is.
            /// </summary>
            public Builder MergeMovable(global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              // Copies the builder's wrapped Scout first if it is still shared, so the change
              // cannot reach a message that was already built.
              PrepareBuilder();
              if (result.hasMovable &&
                  !object.ReferenceEquals(result.movable_, global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable.DefaultInstance)) {
                result.movable_ =
                  global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable.CreateBuilder(result.movable_).MergeFrom(value).BuildPartial();
              } else {
                result.movable_ = value;
              }
              result.hasMovable = true;
              return this;
            }
            /// <summary>
            /// Clearing sets the reference to null and lowers the flag, so the getter then falls
            /// back to the default instance and serialization skips the field.
            /// </summary>
            public Builder ClearMovable() {
              PrepareBuilder();
              result.hasMovable = false;
              result.movable_ = null;
              return this;
            }

            public bool HasWarpable {
              get { return result.hasWarpable; }
            }
            public global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable Warpable {
              get { return result.Warpable; }
              set { SetWarpable(value); }
            }
            /// <summary>
            /// Replaces any earlier Warpable outright, with no merge. A null argument throws before
            /// the builder is touched.
            /// </summary>
            public Builder SetWarpable(global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = value;
              return this;
            }
            /// <summary>
            /// Builds the nested builder right away and stores the result, so later edits to that
            /// builder do not change this Scout.
            /// </summary>
            public Builder SetWarpable(global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Follows the same rule as MergeMovable. When Warpable is unset or is the default
            /// instance, the argument is stored directly. Otherwise a copy of the current value has
            /// the argument merged over it.
            /// </summary>
            public Builder MergeWarpable(global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasWarpable &&
                  !object.ReferenceEquals(result.warpable_, global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.DefaultInstance)) {
                result.warpable_ =
                  global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.CreateBuilder(result.warpable_).MergeFrom(value).BuildPartial();
              } else {
                result.warpable_ = value;
              }
              result.hasWarpable = true;
              return this;
            }
            public Builder ClearWarpable() {
              PrepareBuilder();
              result.hasWarpable = false;
              result.warpable_ = null;
              return this;
            }
          }
        }
        #endregion

        #region Messages
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class RayShip : pb::GeneratedMessage<RayShip, RayShip.Builder> {
          /// <summary>
          /// The shared empty RayShip. Builders start from it, and MergeFrom treats a reference to
          /// it as having nothing to merge.
          /// </summary>
          private static readonly RayShip defaultInstance = new RayShip().MakeReadOnly();
          /// <summary>
          /// Names kept in ordinal alphabetical order so that MergeFrom can binary-search them.
          /// Each name's index selects the matching entry in the tag array below.
          /// </summary>
          private static readonly string[] _rayShipFieldNames = new string[] { "base", "fighter", "movable", "owned", "warpable" };
          /// <summary>
          /// Each tag is the field number shifted left three bits, OR'd with wire type 2 for a
          /// length-delimited message. For example, "owned" sits at index 3, and its field number
          /// is 2, so 2&lt;&lt;3|2 gives 18.
          /// </summary>
          private static readonly uint[] _rayShipFieldTags = new uint[] { 10, 42, 50, 18, 26 };

          /// <summary>
          /// Each field has a presence flag kept apart from its reference, because getters replace
          /// a null reference with the default instance and cannot show whether the field was set.
          /// </summary>
          public const int BaseFieldNumber = 1;
          private bool hasBase;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.Base base_;
          public const int OwnedFieldNumber = 2;
          private bool hasOwned;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj owned_;
          public const int WarpableFieldNumber = 3;
          private bool hasWarpable;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable warpable_;
          public const int FighterFieldNumber = 5;
          private bool hasFighter;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.Fighter fighter_;
          public const int MovableFieldNumber = 6;
          private bool hasMovable;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable movable_;
          /// <summary>
          /// -1 marks the size as not yet computed, and SerializedSize stores the first computed
          /// total here.
          /// </summary>
          private int memoizedSerializedSize = -1;

          /// <summary>
          /// The constructor is private, so instances come only from the default instance or from a
          /// builder's copy-on-write step.
          /// </summary>
          private RayShip() { }

          public static RayShip DefaultInstance {
            get { return defaultInstance; }
          }

          public override RayShip DefaultInstanceForType {
            get { return DefaultInstance; }
          }

          protected override RayShip ThisMessage {
            get { return this; }
          }

          public static pbd::MessageDescriptor Descriptor {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_RayShip__Descriptor; }
          }

          protected override pb::FieldAccess.FieldAccessorTable<RayShip, RayShip.Builder> InternalFieldAccessors {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_WObjectStats_RayShip__FieldAccessorTable; }
          }

          public bool HasBase {
            get { return hasBase; }
          }
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.Base Base {
            // Never returns null: an unset or cleared field yields the Base default instance, so
            // HasBase is the only way to test presence.
            get { return base_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.DefaultInstance; }
          }

          public bool HasOwned {
            get { return hasOwned; }
          }
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj Owned {
            get { return owned_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.DefaultInstance; }
          }

          public bool HasWarpable {
            get { return hasWarpable; }
          }
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable Warpable {
            get { return warpable_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.DefaultInstance; }
          }

          public bool HasFighter {
            get { return hasFighter; }
          }
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.Fighter Fighter {
            get { return fighter_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Fighter.DefaultInstance; }
          }

          public bool HasMovable {
            get { return hasMovable; }
          }
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable Movable {
            get { return movable_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable.DefaultInstance; }
          }

          /// <summary>
          /// All five fields are required. Presence is checked before any nested check, so a
          /// missing field returns false without reading its default instance.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasBase) return false;
              if (!hasOwned) return false;
              if (!hasWarpable) return false;
              if (!hasFighter) return false;
              if (!hasMovable) return false;
              if (!Base.IsInitialized) return false;
              if (!Owned.IsInitialized) return false;
              if (!Warpable.IsInitialized) return false;
              if (!Fighter.IsInitialized) return false;
              if (!Movable.IsInitialized) return false;
              return true;
            }
          }

          public override void WriteTo(pb::ICodedOutputStream output) {
            // Reading SerializedSize computes and caches the total before any bytes are written.
            int size = SerializedSize;
            string[] fieldNames = _rayShipFieldNames;
            if (hasBase) {
              // Fields are written in field-number order 1, 2, 3, 5, 6. The name index comes from
              // the alphabetical array, which is why Owned uses fieldNames[3] and Fighter uses
              // fieldNames[1].
              output.WriteMessage(1, fieldNames[0], Base);
            }
            if (hasOwned) {
              output.WriteMessage(2, fieldNames[3], Owned);
            }
            if (hasWarpable) {
              output.WriteMessage(3, fieldNames[4], Warpable);
            }
            if (hasFighter) {
              output.WriteMessage(5, fieldNames[1], Fighter);
            }
            if (hasMovable) {
              output.WriteMessage(6, fieldNames[2], Movable);
            }
            // Unrecognised fields collected during parsing are written after the known ones, so
            // they survive a parse and write round trip.
            UnknownFields.WriteTo(output);
          }

          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              // The cached value is returned without being recomputed. The message fields are only
              // changed through a builder's private copy, and that copy starts with the value -1.
              if (size != -1) return size;

              size = 0;
              if (hasBase) {
                // Counts the tag, the length prefix and the body. For example, a Base body of 4
                // bytes adds 1 tag byte, 1 length byte and 4 bytes, for 6 in total.
                size += pb::CodedOutputStream.ComputeMessageSize(1, Base);
              }
              if (hasOwned) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, Owned);
              }
              if (hasWarpable) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, Warpable);
              }
              if (hasFighter) {
                size += pb::CodedOutputStream.ComputeMessageSize(5, Fighter);
              }
              if (hasMovable) {
                size += pb::CodedOutputStream.ComputeMessageSize(6, Movable);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
          }

          /// <summary>
          /// Each ParseFrom overload starts from an empty builder, merges the input through the
          /// matching MergeFrom and finishes it with BuildParsed. An extension registry, when
          /// given, is passed down to the nested messages.
          /// </summary>
          public static RayShip ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static RayShip ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RayShip ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static RayShip ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RayShip ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static RayShip ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// The delimited variants read a varint length prefix first, so several messages can be
          /// read one after another from the same stream.
          /// </summary>
          public static RayShip ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
          }
          public static RayShip ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          public static RayShip ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static RayShip ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }

          /// <summary>
          /// Returns the same instance. Read-only state is tracked by the builder's
          /// resultIsReadOnly flag, not by the message.
          /// </summary>
          private RayShip MakeReadOnly() {
            return this;
          }

          public static Builder CreateBuilder() { return new Builder(); }
          /// <summary>
          /// The new builder shares this message until its first change, at which point
          /// PrepareBuilder copies it.
          /// </summary>
          public override Builder ToBuilder() { return CreateBuilder(this); }
          public override Builder CreateBuilderForType() { return new Builder(); }
          public static Builder CreateBuilder(RayShip prototype) {
            return new Builder(prototype);
          }

          [global::System.Runtime.CompilerServices.CompilerGenerated]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Builder : pb::GeneratedBuilder<RayShip, Builder> {
            /// <summary>
            /// When this flag is true, result may be shared with built messages or with the default
            /// instance, and it must be copied before any field is written.
            /// </summary>
            private bool resultIsReadOnly;
            private RayShip result;

            protected override Builder ThisBuilder {
              get { return this; }
            }
            public Builder() {
              // Starts on the shared default instance, so creating a builder allocates nothing
              // until a field is changed.
              result = DefaultInstance;
              resultIsReadOnly = true;
            }
            internal Builder(RayShip cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step. It swaps in a fresh RayShip and clears the flag before merging
            /// the old fields back. With the flag already false, the nested call to MergeFrom does
            /// not copy again. An original that is the default instance is skipped by MergeFrom's
            /// early return.
            /// </summary>
            private RayShip PrepareBuilder() {
              if (resultIsReadOnly) {
                RayShip original = result;
                result = new RayShip();
                resultIsReadOnly = false;
                MergeFrom(original);
              }
              return result;
            }

            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }

            /// <summary>
            /// The base class reaches the message through this property, which forces a private
            /// copy first.
            /// </summary>
            protected override RayShip MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops all fields by pointing back at the default instance, with no copying needed.
            /// </summary>
            public override Builder Clear() {
              result = DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders, because each one copies before
            /// writing. A result that is still being changed is merged into a new builder instead,
            /// so the two builders never share a mutable instance.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }

            public override pbd::MessageDescriptor DescriptorForType {
              get { return RayShip.Descriptor; }
            }

            public override RayShip DefaultInstanceForType {
              get { return RayShip.DefaultInstance; }
            }

            /// <summary>
            /// Returns the current message without checking required fields. Marking the builder
            /// read-only makes any later change copy first, so the returned message stays as it
            /// was.
            /// </summary>
            public override RayShip BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }

            /// <summary>
            /// Any message that is not a RayShip is handed to the base class's merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
              if (other is RayShip) {
                return MergeFrom((RayShip) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }

            public override Builder MergeFrom(RayShip other) {
              // Merging the default instance adds nothing, so it returns before forcing a copy.
              if (object.ReferenceEquals(other, RayShip.DefaultInstance)) return this;
              PrepareBuilder();
              // Only fields present in the other message are merged. Each one goes through its
              // Merge method, so the sub-messages combine field by field instead of being
              // replaced.
              if (other.HasBase) {
                MergeBase(other.Base);
              }
              if (other.HasOwned) {
                MergeOwned(other.Owned);
              }
              if (other.HasWarpable) {
                MergeWarpable(other.Warpable);
              }
              if (other.HasFighter) {
                MergeFighter(other.Fighter);
              }
              if (other.HasMovable) {
                MergeMovable(other.Movable);
              }
              // Unknown fields from the other message are added to this builder's set.
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
              return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              PrepareBuilder();
              // Created on first need from the existing unknown fields, so fields that were
              // already kept are preserved when new ones are added.
              pb::UnknownFieldSet.Builder unknownFields = null;
              uint tag;
              string fieldName;
              while (input.ReadTag(out tag, out fieldName)) {
                // A zero tag paired with a name comes from input that identifies fields by name.
                // The name is turned into its binary tag through the sorted arrays, and unmatched
                // names go to the unknown set.
                if (tag == 0 && fieldName != null) {
                  int fieldOrdinal = global::System.Array.BinarySearch(_rayShipFieldNames, fieldName, global::System.StringComparer.Ordinal);
                  if (fieldOrdinal >= 0) {
                    tag = _rayShipFieldTags[fieldOrdinal];
                  } else {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                    continue;
                  }
                }
                switch (tag) {
                  // A zero tag with no name cannot identify a field, so parsing stops with an
                  // invalid-tag error.
                  case 0: {
                    throw pb::InvalidProtocolBufferException.InvalidTag();
                  }
                  default: {
                    // An end-group tag ends the current nested message. Unknown fields gathered so
                    // far are stored before returning, to the caller that reads the enclosing
                    // group.
                    if (pb::WireFormat.IsEndGroupTag(tag)) {
                      if (unknownFields != null) {
                        this.UnknownFields = unknownFields.Build();
                      }
                      return this;
                    }
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // Any tag not handled below is kept in the unknown set, so it is written back
                    // out by WriteTo.
                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                    break;
                  }
                  case 10: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.Builder subBuilder =
                      global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.CreateBuilder();
                    // When the field appears more than once in the input, the earlier value seeds
                    // the sub-builder and the new bytes are merged over it, as embedded messages
                    // require.
                    if (result.hasBase) {
                      subBuilder.MergeFrom(Base);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    // The setter goes through SetBase, so the merged value replaces the field and
                    // marks it present. The partial build accepts a sub-message with required
                    // fields still missing.
                    Base = subBuilder.BuildPartial();
                    break;
                  }
                  case 18: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.Builder subBuilder =
                      global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.CreateBuilder();
                    if (result.hasOwned) {
                      subBuilder.MergeFrom(Owned);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Owned = subBuilder.BuildPartial();
                    break;
                  }
                  case 26: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.Builder subBuilder =
                      global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable.CreateBuilder();
                    if (result.hasWarpable) {
                      subBuilder.MergeFrom(Warpable);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Warpable = subBuilder.BuildPartial();
                    break;
                  }
                  case 42: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.Fighter.Builder subBuilder =
                      global::game_general.Networking.Messages.Game.WObjectStats.Types.Fighter.CreateBuilder();
                    if (result.hasFighter) {
                      subBuilder.MergeFrom(Fighter);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Fighter = subBuilder.BuildPartial();
                    break;
                  }
                  case 50: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable.Builder subBuilder =
                      global::game_general.Networking.Messages.Game.WObjectStats.Types.Movable.CreateBuilder();
                    if (result.hasMovable) {
                      subBuilder.MergeFrom(Movable);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Movable = subBuilder.BuildPartial();
                    break;
                  }
                }
              }

              // Unknown fields are committed only when any were seen, which leaves the existing
              // set untouched for fully recognised input.
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }

            public bool HasBase {
              get { return result.hasBase; }
            }
            public global::game_general.Networking.Messages.Game.WObjectStats.Types.Base Base {
              get { return result.Base; }
              set { SetBase(value); }
            }
            /// <summary>
            /// Replaces any earlier Base with no merge, and a null argument throws before any copy
            /// is made.
            /// </summary>
            public Builder SetBase(global::game_general.Networking.Messages.Game.WObjectStats.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = value;
              return this;
            }
            /// <summary>
            /// Builds the given builder immediately, so later edits to it do not change this
            /// RayShip.
            /// </summary>
            public Builder SetBase(global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Merges over a present, non-default Base by way of a builder made from the current
            /// value. Otherwise the argument is stored by reference and the field is marked
            /// present.
            /// </summary>
            public Builder MergeBase(global::game_general.Networking.Messages.Game.WObjectStats.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasBase &&
                  !object.ReferenceEquals(result.base_, global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.DefaultInstance)) {
                result.base_ =
                  global::game_general.Networking.Messages.Game.WObjectStats.Types.Base.CreateBuilder(result.base_).MergeFrom(value).BuildPartial();
              } else {
                result.base_ = value;
              }
              result.hasBase = true;
              return this;
            }
            /// <summary>
            /// Setting the reference to null makes the Base getter return the default instance, and
            /// the cleared flag keeps the field out of serialization and makes IsInitialized false.
            /// </summary>
            public Builder ClearBase() {
              PrepareBuilder();
              result.hasBase = false;
              result.base_ = null;
              return this;
            }

            public bool HasOwned {
              get { return result.hasOwned; }
            }
            public global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj Owned {
              get { return result.Owned; }
              set { SetOwned(value); }
            }
            /// <summary>
            /// Replaces Owned outright, with no merge, after a null check and a copy-on-write step.
            /// </summary>
            public Builder SetOwned(global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = value;
              return this;
            }
            /// <summary>
            /// Stores a fully built OwnedObj, taken once from the given builder.
            /// </summary>
            public Builder SetOwned(global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Uses the same merge-or-replace rule as MergeBase, applied to Owned.
            /// </summary>
            public Builder MergeOwned(global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasOwned &&
                  !object.ReferenceEquals(result.owned_, global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.DefaultInstance)) {
                result.owned_ =
                  global::game_general.Networking.Messages.Game.WObjectStats.Types.OwnedObj.CreateBuilder(result.owned_).MergeFrom(value).BuildPartial();
              } else {
                result.owned_ = value;
              }
              result.hasOwned = true;
              return this;
            }
            /// <summary>
            /// After clearing, HasOwned is false and the Owned getter falls back to the OwnedObj
            /// default instance.
            /// </summary>
            public Builder ClearOwned() {
              PrepareBuilder();
              result.hasOwned = false;
              result.owned_ = null;
              return this;
            }

            public bool HasWarpable {
              get { return result.hasWarpable; }
            }
            /// <summary>
            /// The getter reads through to the wrapped message, so an unset field shows the
            /// Warpable default instance. The setter rejects null through SetWarpable.
            /// </summary>
            public global::game_general.Networking.Messages.Game.WObjectStats.Types.Warpable Warpable {
              get { return result.Warpable; }
              set { SetWarpable(value); }
            }
          }
          /// <summary>
          /// Reading Game.Descriptor makes sure Game's static state has been set up before RayShip
          /// is first used, since Descriptor and the field accessors read from it. The comparison's
          /// result is discarded.
          /// </summary>
          static RayShip() {
            object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
          }
        }
        #endregion

      }
    }
    #endregion
  }
}

#endregion
