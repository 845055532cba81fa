/*
 * Defines Protocol Buffers message types for world objects: the end of the RocketFrigate builder,
 * which sets, merges and clears its sub-message fields, and the full RocketFrigateDeployed message
 * with its builder. Each builder holds a result message that starts as a shared read-only
 * instance. The first change copies it through PrepareBuilder, and BuildPartial freezes it again
 * so a message already handed out is not altered by later edits. Parsing runs CreateBuilder, a
 * MergeFrom over the input and BuildParsed. WriteTo and SerializedSize cover only fields whose
 * has-flag is set, in field-number order, followed by unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using game_general.Networking.Messages;
namespace game_general.Networking.Messages {
  public static partial class Game {
    #region Messages
    public sealed partial class WObject : pb::GeneratedMessage<Game.WObject, Game.WObject.Builder> {
      public static partial class Types {
        #region Messages
        public sealed partial class RocketFrigate : pb::GeneratedMessage<RocketFrigate, RocketFrigate.Builder> {
          public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigate, Builder> {
            /// <summary>
            /// Replaces the stats field outright. A null value is rejected before any state
            /// changes, and PrepareBuilder runs before the write so the write lands on the
            /// builder's own copy rather than on a shared read-only message.
            /// </summary>
            public Builder SetStats(Game.WObjectStats.Types.RocketFrigate value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasStats = true;
              result.stats_ = value;
              return this;
            }
            /// <summary>
            /// Builds the given builder immediately and stores the resulting message, so later
            /// edits to builderForValue do not reach this field.
            /// </summary>
            public Builder SetStats(Game.WObjectStats.Types.RocketFrigate.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasStats = true;
              result.stats_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Combines value into the existing stats instead of replacing them. When stats are
            /// already set to something other than the default instance, a builder over the current
            /// value merges value in and BuildPartial returns the result without a required-field
            /// check. Otherwise value is stored as it is. Either way the field ends up marked
            /// present.
            /// </summary>
            public Builder MergeStats(Game.WObjectStats.Types.RocketFrigate value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasStats &&
                  result.stats_ != Game.WObjectStats.Types.RocketFrigate.DefaultInstance) {
                  // Example: current stats with fields A and B set, merged with a value that sets
                  // only B, keep A and take B from value.
                  result.stats_ = Game.WObjectStats.Types.RocketFrigate.CreateBuilder(result.stats_).MergeFrom(value).BuildPartial();
              } else {
                result.stats_ = value;
              }
              result.hasStats = true;
              return this;
            }
            /// <summary>
            /// Clears both the has-flag and the stored reference. Like the setters, it goes through
            /// PrepareBuilder first, so a shared result is copied rather than modified.
            /// </summary>
            public Builder ClearStats() {
              PrepareBuilder();
              result.hasStats = false;
              result.stats_ = null;
              return this;
            }
            
            /// <summary>
            /// Reads the result's has-flag, which SetBase and MergeBase set to true and ClearBase
            /// sets to false.
            /// </summary>
            public bool HasBase {
              get { return result.hasBase; }
            }
            /// <summary>
            /// The property setter goes through SetBase, so assigning null is rejected just as a
            /// direct SetBase(null) call is.
            /// </summary>
            public Game.WObject.Types.Base Base {
              get { return result.Base; }
              set { SetBase(value); }
            }
            public Builder SetBase(Game.WObject.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = value;
              return this;
            }
            public Builder SetBase(Game.WObject.Types.Base.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Uses the same rule as MergeStats: an existing non-default base is merged into, and
            /// anything else is replaced by value.
            /// </summary>
            public Builder MergeBase(Game.WObject.Types.Base value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasBase &&
                  result.base_ != Game.WObject.Types.Base.DefaultInstance) {
                  result.base_ = Game.WObject.Types.Base.CreateBuilder(result.base_).MergeFrom(value).BuildPartial();
              } else {
                result.base_ = value;
              }
              result.hasBase = true;
              return this;
            }
            public Builder ClearBase() {
              PrepareBuilder();
              result.hasBase = false;
              result.base_ = null;
              return this;
            }
            
            public bool HasOwned {
              get { return result.hasOwned; }
            }
            public Game.WObject.Types.OwnedObj Owned {
              get { return result.Owned; }
              set { SetOwned(value); }
            }
            public Builder SetOwned(Game.WObject.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = value;
              return this;
            }
            public Builder SetOwned(Game.WObject.Types.OwnedObj.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = builderForValue.Build();
              return this;
            }
            public Builder MergeOwned(Game.WObject.Types.OwnedObj value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasOwned &&
                  result.owned_ != Game.WObject.Types.OwnedObj.DefaultInstance) {
                  result.owned_ = Game.WObject.Types.OwnedObj.CreateBuilder(result.owned_).MergeFrom(value).BuildPartial();
              } else {
                result.owned_ = value;
              }
              result.hasOwned = true;
              return this;
            }
            public Builder ClearOwned() {
              PrepareBuilder();
              result.hasOwned = false;
              result.owned_ = null;
              return this;
            }
            
            /// <summary>
            /// RocketFrigateDeployed below has no warpable or movable field, so these two builder
            /// members have no counterpart there.
            /// </summary>
            public bool HasWarpable {
              get { return result.hasWarpable; }
            }
            public Game.WObject.Types.Warpable Warpable {
              get { return result.Warpable; }
              set { SetWarpable(value); }
            }
            public Builder SetWarpable(Game.WObject.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = value;
              return this;
            }
            public Builder SetWarpable(Game.WObject.Types.Warpable.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = builderForValue.Build();
              return this;
            }
            public Builder MergeWarpable(Game.WObject.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasWarpable &&
                  result.warpable_ != Game.WObject.Types.Warpable.DefaultInstance) {
                  result.warpable_ = Game.WObject.Types.Warpable.CreateBuilder(result.warpable_).MergeFrom(value).BuildPartial();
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
            
            public bool HasFighter {
              get { return result.hasFighter; }
            }
            public Game.WObject.Types.Fighter Fighter {
              get { return result.Fighter; }
              set { SetFighter(value); }
            }
            public Builder SetFighter(Game.WObject.Types.Fighter value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = value;
              return this;
            }
            public Builder SetFighter(Game.WObject.Types.Fighter.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = builderForValue.Build();
              return this;
            }
            public Builder MergeFighter(Game.WObject.Types.Fighter value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasFighter &&
                  result.fighter_ != Game.WObject.Types.Fighter.DefaultInstance) {
                  result.fighter_ = Game.WObject.Types.Fighter.CreateBuilder(result.fighter_).MergeFrom(value).BuildPartial();
              } else {
                result.fighter_ = value;
              }
              result.hasFighter = true;
              return this;
            }
            public Builder ClearFighter() {
              PrepareBuilder();
              result.hasFighter = false;
              result.fighter_ = null;
              return this;
            }
            
            /// <summary>
            /// Movable follows the same set, merge and clear pattern as the other sub-message
            /// fields of this builder.
            /// </summary>
            public bool HasMovable {
              get { return result.hasMovable; }
            }
            public Game.WObject.Types.Movable Movable {
              get { return result.Movable; }
              set { SetMovable(value); }
            }
            public Builder SetMovable(Game.WObject.Types.Movable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = value;
              return this;
            }
            public Builder SetMovable(Game.WObject.Types.Movable.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = builderForValue.Build();
              return this;
            }
            public Builder MergeMovable(Game.WObject.Types.Movable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasMovable &&
                  result.movable_ != Game.WObject.Types.Movable.DefaultInstance) {
                  result.movable_ = Game.WObject.Types.Movable.CreateBuilder(result.movable_).MergeFrom(value).BuildPartial();
              } else {
                result.movable_ = value;
              }
              result.hasMovable = true;
              return this;
            }
            public Builder ClearMovable() {
              PrepareBuilder();
              result.hasMovable = false;
              result.movable_ = null;
              return this;
            }
          }
          
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class RocketFrigateDeployed : pb::GeneratedMessage<RocketFrigateDeployed, RocketFrigateDeployed.Builder> {
          /// <summary>
          /// The constructor is private, so instances come only from the default instance here and
          /// from the builder's PrepareBuilder.
          /// </summary>
          private RocketFrigateDeployed() { }
          /// <summary>
          /// This single shared message has no field set. Builders start from it and property
          /// getters fall back to it, so it must never be written to.
          /// </summary>
          private static readonly RocketFrigateDeployed defaultInstance = new RocketFrigateDeployed().MakeReadOnly();
          /// <summary>
          /// The names are in alphabetical order, and WriteTo picks entries by index, so stats is
          /// index 3 and base is index 0.
          /// </summary>
          private static readonly string[] _rocketFrigateDeployedFieldNames = new string[] { "base", "fighter", "owned", "stats" };
          /// <summary>
          /// Wire tags run parallel to the names, each equal to (field number &lt;&lt; 3) | 2 for a
          /// length-delimited sub-message. For example, base is (2 &lt;&lt; 3) | 2 = 18 and fighter
          /// is (5 &lt;&lt; 3) | 2 = 42; owned is 26 and stats is 10.
          /// </summary>
          private static readonly uint[] _rocketFrigateDeployedFieldTags = new uint[] { 18, 42, 26, 10 };
          public static RocketFrigateDeployed DefaultInstance {
            get { return defaultInstance; }
          }
          
          public override RocketFrigateDeployed DefaultInstanceForType {
            get { return DefaultInstance; }
          }
          
          protected override RocketFrigateDeployed ThisMessage {
            get { return this; }
          }
          
          /// <summary>
          /// The descriptor lives in the outer Game class's tables; the static constructor at the
          /// end makes sure those tables are set up first.
          /// </summary>
          public static pbd::MessageDescriptor Descriptor {
            get { return Game.internal__static_game_WObject_RocketFrigateDeployed__Descriptor; }
          }
          
          protected override pb::FieldAccess.FieldAccessorTable<RocketFrigateDeployed, RocketFrigateDeployed.Builder> InternalFieldAccessors {
            get { return Game.internal__static_game_WObject_RocketFrigateDeployed__FieldAccessorTable; }
          }
          
          /// <summary>
          /// The field numbers used are 1, 2, 3 and 5; this message has no field 4.
          /// </summary>
          public const int StatsFieldNumber = 1;
          private bool hasStats;
          private Game.WObjectStats.Types.RocketFrigateDeployed stats_;
          public bool HasStats {
            get { return hasStats; }
          }
          public Game.WObjectStats.Types.RocketFrigateDeployed Stats {
            // Never returns null, because an unset field reads as the default instance. Use
            // HasStats to tell an absent field from an empty value.
            get { return stats_ ?? Game.WObjectStats.Types.RocketFrigateDeployed.DefaultInstance; }
          }
          
          public const int BaseFieldNumber = 2;
          private bool hasBase;
          private Game.WObject.Types.Base base_;
          public bool HasBase {
            get { return hasBase; }
          }
          public Game.WObject.Types.Base Base {
            get { return base_ ?? Game.WObject.Types.Base.DefaultInstance; }
          }
          
          public const int OwnedFieldNumber = 3;
          private bool hasOwned;
          private Game.WObject.Types.OwnedObj owned_;
          public bool HasOwned {
            get { return hasOwned; }
          }
          public Game.WObject.Types.OwnedObj Owned {
            get { return owned_ ?? Game.WObject.Types.OwnedObj.DefaultInstance; }
          }
          
          public const int FighterFieldNumber = 5;
          private bool hasFighter;
          private Game.WObject.Types.Fighter fighter_;
          public bool HasFighter {
            get { return hasFighter; }
          }
          public Game.WObject.Types.Fighter Fighter {
            get { return fighter_ ?? Game.WObject.Types.Fighter.DefaultInstance; }
          }
          
          /// <summary>
          /// All four fields are required. The message counts as complete only when each field is
          /// present and each nested message also reports itself complete. A missing Fighter alone
          /// makes this false, even if the other three are fully set.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasStats) return false;
              if (!hasBase) return false;
              if (!hasOwned) return false;
              if (!hasFighter) return false;
              if (!Stats.IsInitialized) return false;
              if (!Base.IsInitialized) return false;
              if (!Owned.IsInitialized) return false;
              if (!Fighter.IsInitialized) return false;
              return true;
            }
          }
          
          public override void WriteTo(pb::ICodedOutputStream output) {
            // Reading SerializedSize here computes and caches this message's size before any bytes
            // are written.
            int size = SerializedSize;
            string[] field_names = _rocketFrigateDeployedFieldNames;
            // Fields are written in ascending field number (1, 2, 3, 5), each as a
            // length-delimited sub-message. The names come from the alphabetical array, which is
            // why the indexes look out of order.
            if (hasStats) {
              output.WriteMessage(1, field_names[3], Stats);
            }
            if (hasBase) {
              output.WriteMessage(2, field_names[0], Base);
            }
            if (hasOwned) {
              output.WriteMessage(3, field_names[2], Owned);
            }
            if (hasFighter) {
              output.WriteMessage(5, field_names[1], Fighter);
            }
            // Unknown fields kept from parsing are written after the known fields, so they survive
            // a parse-then-write round trip.
            UnknownFields.WriteTo(output);
          }
          
          /// <summary>
          /// The value -1 marks the size as not yet computed, since a real size is never negative.
          /// Once a size is stored, later reads return the cached value without recomputing.
          /// </summary>
          private int memoizedSerializedSize = -1;
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasStats) {
                // ComputeMessageSize counts the tag, the length prefix and the nested message's
                // own bytes.
                size += pb::CodedOutputStream.ComputeMessageSize(1, Stats);
              }
              if (hasBase) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, Base);
              }
              if (hasOwned) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, Owned);
              }
              if (hasFighter) {
                size += pb::CodedOutputStream.ComputeMessageSize(5, Fighter);
              }
              // Unknown fields count toward the size because WriteTo writes them too.
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
          }
          /// <summary>
          /// Every ParseFrom overload follows the same path: a new builder merges the input, then
          /// BuildParsed turns the builder into a message. Overloads that take an ExtensionRegistry
          /// pass it into the merge so registered extensions can be recognised.
          /// </summary>
          public static RocketFrigateDeployed ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
          }
          /// <summary>
          /// Delimited parsing reads a varint length prefix first and then only that many bytes.
          /// This lets several messages be read one after another from the same stream.
          /// </summary>
          public static RocketFrigateDeployed ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
          }
          public static RocketFrigateDeployed ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
          }
          /// <summary>
          /// Returns the same instance. Read-only state is tracked by the builder's
          /// resultIsReadOnly flag, not inside the message.
          /// </summary>
          private RocketFrigateDeployed MakeReadOnly() {
            return this;
          }
          
          public static Builder CreateBuilder() { return new Builder(); }
          /// <summary>
          /// ToBuilder starts a builder over this message itself; nothing is copied until the
          /// builder's first change.
          /// </summary>
          public override Builder ToBuilder() { return CreateBuilder(this); }
          public override Builder CreateBuilderForType() { return new Builder(); }
          public static Builder CreateBuilder(RocketFrigateDeployed prototype) {
            return new Builder(prototype);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigateDeployed, Builder> {
            protected override Builder ThisBuilder {
              get { return this; }
            }
            /// <summary>
            /// Starts from the shared default instance and marks it read-only, so the first setter
            /// or merge copies it before writing.
            /// </summary>
            public Builder() {
              result = DefaultInstance;
              resultIsReadOnly = true;
            }
            /// <summary>
            /// Wraps an existing message the same way. The prototype stays untouched because edits
            /// go to a copy.
            /// </summary>
            internal Builder(RocketFrigateDeployed cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }
            
            /// <summary>
            /// True while result may be shared with others: the default instance, a prototype, or a
            /// message already returned by BuildPartial.
            /// </summary>
            private bool resultIsReadOnly;
            private RocketFrigateDeployed result;
            
            /// <summary>
            /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom
            /// calls PrepareBuilder again; with the flag already false, that inner call just
            /// returns the new result instead of copying again. Example: new Builder().SetStats(s)
            /// creates a fresh message, merges the default instance into it (which changes
            /// nothing), then stores s on the fresh message.
            /// </summary>
            private RocketFrigateDeployed PrepareBuilder() {
              if (resultIsReadOnly) {
                RocketFrigateDeployed original = result;
                result = new RocketFrigateDeployed();
                resultIsReadOnly = false;
                MergeFrom(original);
              }
              return result;
            }
            
            /// <summary>
            /// Checks the message as built so far, so a builder with any of the four required
            /// fields unset reports false.
            /// </summary>
            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Any access through the base class's MessageBeingBuilt triggers the copy, so merging
            /// done by the base class never writes into a shared instance.
            /// </summary>
            protected override RocketFrigateDeployed MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Resets by pointing back at the shared default instance instead of allocating a new
            /// message; the next change copies again.
            /// </summary>
            public override Builder Clear() {
              result = DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders, since each one copies before
            /// writing. A writable result is copied through MergeFrom so the two builders never
            /// edit the same message.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }
            
            public override pbd::MessageDescriptor DescriptorForType {
              get { return Game.WObject.Types.RocketFrigateDeployed.Descriptor; }
            }
            
            public override Game.WObject.Types.RocketFrigateDeployed DefaultInstanceForType {
              get { return Game.WObject.Types.RocketFrigateDeployed.DefaultInstance; }
            }
            
            /// <summary>
            /// Skips the required-field check. Marking the result read-only means a later change on
            /// this builder copies first, leaving the returned message as it was. If the result is
            /// already read-only, the same shared result is returned again.
            /// </summary>
            public override Game.WObject.Types.RocketFrigateDeployed BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }
            
            /// <summary>
            /// A message of the same type takes the typed merge below; any other message goes to
            /// the base class's general merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
              if (other is RocketFrigateDeployed) {
                return MergeFrom((RocketFrigateDeployed) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }
            
            /// <summary>
            /// Merging the default instance changes nothing, so the method returns before
            /// PrepareBuilder copies anything. Each present field of other is merged using the
            /// Merge methods' rules, so nested messages are combined rather than replaced. Unknown
            /// fields are merged as well.
            /// </summary>
            public override Builder MergeFrom(RocketFrigateDeployed other) {
              if (other == Game.WObject.Types.RocketFrigateDeployed.DefaultInstance) return this;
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
              if (other.HasFighter) {
                MergeFighter(other.Fighter);
              }
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }
            
            /// <summary>
            /// Passes ExtensionRegistry.Empty, so no extensions are recognised when reading from a
            /// coded stream through this overload.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
              return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
          }
          /// <summary>
          /// Touching Game.Descriptor forces the outer Game class to initialise first. That way the
          /// descriptor and field accessor tables used above exist before this type needs them.
          /// </summary>
          static RocketFrigateDeployed() {
            object.ReferenceEquals(Game.Descriptor, null);
          }
        }
        
        #endregion
        
      }
      
    }
    #endregion
    
  }
}
#endregion Designer generated code
