/*
 * Serializes, parses and builds the Wasp message, which carries up to six optional sub-messages
 * (stats, base, owned, warpable, fighter, movable) plus any fields the parser did not recognize.
 * WriteTo emits the present fields, and the length of each nested body is prefixed on the wire,
 * while SerializedSize caches the total. Every ParseFrom variant creates a Builder, runs one of
 * its MergeFrom overloads and finishes with BuildParsed. The Builder shares its result instance
 * until the first change and then copies it in PrepareBuilder, so messages passed in or handed out
 * by BuildPartial are not altered by later builder calls.
 */
namespace game_general.Networking.Messages {
  public static partial class Game {
    public sealed partial class WObject : Google.ProtocolBuffers.GeneratedMessage<WObject, WObject.Builder> {
      public static partial class Types {
        public sealed partial class Wasp : Google.ProtocolBuffers.GeneratedMessage<Wasp, Wasp.Builder> {
          /// <summary>
          /// Writes the present fields in field-number order 1 to 6, then the preserved unknown
          /// fields, so a parse followed by a write keeps data this class has no field for.
          /// </summary>
          public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Reading SerializedSize here fills memoizedSerializedSize before any bytes are
            // written.
            int size = SerializedSize;
            // The names table is sorted alphabetically, not by field number, so stats is index 4
            // and base is index 0; each index below must match that sorted order.
            string[] fieldNames = _waspFieldNames;
            if (hasStats) {
              output.WriteMessage(1, fieldNames[4], Stats);
            }
            if (hasBase) {
              output.WriteMessage(2, fieldNames[0], Base);
            }
            if (hasOwned) {
              output.WriteMessage(3, fieldNames[3], Owned);
            }
            if (hasWarpable) {
              output.WriteMessage(4, fieldNames[5], Warpable);
            }
            if (hasFighter) {
              output.WriteMessage(5, fieldNames[1], Fighter);
            }
            if (hasMovable) {
              output.WriteMessage(6, fieldNames[2], Movable);
            }
            UnknownFields.WriteTo(output);
          }

