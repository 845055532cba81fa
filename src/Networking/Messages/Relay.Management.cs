/*
 * Holds a server-to-client protocol buffer message with up to six optional sub-messages: a
 * name-availability response, a register response, a login response, a game-joined notice, a
 * join-cancelled notice and a waiting-list-joined notice. Each ParseFrom overload runs input
 * through a fresh Builder, whose stream MergeFrom turns each tag into a sub-builder for the
 * matching field. WriteTo and SerializedSize walk the same set fields in field-number order and
 * then add any unknown fields kept from parsing. The Builder shares a read-only message until its
 * first write, then swaps in a private copy, so built messages and prototypes are not changed by
 * later builder calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game_general.Networking.Messages {
  #region Messages
  public static partial class Management {
    public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {

      /// <summary>
      /// Runs once before first use and sets up the shared empty instance and the two tables the
      /// parser uses when fields arrive by name.
      /// </summary>
      static FromServer() {
        defaultInstance = new FromServer().MakeReadOnly();
        // Kept in ordinal sorted order because the parser binary-searches this array; each name
        // lines up with the tag at the same index in the next array, so a new field must go into
        // both arrays at the same sorted position.
        _fromServerFieldNames = new string[] { "check_name_availability", "game_join_cancelled", "game_joined", "login", "register", "waiting_list_joined" };
        // Each tag is the field number shifted left three bits plus wire type 2
        // (length-delimited); login is field 3, so 3 << 3 | 2 = 26, and waiting_list_joined is
        // field 6, so 6 << 3 | 2 = 50.
        _fromServerFieldTags = new uint[] { 10, 42, 34, 26, 18, 50 };
        // Reading Management.Descriptor forces the outer class's static initialization to run; the
        // comparison result itself is discarded.
        object.ReferenceEquals(Management.Descriptor, null);
      }

      #region Properties
      /// <summary>
      /// Falls back to the shared empty GameJoined when the field is unset, so callers never get
      /// null; only the Has property tells an absent field from an empty one.
      /// </summary>
      public GameJoined GameJoined {
        get { return gameJoined_ ?? GameJoined.DefaultInstance; }
      }
      public bool HasGameJoinCancelled {
        get { return hasGameJoinCancelled; }
      }
      public JoinGameCancelled GameJoinCancelled {
        get { return gameJoinCancelled_ ?? JoinGameCancelled.DefaultInstance; }
      }
      public bool HasWaitingListJoined {
        get { return hasWaitingListJoined; }
      }
      public WaitingListJoined WaitingListJoined {
        get { return waitingListJoined_ ?? WaitingListJoined.DefaultInstance; }
      }
      #endregion

      /// <summary>
      /// Returns false when any set sub-message among CheckNameAvailability, Login, GameJoined and
      /// WaitingListJoined reports itself uninitialized; a message with no fields set is
      /// initialized.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (HasCheckNameAvailability) {
            if (!CheckNameAvailability.IsInitialized) return false;
          }
          if (HasLogin) {
            if (!Login.IsInitialized) return false;
          }
          if (HasGameJoined) {
            if (!GameJoined.IsInitialized) return false;
          }
          if (HasWaitingListJoined) {
            if (!WaitingListJoined.IsInitialized) return false;
          }
          return true;
        }
      }

      /// <summary>
      /// Writes each set field as a length-delimited sub-message in field-number order 1 to 6. The
      /// field_names index is the field's alphabetical position in the static table, which is why
      /// it does not follow the field number (register is field 2 but name index 4).
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _fromServerFieldNames;
        if (hasCheckNameAvailability) {
          output.WriteMessage(1, field_names[0], CheckNameAvailability);
        }
        if (hasRegister) {
          output.WriteMessage(2, field_names[4], Register);
        }
        if (hasLogin) {
          output.WriteMessage(3, field_names[3], Login);
        }
        if (hasGameJoined) {
          output.WriteMessage(4, field_names[2], GameJoined);
        }
        if (hasGameJoinCancelled) {
          output.WriteMessage(5, field_names[1], GameJoinCancelled);
        }
        if (hasWaitingListJoined) {
          output.WriteMessage(6, field_names[5], WaitingListJoined);
        }
        // Unknown fields kept during parsing are written last, so a parse-then-write round trip
        // keeps them.
        UnknownFields.WriteTo(output);
      }

      public override int SerializedSize {
        get {
          // -1 marks the size as not yet computed; any other value is the cached total from an
          // earlier call.
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasCheckNameAvailability) {
            // ComputeMessageSize counts the tag, the length prefix and the sub-message body.
            size += pb::CodedOutputStream.ComputeMessageSize(1, CheckNameAvailability);
          }
          if (hasRegister) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, Register);
          }
          if (hasLogin) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, Login);
          }
          if (hasGameJoined) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, GameJoined);
          }
          if (hasGameJoinCancelled) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, GameJoinCancelled);
          }
          if (hasWaitingListJoined) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, WaitingListJoined);
          }
          // Unknown fields are counted too, matching what WriteTo emits.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
      }

      #region FromServer methods
      /// <summary>
      /// The ParseFrom and ParseDelimitedFrom overloads differ only in input type and in whether an
      /// extension registry is passed on for nested reads.
      /// </summary>
      public static FromServer ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static FromServer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static FromServer ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static FromServer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static FromServer ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static FromServer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// The delimited forms expect a varint length before the message body, so several messages
      /// can be read one after another from one stream.
      /// </summary>
      public static FromServer ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static FromServer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static FromServer ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static FromServer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Returns the same instance; whether it may still be changed is tracked by the builder's
      /// resultIsReadOnly flag, not by the message.
      /// </summary>
      private FromServer MakeReadOnly() {
        return this;
      }
      public static Builder CreateBuilder() {
        return new Builder();
      }
      /// <summary>
      /// The new builder shares this message until its first write, so nothing is copied unless the
      /// builder is changed.
      /// </summary>
      public override Builder ToBuilder() {
        return CreateBuilder(this);
      }
      public override Builder CreateBuilderForType() {
        return new Builder();
      }
      public static Builder CreateBuilder(FromServer prototype) {
        return new Builder(prototype);
      }
      #endregion
      #region Nested classes
      /// <summary>
      /// While resultIsReadOnly is true, result may be DefaultInstance, a prototype or a message
      /// already returned by BuildPartial, and must not be written; PrepareBuilder swaps in a
      /// private copy before any write.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilder<FromServer, Builder> {
        bool resultIsReadOnly;
        FromServer result;

        protected override FromServer.Builder ThisBuilder {
          get { return this; }
        }

        #region Constructors
        /// <summary>
        /// Starts out sharing DefaultInstance; nothing is allocated until a setter or merge runs.
        /// </summary>
        public Builder() {
          result = FromServer.DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom as read-only, so the first write copies it and cloneFrom keeps its
        /// values.
        /// </summary>
        internal Builder(FromServer cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        #endregion

        /// <summary>
        /// The flag is cleared before MergeFrom(original) because that MergeFrom calls
        /// PrepareBuilder itself; with the flag still set it would recurse. When original is
        /// DefaultInstance, MergeFrom returns at once and the new instance stays empty.
        /// </summary>
        private FromServer PrepareBuilder() {
          if (resultIsReadOnly) {
            FromServer original = result;
            result = new FromServer();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }

        /// <summary>
        /// Reads result directly rather than through PrepareBuilder, so a check does not force a
        /// copy.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        /// <summary>
        /// Base-class code that writes through MessageBeingBuilt always gets the writable copy.
        /// </summary>
        protected override FromServer MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }

        /// <summary>
        /// Drops all fields and unknown fields by pointing back at DefaultInstance; the next write
        /// allocates a fresh instance.
        /// </summary>
        public override FromServer.Builder Clear() {
          result = FromServer.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }

        /// <summary>
        /// A read-only result can be shared by both builders because neither may change it; a
        /// writable one is copied field by field so the two builders never change the same
        /// instance.
        /// </summary>
        public override FromServer.Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        public override pbd::MessageDescriptor DescriptorForType {
          get { return FromServer.Descriptor; }
        }

        public override FromServer DefaultInstanceForType {
          get { return FromServer.DefaultInstance; }
        }

        /// <summary>
        /// When result is already read-only, for example on a fresh builder, the same instance is
        /// returned. Otherwise the flag is set before returning, so any later write on this builder
        /// copies first and the returned message stays as it is.
        /// </summary>
        public override FromServer BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }

        /// <summary>
        /// Messages of any other type go to the base class's general merge.
        /// </summary>
        public override FromServer.Builder MergeFrom(pb::IMessage other) {
          if (other is FromServer) {
            return MergeFrom((FromServer) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        public override FromServer.Builder MergeFrom(FromServer other) {
          // The comparison is by reference, so only the shared empty instance is skipped; a
          // distinct empty message still goes through the field checks.
          if (other == FromServer.DefaultInstance) return this;
          PrepareBuilder();
          // Each field set in other goes through its Merge method, so sub-messages already present
          // are combined rather than replaced.
          if (other.HasCheckNameAvailability) {
            MergeCheckNameAvailability(other.CheckNameAvailability);
          }
          if (other.HasRegister) {
            MergeRegister(other.Register);
          }
          if (other.HasLogin) {
            MergeLogin(other.Login);
          }
          if (other.HasGameJoined) {
            MergeGameJoined(other.GameJoined);
          }
          if (other.HasGameJoinCancelled) {
            MergeGameJoinCancelled(other.GameJoinCancelled);
          }
          if (other.HasWaitingListJoined) {
            MergeWaitingListJoined(other.WaitingListJoined);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }

        public override FromServer.Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads tags until ReadTag reports the end of input; parsing into a builder that already
        /// holds values merges into them.
        /// </summary>
        public override FromServer.Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // Created only when the first unrecognised field appears, starting from the existing
          // unknown fields so earlier ones are kept.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag with a name means the input identifies fields by name, not number. The
            // name is looked up in the sorted table, so "game_joined" is found at index 2 and
            // becomes tag 34. Names not in the table are kept as unknown fields and the loop moves
            // on.
            if (tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(FromServer._fromServerFieldNames, field_name, global::System.StringComparer.Ordinal);
              if (field_ordinal >= 0) {
                tag = FromServer._fromServerFieldTags[field_ordinal];
              } else {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              // A genuine zero tag is invalid in the wire format, so parsing stops with an
              // exception.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              // If the field was read before, the new bytes are merged onto the earlier value, so
              // a sub-message split over two occurrences in the stream ends up as one message.
              // BuildPartial lets an incomplete sub-message through at this point.
              case 10: {
                CheckNameAvailabilityResponse.Builder subBuilder = CheckNameAvailabilityResponse.CreateBuilder();
                if (result.hasCheckNameAvailability) {
                  subBuilder.MergeFrom(CheckNameAvailability);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                CheckNameAvailability = subBuilder.BuildPartial();
                break;
              }
              // Same merge-on-repeat handling as tag 10, for the register response.
              case 18: {
                RegisterResponse.Builder subBuilder = RegisterResponse.CreateBuilder();
                if (result.hasRegister) {
                  subBuilder.MergeFrom(Register);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Register = subBuilder.BuildPartial();
                break;
              }
              case 26: {
                LoginResponse.Builder subBuilder = LoginResponse.CreateBuilder();
                if (result.hasLogin) {
                  subBuilder.MergeFrom(Login);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Login = subBuilder.BuildPartial();
                break;
              }
              // Same merge-on-repeat handling, for the game-joined field (field 4).
              case 34: {
                GameJoined.Builder subBuilder = GameJoined.CreateBuilder();
                if (result.hasGameJoined) {
                  subBuilder.MergeFrom(GameJoined);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                GameJoined = subBuilder.BuildPartial();
                break;
              }
              case 42: {
                JoinGameCancelled.Builder subBuilder = JoinGameCancelled.CreateBuilder();
                if (result.hasGameJoinCancelled) {
                  subBuilder.MergeFrom(GameJoinCancelled);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                GameJoinCancelled = subBuilder.BuildPartial();
                break;
              }
              // Same handling for field 6, the last known tag.
              case 50: {
                WaitingListJoined.Builder subBuilder = WaitingListJoined.CreateBuilder();
                if (result.hasWaitingListJoined) {
                  subBuilder.MergeFrom(WaitingListJoined);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                WaitingListJoined = subBuilder.BuildPartial();
                break;
              }
              default: {
                // An end-group tag means this message was being read as a group inside an outer
                // message, so reading stops here and control goes back to the outer reader;
                // unknown fields are stored first.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Any other tag, including a known field number with another wire type (field 1 as
                // varint gives tag 8), is kept as an unknown field and written back out by
                // WriteTo.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            }
          }

          // Unknown fields are replaced only if some were seen, so a parse without them leaves the
          // existing set untouched.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }

        public bool HasCheckNameAvailability {
          get { return result.hasCheckNameAvailability; }
        }
        public CheckNameAvailabilityResponse CheckNameAvailability {
          get { return result.CheckNameAvailability; }
          set { SetCheckNameAvailability(value); }
        }
        /// <summary>
        /// Rejects null and replaces any earlier value outright; unlike MergeCheckNameAvailability
        /// it does not combine with it.
        /// </summary>
        public FromServer.Builder SetCheckNameAvailability(CheckNameAvailabilityResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCheckNameAvailability = true;
          result.checkNameAvailability_ = value;
          return this;
        }
        public FromServer.Builder SetCheckNameAvailability(CheckNameAvailabilityResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCheckNameAvailability = true;
          result.checkNameAvailability_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines only when a non-empty value is already stored: if the stored value sets one
        /// field and value sets another, the result is a new merged message with both. When the
        /// field is unset or holds the shared empty instance, value is stored as it is. Either way
        /// the field counts as set afterwards.
        /// </summary>
        public FromServer.Builder MergeCheckNameAvailability(CheckNameAvailabilityResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCheckNameAvailability && result.checkNameAvailability_ != CheckNameAvailabilityResponse.DefaultInstance) {
            result.checkNameAvailability_ = CheckNameAvailabilityResponse.CreateBuilder(result.checkNameAvailability_).MergeFrom(value).BuildPartial();
          } else {
            result.checkNameAvailability_ = value;
          }
          result.hasCheckNameAvailability = true;
          return this;
        }
        /// <summary>
        /// Resets both the has flag and the stored reference; the message getter then falls back to
        /// the empty instance.
        /// </summary>
        public FromServer.Builder ClearCheckNameAvailability() {
          PrepareBuilder();
          result.hasCheckNameAvailability = false;
          result.checkNameAvailability_ = null;
          return this;
        }

        public bool HasRegister {
          get { return result.hasRegister; }
        }
        public RegisterResponse Register {
          get { return result.Register; }
          set { SetRegister(value); }
        }
        /// <summary>
        /// Same rules as SetCheckNameAvailability: null is rejected and any earlier register
        /// response is replaced.
        /// </summary>
        public FromServer.Builder SetRegister(RegisterResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasRegister = true;
          result.register_ = value;
          return this;
        }
        public FromServer.Builder SetRegister(RegisterResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasRegister = true;
          result.register_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule as MergeCheckNameAvailability, applied to the register response.
        /// </summary>
        public FromServer.Builder MergeRegister(RegisterResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasRegister && result.register_ != RegisterResponse.DefaultInstance) {
            result.register_ = RegisterResponse.CreateBuilder(result.register_).MergeFrom(value).BuildPartial();
          } else {
            result.register_ = value;
          }
          result.hasRegister = true;
          return this;
        }
        public FromServer.Builder ClearRegister() {
          PrepareBuilder();
          result.hasRegister = false;
          result.register_ = null;
          return this;
        }

        public bool HasLogin {
          get { return result.hasLogin; }
        }
        public LoginResponse Login {
          get { return result.Login; }
          set { SetLogin(value); }
        }
        /// <summary>
        /// Replaces any earlier login response; use MergeLogin to combine with it instead.
        /// </summary>
        public FromServer.Builder SetLogin(LoginResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasLogin = true;
          result.login_ = value;
          return this;
        }
        public FromServer.Builder SetLogin(LoginResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasLogin = true;
          result.login_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule: combines with a stored non-empty login response, otherwise stores value
        /// as it is.
        /// </summary>
        public FromServer.Builder MergeLogin(LoginResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasLogin && result.login_ != LoginResponse.DefaultInstance) {
            result.login_ = LoginResponse.CreateBuilder(result.login_).MergeFrom(value).BuildPartial();
          } else {
            result.login_ = value;
          }
          result.hasLogin = true;
          return this;
        }
        public FromServer.Builder ClearLogin() {
          PrepareBuilder();
          result.hasLogin = false;
          result.login_ = null;
          return this;
        }

        public bool HasGameJoined {
          get { return result.hasGameJoined; }
        }
        public GameJoined GameJoined {
          get { return result.GameJoined; }
          set { SetGameJoined(value); }
        }
        /// <summary>
        /// Replaces any earlier GameJoined value after rejecting null.
        /// </summary>
        public FromServer.Builder SetGameJoined(GameJoined value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGameJoined = true;
          result.gameJoined_ = value;
          return this;
        }
        public FromServer.Builder SetGameJoined(GameJoined.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGameJoined = true;
          result.gameJoined_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule, applied to GameJoined; the has flag is set even when value is the empty
        /// instance.
        /// </summary>
        public FromServer.Builder MergeGameJoined(GameJoined value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGameJoined && result.gameJoined_ != GameJoined.DefaultInstance) {
            result.gameJoined_ = GameJoined.CreateBuilder(result.gameJoined_).MergeFrom(value).BuildPartial();
          } else {
            result.gameJoined_ = value;
          }
          result.hasGameJoined = true;
          return this;
        }
        public FromServer.Builder ClearGameJoined() {
          PrepareBuilder();
          result.hasGameJoined = false;
          result.gameJoined_ = null;
          return this;
        }

        public bool HasGameJoinCancelled {
          get { return result.hasGameJoinCancelled; }
        }
        public JoinGameCancelled GameJoinCancelled {
          get { return result.GameJoinCancelled; }
          set { SetGameJoinCancelled(value); }
        }
        /// <summary>
        /// Replaces any earlier join-cancelled value after rejecting null.
        /// </summary>
        public FromServer.Builder SetGameJoinCancelled(JoinGameCancelled value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGameJoinCancelled = true;
          result.gameJoinCancelled_ = value;
          return this;
        }
        public FromServer.Builder SetGameJoinCancelled(JoinGameCancelled.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGameJoinCancelled = true;
          result.gameJoinCancelled_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule, applied to the join-cancelled field.
        /// </summary>
        public FromServer.Builder MergeGameJoinCancelled(JoinGameCancelled value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGameJoinCancelled && result.gameJoinCancelled_ != JoinGameCancelled.DefaultInstance) {
            result.gameJoinCancelled_ = JoinGameCancelled.CreateBuilder(result.gameJoinCancelled_).MergeFrom(value).BuildPartial();
          } else {
            result.gameJoinCancelled_ = value;
          }
          result.hasGameJoinCancelled = true;
          return this;
        }
        public FromServer.Builder ClearGameJoinCancelled() {
          PrepareBuilder();
          result.hasGameJoinCancelled = false;
          result.gameJoinCancelled_ = null;
          return this;
        }

        public bool HasWaitingListJoined {
          get { return result.hasWaitingListJoined; }
        }
        public WaitingListJoined WaitingListJoined {
          get { return result.WaitingListJoined; }
          set { SetWaitingListJoined(value); }
        }
        /// <summary>
        /// Replaces any earlier waiting-list value after rejecting null.
        /// </summary>
        public FromServer.Builder SetWaitingListJoined(WaitingListJoined value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasWaitingListJoined = true;
          result.waitingListJoined_ = value;
          return this;
        }
        public FromServer.Builder SetWaitingListJoined(WaitingListJoined.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasWaitingListJoined = true;
          result.waitingListJoined_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule, applied to the waiting-list field.
        /// </summary>
        public FromServer.Builder MergeWaitingListJoined(WaitingListJoined value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasWaitingListJoined && result.waitingListJoined_ != WaitingListJoined.DefaultInstance) {
            result.waitingListJoined_ = WaitingListJoined.CreateBuilder(result.waitingListJoined_).MergeFrom(value).BuildPartial();
          } else {
            result.waitingListJoined_ = value;
          }
          result.hasWaitingListJoined = true;
          return this;
        }
        /// <summary>
        /// Like the other Clear methods, this copies a shared result first, so a message already
        /// returned by BuildPartial keeps its waiting-list value.
        /// </summary>
        public FromServer.Builder ClearWaitingListJoined() {
          PrepareBuilder();
          result.hasWaitingListJoined = false;
          result.waitingListJoined_ = null;
          return this;
        }
      }
      #endregion

    }
    #endregion
  }
}
