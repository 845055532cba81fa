/*
 * Defines protocol buffer message code for two tower objects: a builder that reads a spawner's
 * three nested sub-messages from a coded stream, and a full laser tower message with five nested
 * sub-messages. Parsing runs ParseFrom, then a fresh Builder, then MergeFrom over the input, then
 * BuildParsed, and writing runs WriteTo, which sizes and emits each present field in field-number
 * order. Each builder shares two pieces of state, its current result message and a read-only flag.
 * Every mutating call first goes through PrepareBuilder, so a message already handed out by
 * BuildPartial, or the shared default instance, is copied instead of changed.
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
    public sealed partial class WObject : pb::GeneratedMessage<WObject, WObject.Builder> {
      #region Nested types
      public static partial class Types {
        public sealed partial class Spawner : pb::GeneratedMessage<Spawner, Spawner.Builder> {
          #region Builder methods
          public sealed partial class Builder : pb::GeneratedBuilder<Spawner, Builder> {
            /// <summary>
            /// Reads tag after tag until the stream ends or an end-group tag appears, merging each
            /// known nested field into the builder's result. Fields it does not recognise are kept
            /// in an unknown-field set, which is created lazily and attached to the result before
            /// returning.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              PrepareBuilder();
              pb::UnknownFieldSet.Builder unknownFieldSetBuilder_ = null;
              uint tag;
              string field_name;
              // ReadTag returns false at the end of input, which is the normal exit when this
              // message is the whole stream rather than a group inside another.
              while (input.ReadTag(out tag, out field_name)) {
                // A zero tag that comes with a name is an input that identifies fields by name, so
                // the name is turned into the numeric wire tag before the switch sees it.
                if(tag == 0 && field_name != null) {
                  // The ordinal binary search needs the name array to be sorted ordinally, with
                  // the tag array kept in the same order.
                  int field_ordinal = global::System.Array.BinarySearch(_spawnerFieldNames, field_name, global::System.StringComparer.Ordinal);
                  if(field_ordinal >= 0)
                    tag = _spawnerFieldTags[field_ordinal];
                  else {
                    // An unmatched name is kept as an unknown field, and continue skips the
                    // switch, which would otherwise throw on the zero tag.
                    if (unknownFieldSetBuilder_ == null) {
                      unknownFieldSetBuilder_ = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    ParseUnknownField(input, unknownFieldSetBuilder_, extensionRegistry, tag, field_name);
                    continue;
                  }
                }
                // Each case value is the wire tag, field number times 8 plus wire type, where 2
                // means length-delimited; field 1 gives 1*8+2 = 10, field 2 gives 18 and field 3
                // gives 26.
                switch (tag) {
                  // A zero tag without a name is never a valid protocol buffer tag, so parsing
                  // stops with an exception.
                  case 0: {
                    throw pb::InvalidProtocolBufferException.InvalidTag();
                  }
                  default: {
                    // An end-group tag ends this message when it is nested as a group, so the
                    // method returns with the stream placed just after that tag.
                    if (pb::WireFormat.IsEndGroupTag(tag)) {
                      if (unknownFieldSetBuilder_ != null) {
                        this.UnknownFields = unknownFieldSetBuilder_.Build();
                      }
                      return this;
                    }
                    // Any tag other than the three known ones is kept as unknown rather than
                    // dropped, so it is written out again on re-serialisation.
                    if (unknownFieldSetBuilder_ == null) {
                      unknownFieldSetBuilder_ = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    ParseUnknownField(input, unknownFieldSetBuilder_, extensionRegistry, tag, field_name);
                    break;
                  }
                  case 10: {
                    global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner.Builder subBuilder = global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner.CreateBuilder();
                    // If Stats was already set, the sub-builder is seeded with the existing value,
                    // so a field repeated in the input merges into the earlier one instead of
                    // replacing it.
                    if (result.hasStats) {
                      subBuilder.MergeFrom(Stats);
                    }
                    // ReadMessage reads the length prefix and then parses exactly that many bytes
                    // into the sub-builder.
                    input.ReadMessage(subBuilder, extensionRegistry);
                    // BuildPartial skips the required-field check for the nested message, and the
                    // Stats setter also marks the field as present.
                    Stats = subBuilder.BuildPartial();
                    break;
                  }
                  case 18: {
                    global::game_general.Networking.Messages.Game.WObject.Types.Base.Builder subBuilder = global::game_general.Networking.Messages.Game.WObject.Types.Base.CreateBuilder();
                    // Same merge-on-repeat rule as the stats case, applied to field 2.
                    if (result.hasBase) {
                      subBuilder.MergeFrom(Base);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Base = subBuilder.BuildPartial();
                    break;
                  }
                  case 26: {
                    global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.Builder subBuilder = global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.CreateBuilder();
                    // Same merge-on-repeat rule, applied to field 3.
                    if (result.hasOwned) {
                      subBuilder.MergeFrom(Owned);
                    }
                    input.ReadMessage(subBuilder, extensionRegistry);
                    Owned = subBuilder.BuildPartial();
                    break;
                  }
                }
              }
              
              // Reached when the stream ends without an end-group tag, and the unknown fields
              // collected so far are attached in the same way.
              if (unknownFieldSetBuilder_ != null) {
                this.UnknownFields = unknownFieldSetBuilder_.Build();
              }
              return this;
            }
            
            
            #region Properties
            /// <summary>
            /// Reads the presence flag from the result without copying it, because reading does not
            /// go through PrepareBuilder.
            /// </summary>
            public bool HasStats {
              get { return result.hasStats; }
            }
            /// <summary>
            /// The getter returns the result's value, which falls back to the default instance when
            /// unset; the setter rejects null through SetStats.
            /// </summary>
            public global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner Stats {
              get { return result.Stats; }
              set { SetStats(value); }
            }
            /// <summary>
            /// PrepareBuilder runs before the write, so a result shared with a built message is
            /// copied first and that message stays unchanged.
            /// </summary>
            public Builder SetStats(global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasStats = true;
              result.stats_ = value;
              return this;
            }
            /// <summary>
            /// The builder is built right away, so later changes to builderForValue do not reach
            /// this field.
            /// </summary>
            public Builder SetStats(global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasStats = true;
              result.stats_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Unlike SetStats, this merges field by field into an existing value; with nothing
            /// set, or with only the default instance set, the argument is stored as is.
            /// </summary>
            public Builder MergeStats(global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              // Merging into the default instance would only copy the argument, so that case takes
              // the cheaper direct assignment.
              if (result.hasStats &&
                  result.stats_ != global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner.DefaultInstance) {
                // The existing value is copied through a new builder, merged, and rebuilt without
                // the required-field check.
                result.stats_ = global::game_general.Networking.Messages.Game.WObjectStats.Types.Spawner.CreateBuilder(result.stats_).MergeFrom(value).BuildPartial();
              } else {
                result.stats_ = value;
              }
              result.hasStats = true;
              return this;
            }
            /// <summary>
            /// Nulling the field lets the getter fall back to the default instance, and clearing
            /// the flag leaves the field out of serialisation.
            /// </summary>
            public Builder ClearStats() {
              PrepareBuilder();
              result.hasStats = false;
              result.stats_ = null;
              return this;
            }
            public bool HasBase {
              get { return result.hasBase; }
            }
            public global::game_general.Networking.Messages.Game.WObject.Types.Base Base {
              get { return result.Base; }
              set { SetBase(value); }
            }
            /// <summary>
            /// Same copy-before-write and null-rejection rules as SetStats, applied to the base
            /// sub-message.
            /// </summary>
            public Builder SetBase(global::game_general.Networking.Messages.Game.WObject.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = value;
              return this;
            }
            public Builder SetBase(global::game_general.Networking.Messages.Game.WObject.Types.Base.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Same merge rules as MergeStats: a real merge only when a non-default base is already
            /// present.
            /// </summary>
            public Builder MergeBase(global::game_general.Networking.Messages.Game.WObject.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasBase &&
                  result.base_ != global::game_general.Networking.Messages.Game.WObject.Types.Base.DefaultInstance) {
                result.base_ = global::game_general.Networking.Messages.Game.WObject.Types.Base.CreateBuilder(result.base_).MergeFrom(value).BuildPartial();
              } else {
                result.base_ = value;
              }
              result.hasBase = true;
              return this;
            }
            /// <summary>
            /// After clearing, Base reads as the default instance and HasBase is false.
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
            public global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj Owned {
              get { return result.Owned; }
              set { SetOwned(value); }
            }
            /// <summary>
            /// Same copy-before-write and null-rejection rules, applied to the owned sub-message.
            /// </summary>
            public Builder SetOwned(global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = value;
              return this;
            }
            public Builder SetOwned(global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Same merge rules as MergeStats, applied to the owned sub-message.
            /// </summary>
            public Builder MergeOwned(global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasOwned &&
                  result.owned_ != global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.DefaultInstance) {
                result.owned_ = global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.CreateBuilder(result.owned_).MergeFrom(value).BuildPartial();
              } else {
                result.owned_ = value;
              }
              result.hasOwned = true;
              return this;
            }
            /// <summary>
            /// After clearing, Owned reads as the default instance and HasOwned is false.
            /// </summary>
            public Builder ClearOwned() {
              PrepareBuilder();
              result.hasOwned = false;
              result.owned_ = null;
              return this;
            }
            #endregion
          }
          #endregion
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class LaserTower : pb::GeneratedMessage<LaserTower, LaserTower.Builder> {
          /// <summary>
          /// The private constructor means instances come only from builders and from the static
          /// default.
          /// </summary>
          private LaserTower() { }
          /// <summary>
          /// The shared empty instance: every flag is false and every field is null, and builders
          /// start from it until they first need to write.
          /// </summary>
          private static readonly LaserTower defaultInstance = new LaserTower().MakeReadOnly();
          /// <summary>
          /// The names are sorted ordinally, not by field number, so a binary search can find them
          /// during name-based parsing.
          /// </summary>
          private static readonly string[] _laserTowerFieldNames = new string[] { "base", "fighter", "owned", "stats", "warpable" };
          /// <summary>
          /// Each tag matches the name at the same index, for example "stats" is field 1, giving
          /// 1*8+2 = 10.
          /// </summary>
          private static readonly uint[] _laserTowerFieldTags = new uint[] { 18, 42, 26, 10, 34 };
          public static LaserTower DefaultInstance {
            get { return defaultInstance; }
          }
          
          public override LaserTower DefaultInstanceForType {
            get { return DefaultInstance; }
          }
          
          protected override LaserTower ThisMessage {
            get { return this; }
          }
          
          public static pbd::MessageDescriptor Descriptor {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_WObject_LaserTower__Descriptor; }
          }
          
          protected override pb::FieldAccess.FieldAccessorTable<LaserTower, LaserTower.Builder> InternalFieldAccessors {
            get { return global::game_general.Networking.Messages.Game.internal__static_game_WObject_LaserTower__FieldAccessorTable; }
          }
          
          /// <summary>
          /// Each field pairs a has-flag with a reference, because a null reference alone could not
          /// tell "unset" apart from "set to the default".
          /// </summary>
          public const int StatsFieldNumber = 1;
          private bool hasStats;
          private global::game_general.Networking.Messages.Game.WObjectStats.Types.LaserTower stats_;
          public bool HasStats {
            get { return hasStats; }
          }
          /// <summary>
          /// Never returns null: when unset, it returns the nested type's default instance, and
          /// HasStats tells the two cases apart.
          /// </summary>
          public global::game_general.Networking.Messages.Game.WObjectStats.Types.LaserTower Stats {
            get { return stats_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.LaserTower.DefaultInstance; }
          }
          
          public const int BaseFieldNumber = 2;
          private bool hasBase;
          private global::game_general.Networking.Messages.Game.WObject.Types.Base base_;
          public bool HasBase {
            get { return hasBase; }
          }
          public global::game_general.Networking.Messages.Game.WObject.Types.Base Base {
            get { return base_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Base.DefaultInstance; }
          }
          
          public const int OwnedFieldNumber = 3;
          private bool hasOwned;
          private global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj owned_;
          public bool HasOwned {
            get { return hasOwned; }
          }
          public global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj Owned {
            get { return owned_ ?? global::game_general.Networking.Messages.Game.WObject.Types.OwnedObj.DefaultInstance; }
          }
          
          public const int WarpableFieldNumber = 4;
          private bool hasWarpable;
          private global::game_general.Networking.Messages.Game.WObject.Types.Warpable warpable_;
          public bool HasWarpable {
            get { return hasWarpable; }
          }
          public global::game_general.Networking.Messages.Game.WObject.Types.Warpable Warpable {
            get { return warpable_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Warpable.DefaultInstance; }
          }
          
          public const int FighterFieldNumber = 5;
          private bool hasFighter;
          private global::game_general.Networking.Messages.Game.WObject.Types.Fighter fighter_;
          public bool HasFighter {
            get { return hasFighter; }
          }
          public global::game_general.Networking.Messages.Game.WObject.Types.Fighter Fighter {
            get { return fighter_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Fighter.DefaultInstance; }
          }
          
          /// <summary>
          /// All five sub-messages are required, so a missing one makes the message uninitialized
          /// before any nested check runs.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasStats) return false;
              if (!hasBase) return false;
              if (!hasOwned) return false;
              if (!hasWarpable) return false;
              if (!hasFighter) return false;
              // Presence alone is not enough: each nested message must also pass its own
              // required-field checks.
              if (!Stats.IsInitialized) return false;
              if (!Base.IsInitialized) return false;
              if (!Owned.IsInitialized) return false;
              if (!Warpable.IsInitialized) return false;
              if (!Fighter.IsInitialized) return false;
              return true;
            }
          }
          
          /// <summary>
          /// Fields are written in field-number order from 1 to 5, followed by any preserved
          /// unknown fields.
          /// </summary>
          public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            // The name array is indexed by sorted position, so field 1 uses index 3 ("stats"),
            // field 2 index 0 ("base"), field 3 index 2, field 4 index 4 and field 5 index 1.
            string[] field_names = _laserTowerFieldNames;
            if (hasStats) {
              output.WriteMessage(1, field_names[3], Stats);
            }
            if (hasBase) {
              output.WriteMessage(2, field_names[0], Base);
            }
            if (hasOwned) {
              output.WriteMessage(3, field_names[2], Owned);
            }
            if (hasWarpable) {
              output.WriteMessage(4, field_names[4], Warpable);
            }
            if (hasFighter) {
              output.WriteMessage(5, field_names[1], Fighter);
            }
            // Unknown fields read during parsing are written back unchanged, so data from
            // unrecognised fields survives a round trip.
            UnknownFields.WriteTo(output);
          }
          
          /// <summary>
          /// -1 means the size has not been computed yet; any real size is zero or more.
          /// </summary>
          private int memoizedSerializedSize = -1;
          /// <summary>
          /// After the first computation the cached value is returned, and later calls do not look
          /// at the fields again.
          /// </summary>
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasStats) {
                // Each present field costs a one-byte tag, a varint length and the nested body, so
                // a 5-byte stats body adds 1 + 1 + 5 = 7.
                size += pb::CodedOutputStream.ComputeMessageSize(1, Stats);
              }
              if (hasBase) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, Base);
              }
              if (hasOwned) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, Owned);
              }
              if (hasWarpable) {
                size += pb::CodedOutputStream.ComputeMessageSize(4, Warpable);
              }
              if (hasFighter) {
                size += pb::CodedOutputStream.ComputeMessageSize(5, Fighter);
              }
              // Unknown fields count toward the size because WriteTo emits them as well.
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
          }
          
          /// <summary>
          /// Each ParseFrom overload builds a fresh builder, merges all input into it, and finishes
          /// with BuildParsed.
          /// </summary>
          public static LaserTower ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static LaserTower ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static LaserTower ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static LaserTower ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static LaserTower ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static LaserTower ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// The delimited forms read a length prefix first, so several messages can be read one
          /// after another from a single stream.
          /// </summary>
          public static LaserTower ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
          }
          public static LaserTower ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          public static LaserTower ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static LaserTower ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Returns the same instance; read-only status is tracked by the builder's flag, not by
          /// the message itself.
          /// </summary>
          private LaserTower MakeReadOnly() {
            return this;
          }
          
          /// <summary>
          /// A new builder starts on the shared default instance and copies only when first
          /// written.
          /// </summary>
          public static Builder CreateBuilder() { return new Builder(); }
          public override Builder ToBuilder() { return CreateBuilder(this); }
          public override Builder CreateBuilderForType() { return new Builder(); }
          /// <summary>
          /// The builder shares the prototype until the first change, when PrepareBuilder copies
          /// it.
          /// </summary>
          public static Builder CreateBuilder(LaserTower prototype) {
            return new Builder(prototype);
          }
          
          #region Builder methods
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Builder : pb::GeneratedBuilder<LaserTower, Builder> {
            protected override Builder ThisBuilder {
              get { return this; }
            }
            /// <summary>
            /// Marking the default as read-only ensures the first write copies it instead of
            /// altering the shared instance.
            /// </summary>
            public Builder() {
              result = DefaultInstance;
              resultIsReadOnly = true;
            }
            internal Builder(LaserTower cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }
            
            /// <summary>
            /// True while result may be seen outside this builder, either as the default, as a
            /// prototype or as an already built message.
            /// </summary>
            private bool resultIsReadOnly;
            private LaserTower result;
            
            /// <summary>
            /// The copy-on-write step: it creates a new message and merges the shared one into it,
            /// and it is a no-op once the builder owns its result.
            /// </summary>
            private LaserTower PrepareBuilder() {
              if (resultIsReadOnly) {
                LaserTower original = result;
                result = new LaserTower();
                resultIsReadOnly = false;
                // The flag is cleared before the merge, because the merge calls PrepareBuilder
                // again and would otherwise recurse.
                MergeFrom(original);
              }
              return result;
            }
            
            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }
            
            protected override LaserTower MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Clearing goes back to the shared default without allocating; the next write copies
            /// it again.
            /// </summary>
            public override Builder Clear() {
              result = DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders, while a result still being edited
            /// is copied so the two builders stay independent.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }
            
            public override pbd::MessageDescriptor DescriptorForType {
              get { return LaserTower.Descriptor; }
            }
            
            public override LaserTower DefaultInstanceForType {
              get { return LaserTower.DefaultInstance; }
            }
            
            /// <summary>
            /// Returns the result without checking required fields and marks it read-only, so any
            /// later edit on this builder copies first.
            /// </summary>
            public override LaserTower BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Another LaserTower takes the typed merge below; any other message type goes to the
            /// base class's general merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
              if (other is LaserTower) {
                return MergeFrom((LaserTower) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }
            
            /// <summary>
            /// Only fields that other has set are merged, and each nested field uses its Merge
            /// method, so nested fields combine instead of being replaced.
            /// </summary>
            public override Builder MergeFrom(LaserTower other) {
              // The default instance has no fields set, so merging it would change nothing and
              // would needlessly copy a read-only result.
              if (other == LaserTower.DefaultInstance) return this;
              PrepareBuilder();
              if (other.HasStats) {
                MergeStats(other.Stats);
              }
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
              // Unknown fields from other are added, so data that neither side recognises is still
              // carried along.
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }
            
            /// <summary>
            /// Without a registry, no extensions are recognised and such fields end up among the
            /// unknown fields.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
              return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
          }
          #endregion
          
          /// <summary>
          /// Reading the outer class's Descriptor runs its static initialisation before any
          /// LaserTower member is used; the comparison result is discarded.
          /// </summary>
          static LaserTower() {
            object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
          }
        }
        
      }
      #endregion
      
    }
    #endregion
    
  }
}

#endregion Designer generated code
