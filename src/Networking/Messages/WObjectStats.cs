/*
 * Defines an immutable protocol buffer message with six required nested-message fields, plus a
 * mutable Builder that creates and edits it. Each field pairs a presence flag with a reference,
 * and its getter falls back to the nested type's DefaultInstance when the reference is null. Every
 * ParseFrom overload runs the same chain: a fresh Builder, MergeFrom on the input, then
 * BuildParsed. Builders share their starting message until the first edit, then copy it through
 * PrepareBuilder. The RayShip Builder members follow the same set, merge and clear pattern for
 * three of its nested fields.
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
    public sealed partial class WObjectStats : pb::GeneratedMessage<Game.WObjectStats, Game.WObjectStats.Builder> {
      public static partial class Types {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class RocketFrigate : pb::GeneratedMessage<Game.WObjectStats.Types.RocketFrigate, Game.WObjectStats.Types.RocketFrigate.Builder> {
          private RocketFrigate() { }
          /// <summary>
          /// Shared empty message, used as the Builder's starting point and as the fallback value
          /// of every unset field; MakeReadOnly returns the same object, so no copy is made here.
          /// </summary>
          private static readonly RocketFrigate defaultInstance = new RocketFrigate().MakeReadOnly();
          /// <summary>
          /// Names are in alphabetical order, not field-number order, so WriteTo indexes them by
          /// name position, e.g. field 2 "owned" is index 3.
          /// </summary>
          private static readonly string[] _rocketFrigateFieldNames = new string[] { "base", "fighter", "movable", "owned", "special_action", "warpable" };
          /// <summary>
          /// Parallel to the names array; each tag is (field number &lt;&lt; 3) | 2 for a
          /// length-delimited message, e.g. "fighter" is field 3, giving 3*8+2 = 26, and
          /// "special_action" is field 6, giving 50.
          /// </summary>
          private static readonly uint[] _rocketFrigateFieldTags = new uint[] { 10, 26, 34, 18, 50, 42 };
          
          /// <summary>
          /// Field numbers are what WriteTo and SerializedSize put on the wire; each has a presence
          /// flag and a reference that stays null while the field is unset.
          /// </summary>
          public const int BaseFieldNumber = 1;
          private bool hasBase;
          private Game.WObjectStats.Types.Base base_;
          
          public const int OwnedFieldNumber = 2;
          private bool hasOwned;
          private Game.WObjectStats.Types.OwnedObj owned_;
          
          public const int FighterFieldNumber = 3;
          private bool hasFighter;
          private Game.WObjectStats.Types.Fighter fighter_;
          
          public const int MovableFieldNumber = 4;
          private bool hasMovable;
          private Game.WObjectStats.Types.Movable movable_;
          
          public const int WarpableFieldNumber = 5;
          private bool hasWarpable;
          private Game.WObjectStats.Types.Warpable warpable_;
          
          public const int SpecialActionFieldNumber = 6;
          private bool hasSpecialAction;
          private Game.WObjectStats.Types.SpecialAction specialAction_;
          
          /// <summary>
          /// -1 marks "not computed yet"; SerializedSize caches its first result here and returns
          /// it on every later read, so it assumes the fields no longer change after that read.
          /// </summary>
          private int memoizedSerializedSize = -1;
          
          public static RocketFrigate DefaultInstance {
            get { return defaultInstance; }
          }
          
          public override RocketFrigate DefaultInstanceForType {
            get { return DefaultInstance; }
          }
          
          protected override RocketFrigate ThisMessage {
            get { return this; }
          }
          
          public static pbd::MessageDescriptor Descriptor {
            get { return Game.internal__static_game_WObjectStats_RocketFrigate__Descriptor; }
          }
          
          protected override pb::FieldAccess.FieldAccessorTable<Game.WObjectStats.Types.RocketFrigate, Game.WObjectStats.Types.RocketFrigate.Builder> InternalFieldAccessors {
            get { return Game.internal__static_game_WObjectStats_RocketFrigate__FieldAccessorTable; }
          }
          
          public bool HasBase {
            get { return hasBase; }
          }
          public Game.WObjectStats.Types.Base Base {
            // Never returns null, so HasBase, not a null check, is the only way to tell an absent
            // field from an empty one; the same holds for the other five getters.
            get { return base_ ?? Game.WObjectStats.Types.Base.DefaultInstance; }
          }
          
          public bool HasOwned {
            get { return hasOwned; }
          }
          public Game.WObjectStats.Types.OwnedObj Owned {
            get { return owned_ ?? Game.WObjectStats.Types.OwnedObj.DefaultInstance; }
          }
          
          public bool HasFighter {
            get { return hasFighter; }
          }
          public Game.WObjectStats.Types.Fighter Fighter {
            get { return fighter_ ?? Game.WObjectStats.Types.Fighter.DefaultInstance; }
          }
          
          public bool HasMovable {
            get { return hasMovable; }
          }
          public Game.WObjectStats.Types.Movable Movable {
            get { return movable_ ?? Game.WObjectStats.Types.Movable.DefaultInstance; }
          }
          
          public bool HasWarpable {
            get { return hasWarpable; }
          }
          public Game.WObjectStats.Types.Warpable Warpable {
            get { return warpable_ ?? Game.WObjectStats.Types.Warpable.DefaultInstance; }
          }
          
          public bool HasSpecialAction {
            get { return hasSpecialAction; }
          }
          public Game.WObjectStats.Types.SpecialAction SpecialAction {
            get { return specialAction_ ?? Game.WObjectStats.Types.SpecialAction.DefaultInstance; }
          }
          
          /// <summary>
          /// All six fields are required: every presence flag must be set before any nested check
          /// runs, and then each nested message must itself be initialized, so a single missing
          /// leaf anywhere makes the whole message uninitialized.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasBase) return false;
              if (!hasOwned) return false;
              if (!hasFighter) return false;
              if (!hasMovable) return false;
              if (!hasWarpable) return false;
              if (!hasSpecialAction) return false;
              if (!Base.IsInitialized) return false;
              if (!Owned.IsInitialized) return false;
              if (!Fighter.IsInitialized) return false;
              if (!Movable.IsInitialized) return false;
              if (!Warpable.IsInitialized) return false;
              if (!SpecialAction.IsInitialized) return false;
              return true;
            }
          }
          
          /// <summary>
          /// Writes fields in field-number order 1 to 6 and skips unset ones, then appends unknown
          /// fields kept from parsing so they survive a round trip; reading SerializedSize first
          /// fills the size cache.
          /// </summary>
          public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _rocketFrigateFieldNames;
            if (hasBase) {
              output.WriteMessage(1, field_names[0], Base);
            }
            if (hasOwned) {
              output.WriteMessage(2, field_names[3], Owned);
            }
            if (hasFighter) {
              output.WriteMessage(3, field_names[1], Fighter);
            }
            if (hasMovable) {
              output.WriteMessage(4, field_names[2], Movable);
            }
            if (hasWarpable) {
              output.WriteMessage(5, field_names[5], Warpable);
            }
            if (hasSpecialAction) {
              output.WriteMessage(6, field_names[4], SpecialAction);
            }
            UnknownFields.WriteTo(output);
          }
          
          /// <summary>
          /// Each ComputeMessageSize term covers the tag, the length prefix and the nested body,
          /// and only set fields count, so a message with just Base set is Base's term plus any
          /// unknown fields.
          /// </summary>
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasBase) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Base);
              }
              if (hasOwned) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, Owned);
              }
              if (hasFighter) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, Fighter);
              }
              if (hasMovable) {
                size += pb::CodedOutputStream.ComputeMessageSize(4, Movable);
              }
              if (hasWarpable) {
                size += pb::CodedOutputStream.ComputeMessageSize(5, Warpable);
              }
              if (hasSpecialAction) {
                size += pb::CodedOutputStream.ComputeMessageSize(6, SpecialAction);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
          }
          
          /// <summary>
          /// Every overload builds through a new Builder and ends with BuildParsed; the overloads
          /// differ only in input source and whether an extension registry is passed.
          /// </summary>
          public static RocketFrigate ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
          }
          public static RocketFrigate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RocketFrigate ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
          }
          public static RocketFrigate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static RocketFrigate ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
          }
          public static RocketFrigate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// The delimited form reads a length prefix first and then that many bytes, so several
          /// messages can be read one after another from the same stream.
          /// </summary>
          public static RocketFrigate ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
          }
          public static RocketFrigate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          public static RocketFrigate ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
          }
          public static RocketFrigate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Does not freeze anything; immutability comes from the Builder setting
          /// resultIsReadOnly, which forces a copy before any further edit.
          /// </summary>
          private Game.WObjectStats.Types.RocketFrigate MakeReadOnly() {
            return this;
          }
          
          public static Builder CreateBuilder() { return new Builder(); }
          public override Builder ToBuilder() { return CreateBuilder(this); }
          public override Builder CreateBuilderForType() { return new Builder(); }
          /// <summary>
          /// The prototype is shared, not copied, until the Builder's first change triggers
          /// PrepareBuilder.
          /// </summary>
          public static Builder CreateBuilder(Game.WObjectStats.Types.RocketFrigate prototype) {
            return new Builder(prototype);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Builder : pb::GeneratedBuilder<Game.WObjectStats.Types.RocketFrigate, Builder> {
            protected override Builder ThisBuilder {
              get { return this; }
            }
            /// <summary>
            /// True while result may be shared with others (the default instance, a prototype, or a
            /// message already returned by BuildPartial), meaning it must be copied before it is
            /// written.
            /// </summary>
            private bool resultIsReadOnly;
            private Game.WObjectStats.Types.RocketFrigate result;
            
            public Builder() {
              result = Game.WObjectStats.Types.RocketFrigate.DefaultInstance;
              resultIsReadOnly = true;
            }
            internal Builder(Game.WObjectStats.Types.RocketFrigate cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Copy-on-write step that every mutator calls first; the flag is cleared before
            /// MergeFrom(original) because MergeFrom calls back into PrepareBuilder, which must
            /// then return at once instead of copying again. If original is the default instance,
            /// MergeFrom returns early and result stays a new empty message.
            /// </summary>
            private Game.WObjectStats.Types.RocketFrigate PrepareBuilder() {
              if (resultIsReadOnly) {
                Game.WObjectStats.Types.RocketFrigate original = result;
                result = new Game.WObjectStats.Types.RocketFrigate();
                resultIsReadOnly = false;
                MergeFrom(original);
              }
              return result;
            }
            
            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Going through PrepareBuilder means any code that reaches the message through this
            /// property gets a private, writable copy.
            /// </summary>
            protected override Game.WObjectStats.Types.RocketFrigate MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Points back at the shared default instead of wiping fields, so the next edit starts
            /// from an empty copy.
            /// </summary>
            public override Builder Clear() {
              result = Game.WObjectStats.Types.RocketFrigate.DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }
            
            /// <summary>
            /// A shared result can be handed to the clone as it is; a private one is copied by
            /// merging, so the two builders never edit the same object.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }
            
            public override pbd::MessageDescriptor DescriptorForType {
              get { return Game.WObjectStats.Types.RocketFrigate.Descriptor; }
            }
            
            public override Game.WObjectStats.Types.RocketFrigate DefaultInstanceForType {
              get { return Game.WObjectStats.Types.RocketFrigate.DefaultInstance; }
            }
            
            /// <summary>
            /// Skips the required-field check; setting the flag makes later edits on this Builder
            /// copy first, so the returned message stays unchanged.
            /// </summary>
            public override Game.WObjectStats.Types.RocketFrigate BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Only an exact RocketFrigate takes the typed path; any other message type goes to the
            /// base class's general merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
              if (other is Game.WObjectStats.Types.RocketFrigate) {
                return MergeFrom((Game.WObjectStats.Types.RocketFrigate) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }
            
            /// <summary>
            /// Merging the default instance is a no-op; set fields in other are merged into
            /// existing nested messages rather than replacing them, and its unknown fields are
            /// added to this one's.
            /// </summary>
            public override Builder MergeFrom(Game.WObjectStats.Types.RocketFrigate other) {
              if (other == Game.WObjectStats.Types.RocketFrigate.DefaultInstance) return this;
              PrepareBuilder();
              if (other.HasBase) {
                MergeBase(other.Base);
              }
              if (other.HasOwned) {
                MergeOwned(other.Owned);
              }
              if (other.HasFighter) {
                MergeFighter(other.Fighter);
              }
              if (other.HasMovable) {
                MergeMovable(other.Movable);
              }
              if (other.HasWarpable) {
                MergeWarpable(other.Warpable);
              }
              if (other.HasSpecialAction) {
                MergeSpecialAction(other.SpecialAction);
              }
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }
            
            /// <summary>
            /// Without an explicit registry, extensions in the input are not recognized.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
              return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
          }
          /// <summary>
          /// Reading Game.Descriptor runs Game's static setup, so the descriptor and accessor
          /// tables used above exist before this type is first used.
          /// </summary>
          static RocketFrigate() {
            object.ReferenceEquals(Game.Descriptor, null);
          }
        }
        
        public sealed partial class RayShip : pb::GeneratedMessage<Game.WObjectStats.Types.RayShip, Game.WObjectStats.Types.RayShip.Builder> {
          public sealed partial class Builder : pb::GeneratedBuilder<Game.WObjectStats.Types.RayShip, Builder> {
            /// <summary>
            /// Replaces any existing Warpable outright, unlike MergeWarpable; a null value throws
            /// before the Builder is touched.
            /// </summary>
            public Builder SetWarpable(Game.WObjectStats.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = value;
              return this;
            }
            /// <summary>
            /// Build on the nested builder checks its required fields, while MergeWarpable below
            /// uses BuildPartial, which skips that check.
            /// </summary>
            public Builder SetWarpable(Game.WObjectStats.Types.Warpable.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// If a non-default Warpable is already set, value is merged field by field into a copy
            /// of it, so fields set only in the old one remain and fields set in value override;
            /// otherwise value is stored as it is.
            /// </summary>
            public Builder MergeWarpable(Game.WObjectStats.Types.Warpable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasWarpable &&
                  result.warpable_ != Game.WObjectStats.Types.Warpable.DefaultInstance) {
                result.warpable_ =
                  Game.WObjectStats.Types.Warpable.CreateBuilder(result.warpable_).MergeFrom(value).BuildPartial();
              } else {
                result.warpable_ = value;
              }
              result.hasWarpable = true;
              return this;
            }
            /// <summary>
            /// Nulls the reference as well as the flag, so the getter falls back to the default
            /// instance.
            /// </summary>
            public Builder ClearWarpable() {
              PrepareBuilder();
              result.hasWarpable = false;
              result.warpable_ = null;
              return this;
            }
            
            /// <summary>
            /// Reads result directly without PrepareBuilder, so reading never forces a copy.
            /// </summary>
            public bool HasFighter {
              get { return result.hasFighter; }
            }
            /// <summary>
            /// The setter goes through SetFighter, so assigning null throws just as a direct call
            /// would.
            /// </summary>
            public Game.WObjectStats.Types.Fighter Fighter {
              get { return result.Fighter; }
              set { SetFighter(value); }
            }
            public Builder SetFighter(Game.WObjectStats.Types.Fighter value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = value;
              return this;
            }
            public Builder SetFighter(Game.WObjectStats.Types.Fighter.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Same rule as MergeWarpable: a set, non-default Fighter gets value merged into a
            /// fresh copy via BuildPartial, and the stored message is not modified in place.
            /// </summary>
            public Builder MergeFighter(Game.WObjectStats.Types.Fighter value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasFighter &&
                  result.fighter_ != Game.WObjectStats.Types.Fighter.DefaultInstance) {
                result.fighter_ =
                  Game.WObjectStats.Types.Fighter.CreateBuilder(result.fighter_).MergeFrom(value).BuildPartial();
              } else {
                result.fighter_ = value;
              }
              result.hasFighter = true;
              return this;
            }
            /// <summary>
            /// After this call HasFighter is false, and the getter returns Fighter's default
            /// instance.
            /// </summary>
            public Builder ClearFighter() {
              PrepareBuilder();
              result.hasFighter = false;
              result.fighter_ = null;
              return this;
            }
            
            public bool HasMovable {
              get { return result.hasMovable; }
            }
            /// <summary>
            /// The getter returns Movable's default instance when unset, so it is never null.
            /// </summary>
            public Game.WObjectStats.Types.Movable Movable {
              get { return result.Movable; }
              set { SetMovable(value); }
            }
            public Builder SetMovable(Game.WObjectStats.Types.Movable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = value;
              return this;
            }
            public Builder SetMovable(Game.WObjectStats.Types.Movable.Builder builderForValue) {
              pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Movable merges like the other two fields; the flag is set on both branches, so
            /// merging even an empty value marks the field present.
            /// </summary>
            public Builder MergeMovable(Game.WObjectStats.Types.Movable value) {
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasMovable &&
                  result.movable_ != Game.WObjectStats.Types.Movable.DefaultInstance) {
                result.movable_ =
                  Game.WObjectStats.Types.Movable.CreateBuilder(result.movable_).MergeFrom(value).BuildPartial();
              } else {
                result.movable_ = value;
              }
              result.hasMovable = true;
              return this;
            }
            /// <summary>
            /// Clearing is how the presence flag gets reset; no setter can unset it.
            /// </summary>
            public Builder ClearMovable() {
              PrepareBuilder();
              result.hasMovable = false;
              result.movable_ = null;
              return this;
            }
          }
        }
      }
    }
    #endregion
    
  }
}

#endregion Designer generated code