          /// <summary>
          /// Total encoded length in bytes, computed once and cached; the cache stays valid because
          /// a built Wasp is not changed again through its Builder.
          /// </summary>
          public override int SerializedSize {
            get {
              // The value -1 marks "not yet computed"; any other value, including 0 for a message
              // with no fields, is returned directly.
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              size = 0;
              if (hasStats) {
                // ComputeMessageSize counts the tag, the length prefix and the nested body, so
                // each present field adds more than just its sub-message size.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, Stats);
              }
              if (hasBase) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, Base);
              }
              if (hasOwned) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(3, Owned);
              }
              if (hasWarpable) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(4, Warpable);
              }
              if (hasFighter) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(5, Fighter);
              }
              if (hasMovable) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(6, Movable);
              }
              // Unknown fields are counted as well, because WriteTo writes them too.
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
          }

          /// <summary>
          /// Each overload starts from an empty builder, so the result holds only what the input
          /// supplies; the extension registry variants pass the registry down to nested reads.
          /// </summary>
          public static Wasp ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static Wasp ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static Wasp ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
          }
          public static Wasp ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static Wasp ParseFrom(System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static Wasp ParseFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// The delimited forms first read a length prefix and then parse only that many bytes,
          /// which lets several messages share one stream.
          /// </summary>
          public static Wasp ParseDelimitedFrom(System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
          }
          public static Wasp ParseDelimitedFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          public static Wasp ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
          }
          public static Wasp ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Returns the same instance unchanged; the Builder's resultIsReadOnly flag is what keeps
          /// a shared instance from being changed.
          /// </summary>
          private Wasp MakeReadOnly() {
            return this;
          }
          public static Builder CreateBuilder() {
            return new Builder();
          }
          /// <summary>
          /// The new builder starts out sharing this instance and copies it only when first
          /// changed.
          /// </summary>
          public override Builder ToBuilder() {
            return CreateBuilder(this);
          }
          public override Builder CreateBuilderForType() {
            return new Builder();
          }
          public static Builder CreateBuilder(Wasp prototype) {
            return new Builder(prototype);
          }
          /// <summary>
          /// Runs once before Wasp is first used and sets up the shared empty instance along with
          /// the two parallel lookup tables.
          /// </summary>
          static Wasp() {
            defaultInstance = new Wasp().MakeReadOnly();
            // Must stay in ordinal sort order, because the parser finds names in it with a binary
            // search.
            _waspFieldNames = new string[] { "base", "fighter", "movable", "owned", "stats", "warpable" };
            // Parallel to the names, each tag is (field number << 3) | 2, where 2 is the
            // length-delimited wire type; for example base is field 2, so 2 * 8 + 2 = 18, and
            // stats is field 1, giving 10.
            _waspFieldTags = new uint[] { 18, 42, 50, 26, 10, 34 };
            // Reading Game.Descriptor makes sure the outer class's static setup runs; the result
            // of the comparison is discarded.
            object.ReferenceEquals(Game.Descriptor, null);
          }

          [System.Diagnostics.DebuggerNonUserCode]
          public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<Wasp, Builder> {
            /// <summary>
            /// True while result may be shared with a caller or with DefaultInstance and so must be
            /// copied before it is written to.
            /// </summary>
            private bool resultIsReadOnly;
            private Wasp result;
            protected override Builder ThisBuilder { get { return this; } }
            /// <summary>
            /// Starts by sharing the empty default instance; nothing is allocated until a field is
            /// set or merged.
            /// </summary>
            public Builder() {
              result = Wasp.DefaultInstance;
              resultIsReadOnly = true;
            }
            internal Builder(Wasp cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }
            /// <summary>
            /// Copy-on-write step that every mutating member calls before it touches result; after
            /// the copy, the nested MergeFrom sees resultIsReadOnly already false, so it does not
            /// recurse.
            /// </summary>
            private Wasp PrepareBuilder() {
              if (resultIsReadOnly) {
                Wasp original = result;
                result = new Wasp();
                resultIsReadOnly = false;
                // When original is DefaultInstance, MergeFrom returns at once and the fresh empty
                // Wasp stays as it is.
                MergeFrom(original);
              }
              return result;
            }
            public override bool IsInitialized { get { return result.IsInitialized; } }
            /// <summary>
            /// Base-class code that reaches the message through this property gets a private,
            /// writable copy.
            /// </summary>
            protected override Wasp MessageBeingBuilt { get { return PrepareBuilder(); } }
            /// <summary>
            /// Clearing drops the reference instead of emptying it, so a message already built from
            /// this builder is left intact.
            /// </summary>
            public override Builder Clear() {
              result = Wasp.DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }
            /// <summary>
            /// A shared result can stay shared by the clone; a result that is still being changed
            /// is copied so the two builders do not write to one object.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }
            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType { get { return Wasp.Descriptor; } }
            public override Wasp DefaultInstanceForType { get { return Wasp.DefaultInstance; } }
            /// <summary>
            /// Does not check that required content is present, unlike Build; after this call the
            /// builder treats result as shared, so further edits work on a copy.
            /// </summary>
            public override Wasp BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }
            /// <summary>
            /// Any other message type is handed to the base-class merge, which works through
            /// descriptors instead of the typed fields.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
              if (other is Wasp) {
                return MergeFrom((Wasp) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }
            public override Builder MergeFrom(Wasp other) {
              // A reference check on the empty default instance skips the merge and the copy in
              // PrepareBuilder, because there is nothing to add.
              if (other == Wasp.DefaultInstance) return this;
              // Fields that are present in other are merged one at a time; sub-messages are
              // combined through the MergeX methods below instead of simply being replaced.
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
              if (other.HasMovable) {
                MergeMovable(other.Movable);
              }
              this.MergeUnknownFields(other.UnknownFields);
              return this;
            }
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
              return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            /// <summary>
            /// Reads tags until the input ends or an end-group tag appears, setting known fields
            /// and storing everything else in the unknown-field set.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
              PrepareBuilder();
              // Created only when the first unrecognized field shows up, starting from the unknown
              // fields the message already has, so earlier ones are kept.
              Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
              uint tag;
              string fieldName;
              while (input.ReadTag(out tag, out fieldName)) {
                // A zero tag that comes with a field name means the input identifies fields by
                // name; the name is turned into its wire tag through the sorted tables.
                if (tag == 0 && fieldName != null) {
                  // Ordinal comparison matches the byte order the names table was sorted in; a
                  // negative result means the name is not a Wasp field.
                  int fieldOrdinal = System.Array.BinarySearch(_waspFieldNames, fieldName, System.StringComparer.Ordinal);
                  if (fieldOrdinal >= 0) {
                    tag = _waspFieldTags[fieldOrdinal];
                  } else {
                    if (unknownFields == null) {
                      unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                    continue;
                  }
                }
                switch (tag) {
                  case 0:
                    // A zero tag with no name cannot be read as a field, so parsing stops with an
                    // exception.
                    throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                  default:
                    // An end-group tag ends this message when it is parsed as a group inside an
                    // outer message; the unknown fields collected so far are saved before
                    // returning.
                    if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                      if (unknownFields != null) {
                        this.UnknownFields = unknownFields.Build();
                      }
                      return this;
                    }
                    if (unknownFields == null) {
                      unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                    break;
                  // If the field was already set, the new bytes are merged into the existing
                  // value, so a field that appears twice on the wire is combined and not
                  // overwritten.
                  case 10:
                    WObjectStats.Types.Wasp.Builder statsBuilder = WObjectStats.Types.Wasp.CreateBuilder();
                    if (result.hasStats) {
                      statsBuilder.MergeFrom(Stats);
                    }
                    input.ReadMessage(statsBuilder, extensionRegistry);
                    // BuildPartial is used because the nested message may still be incomplete at
                    // this point.
                    Stats = statsBuilder.BuildPartial();
                    break;
                  case 18:
                    WObject.Types.Base.Builder baseBuilder = WObject.Types.Base.CreateBuilder();
                    if (result.hasBase) {
                      baseBuilder.MergeFrom(Base);
                    }
                    input.ReadMessage(baseBuilder, extensionRegistry);
                    Base = baseBuilder.BuildPartial();
                    break;
                  case 26:
                    WObject.Types.OwnedObj.Builder ownedBuilder = WObject.Types.OwnedObj.CreateBuilder();
                    if (result.hasOwned) {
                      ownedBuilder.MergeFrom(Owned);
                    }
                    input.ReadMessage(ownedBuilder, extensionRegistry);
                    Owned = ownedBuilder.BuildPartial();
                    break;
                  case 34:
                    WObject.Types.Warpable.Builder warpableBuilder = WObject.Types.Warpable.CreateBuilder();
                    if (result.hasWarpable) {
                      warpableBuilder.MergeFrom(Warpable);
                    }
                    input.ReadMessage(warpableBuilder, extensionRegistry);
                    Warpable = warpableBuilder.BuildPartial();
                    break;
                  case 42:
                    WObject.Types.Fighter.Builder fighterBuilder = WObject.Types.Fighter.CreateBuilder();
                    if (result.hasFighter) {
                      fighterBuilder.MergeFrom(Fighter);
                    }
                    input.ReadMessage(fighterBuilder, extensionRegistry);
                    Fighter = fighterBuilder.BuildPartial();
                    break;
                  case 50:
                    WObject.Types.Movable.Builder movableBuilder = WObject.Types.Movable.CreateBuilder();
                    if (result.hasMovable) {
                      movableBuilder.MergeFrom(Movable);
                    }
                    input.ReadMessage(movableBuilder, extensionRegistry);
                    Movable = movableBuilder.BuildPartial();
                    break;
                }
              }
              // Runs when the input ends normally, saving any collected unknown fields into the
              // message.
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            public bool HasStats { get { return result.hasStats; } }
            public WObjectStats.Types.Wasp Stats { get { return result.Stats; } set { SetStats(value); } }
            /// <summary>
            /// Replaces the whole stats value; null throws before any copy is made, so the builder
            /// is left unchanged on that failure.
            /// </summary>
            public Builder SetStats(WObjectStats.Types.Wasp value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasStats = true;
              result.stats_ = value;
              return this;
            }
            public Builder SetStats(WObjectStats.Types.Wasp.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasStats = true;
              // Build is called on the given builder at this point, so later changes to that
              // builder do not reach this message.
              result.stats_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Combines with an existing value only when one is set and is not the empty default
            /// instance; in every other case the given value is stored as it is, since merging into
            /// an empty message would yield the same content.
            /// </summary>
            public Builder MergeStats(WObjectStats.Types.Wasp value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasStats && result.stats_ != WObjectStats.Types.Wasp.DefaultInstance) {
                result.stats_ = WObjectStats.Types.Wasp.CreateBuilder(result.stats_).MergeFrom(value).BuildPartial();
              } else {
                result.stats_ = value;
              }
              result.hasStats = true;
              return this;
            }
            /// <summary>
            /// Setting the reference to null together with the flag makes HasStats false, and the
            /// stats field is then left out of both SerializedSize and WriteTo.
            /// </summary>
            public Builder ClearStats() {
              PrepareBuilder();
              result.hasStats = false;
              result.stats_ = null;
              return this;
            }
            public bool HasBase { get { return result.hasBase; } }
            public WObject.Types.Base Base { get { return result.Base; } set { SetBase(value); } }
            public Builder SetBase(WObject.Types.Base value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = value;
              return this;
            }
            public Builder SetBase(WObject.Types.Base.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasBase = true;
              result.base_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Follows the same rule as MergeStats: an existing non-default base is combined with
            /// value through a builder, otherwise value is stored directly.
            /// </summary>
            public Builder MergeBase(WObject.Types.Base value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasBase && result.base_ != WObject.Types.Base.DefaultInstance) {
                result.base_ = WObject.Types.Base.CreateBuilder(result.base_).MergeFrom(value).BuildPartial();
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
            public bool HasOwned { get { return result.hasOwned; } }
            public WObject.Types.OwnedObj Owned { get { return result.Owned; } set { SetOwned(value); } }
            public Builder SetOwned(WObject.Types.OwnedObj value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = value;
              return this;
            }
            public Builder SetOwned(WObject.Types.OwnedObj.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasOwned = true;
              result.owned_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// An existing non-default owned value is merged with the new one; otherwise the new
            /// value replaces it.
            /// </summary>
            public Builder MergeOwned(WObject.Types.OwnedObj value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasOwned && result.owned_ != WObject.Types.OwnedObj.DefaultInstance) {
                result.owned_ = WObject.Types.OwnedObj.CreateBuilder(result.owned_).MergeFrom(value).BuildPartial();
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
            public bool HasWarpable { get { return result.hasWarpable; } }
            public WObject.Types.Warpable Warpable { get { return result.Warpable; } set { SetWarpable(value); } }
            public Builder SetWarpable(WObject.Types.Warpable value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = value;
              return this;
            }
            public Builder SetWarpable(WObject.Types.Warpable.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasWarpable = true;
              result.warpable_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Merges into an existing non-default warpable value, or stores value when there is
            /// none.
            /// </summary>
            public Builder MergeWarpable(WObject.Types.Warpable value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasWarpable && result.warpable_ != WObject.Types.Warpable.DefaultInstance) {
                result.warpable_ = WObject.Types.Warpable.CreateBuilder(result.warpable_).MergeFrom(value).BuildPartial();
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
            public bool HasFighter { get { return result.hasFighter; } }
            public WObject.Types.Fighter Fighter { get { return result.Fighter; } set { SetFighter(value); } }
            public Builder SetFighter(WObject.Types.Fighter value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = value;
              return this;
            }
            public Builder SetFighter(WObject.Types.Fighter.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasFighter = true;
              result.fighter_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Merges into an existing non-default fighter value, or stores value when there is
            /// none.
            /// </summary>
            public Builder MergeFighter(WObject.Types.Fighter value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasFighter && result.fighter_ != WObject.Types.Fighter.DefaultInstance) {
                result.fighter_ = WObject.Types.Fighter.CreateBuilder(result.fighter_).MergeFrom(value).BuildPartial();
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
            public bool HasMovable { get { return result.hasMovable; } }
            public WObject.Types.Movable Movable { get { return result.Movable; } set { SetMovable(value); } }
            public Builder SetMovable(WObject.Types.Movable value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = value;
              return this;
            }
            public Builder SetMovable(WObject.Types.Movable.Builder builderForValue) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
              PrepareBuilder();
              result.hasMovable = true;
              result.movable_ = builderForValue.Build();
              return this;
            }
            /// <summary>
            /// Merges into an existing non-default movable value, or stores value when there is
            /// none; in both cases HasMovable ends up true.
            /// </summary>
            public Builder MergeMovable(WObject.Types.Movable value) {
              Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              if (result.hasMovable && result.movable_ != WObject.Types.Movable.DefaultInstance) {
                result.movable_ = WObject.Types.Movable.CreateBuilder(result.movable_).MergeFrom(value).BuildPartial();
              } else {
                result.movable_ = value;
              }
              result.hasMovable = true;
              return this;
            }
            /// <summary>
            /// After this call the movable field is left out of the encoded output.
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
  }
}
