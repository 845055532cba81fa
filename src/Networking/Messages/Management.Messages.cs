/*
 * Defines the protocol-buffer messages a game client and server exchange for account and
 * matchmaking management. A client envelope carries optional request sub-messages, a server
 * envelope carries the responses, and the remaining types are the request and response bodies,
 * some with nested Types. Every message is produced by a nested Builder. The builder starts out
 * sharing a read-only instance and copies it on the first change, in PrepareBuilder, so a message
 * already handed out is never edited. Parsing runs through MergeFrom(ICodedInputStream), which
 * dispatches on wire tags and keeps unrecognised fields in UnknownFields so that WriteTo emits
 * them again. SerializedSize is computed once per instance and cached, and IsInitialized states
 * which fields each message requires.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game_general.Networking.Messages {
	public static partial class Management {
	public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
		/// <summary>
		/// Returns this same instance unchanged. Whether a message may still be edited is tracked
		/// only by a builder's resultIsReadOnly flag, not by the message itself.
		/// </summary>
		private FromClient MakeReadOnly() => this;
		/// <summary>
		/// Each call yields an independent builder that begins by sharing DefaultInstance, so
		/// creating a builder allocates no message until a field is set.
		/// </summary>
		public static Builder CreateBuilder() => new Builder();
		/// <summary>
		/// The returned builder shares this instance read-only and copies it on its first change,
		/// so editing that builder never alters this message.
		/// </summary>
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		/// <summary>
		/// Same sharing as ToBuilder: the prototype is held, not copied, until a setter or merge
		/// forces PrepareBuilder to make a private instance.
		/// </summary>
		public static Builder CreateBuilder(FromClient prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<FromClient, Builder> {
			/// <summary>
			/// True whenever result may be visible outside this builder: the shared
			/// DefaultInstance, a prototype passed in, or a message already returned by
			/// BuildPartial. While it is set, every mutation must pass through PrepareBuilder
			/// first.
			/// </summary>
			private bool resultIsReadOnly;
			/// <summary>
			/// The message under construction; while resultIsReadOnly is false this builder is its
			/// only holder and writes straight into its fields.
			/// </summary>
			private FromClient result;
			protected override Builder ThisBuilder => this;
			/// <summary>
			/// Starts on the shared empty instance; nothing is allocated until the first change.
			/// </summary>
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			/// <summary>
			/// Internal, so only CreateBuilder(prototype) and Clone pass in an instance to share;
			/// the flag keeps the caller's message from being written through this reference.
			/// </summary>
			internal Builder(FromClient cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Copy-on-write: the first mutation swaps in a fresh FromClient and merges the shared
			/// original into it. The flag must be cleared before MergeFrom(original) because that
			/// MergeFrom calls PrepareBuilder again, and with the flag still true it would recurse
			/// without end. When original is DefaultInstance the merge returns at once and the
			/// fresh instance stays empty.
			/// </summary>
			private FromClient PrepareBuilder() { if (resultIsReadOnly) { FromClient original = result; result = new FromClient(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			/// <summary>
			/// The base builder reaches the message through this property, so its own operations
			/// get the same copy-before-write step as the setters here.
			/// </summary>
			protected override FromClient MessageBeingBuilt => PrepareBuilder();
			/// <summary>
			/// Drops back to the shared empty instance instead of clearing fields in place, because
			/// the current result may already belong to a caller after BuildPartial.
			/// </summary>
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A read-only result can be shared by both builders; a writable one is copied through
			/// MergeFrom so later edits on either builder stay apart.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override FromClient DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Returns the message without checking required fields. Setting the flag hands the
			/// instance to the caller: a later setter here makes a fresh copy first, so the
			/// returned message is never changed underneath them. If the flag was already set, the
			/// shared instance, possibly DefaultInstance, comes back as is.
			/// </summary>
			public override FromClient BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(FromClient other) {
				// Merging the empty default would change nothing, so this returns before
				// PrepareBuilder and avoids copying a shared instance for no reason.
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Sub-message rule used for every field below: if this builder already holds a
				// value, the two are merged field by field through a temporary builder and
				// BuildPartial; otherwise other's instance is adopted by reference. A field set
				// only on this side is left as is.
				if (other.hasAutoRegister) { result.autoRegister_ = result.hasAutoRegister ? result.autoRegister_.ToBuilder().MergeFrom(other.autoRegister_).BuildPartial() : other.autoRegister_; result.hasAutoRegister = true; }
				// Same merge-or-adopt rule for the name-availability request.
				if (other.hasCheckNameAvailability) { result.checkNameAvailability_ = result.hasCheckNameAvailability ? result.checkNameAvailability_.ToBuilder().MergeFrom(other.checkNameAvailability_).BuildPartial() : other.checkNameAvailability_; result.hasCheckNameAvailability = true; }
				// A Register present on both sides ends up with other's username, password and
				// email wherever other set them, since the nested merge overwrites scalars one by
				// one.
				if (other.hasRegister) { result.register_ = result.hasRegister ? result.register_.ToBuilder().MergeFrom(other.register_).BuildPartial() : other.register_; result.hasRegister = true; }
				// For Login the nested merge goes one level deeper, into its Credentials, through
				// the same rule in Login.Builder.
				if (other.hasLogin) { result.login_ = result.hasLogin ? result.login_.ToBuilder().MergeFrom(other.login_).BuildPartial() : other.login_; result.hasLogin = true; }
				// Join requests merge through JoinGame.Builder, whose Mode sub-message is in turn
				// merged rather than replaced.
				if (other.hasJoinGame) { result.joinGame_ = result.hasJoinGame ? result.joinGame_.ToBuilder().MergeFrom(other.joinGame_).BuildPartial() : other.joinGame_; result.hasJoinGame = true; }
				// CancelJoinGame declares no fields, so merging two instances only combines their
				// unknown fields.
				if (other.hasCancelJoinGame) { result.cancelJoinGame_ = result.hasCancelJoinGame ? result.cancelJoinGame_.ToBuilder().MergeFrom(other.cancelJoinGame_).BuildPartial() : other.cancelJoinGame_; result.hasCancelJoinGame = true; }
				// A token set on both sides resolves to other's token, because
				// CancelBackgroundToken.Builder overwrites its string field.
				if (other.hasCancelBackgroundToken) { result.cancelBackgroundToken_ = result.hasCancelBackgroundToken ? result.cancelBackgroundToken_.ToBuilder().MergeFrom(other.cancelBackgroundToken_).BuildPartial() : other.cancelBackgroundToken_; result.hasCancelBackgroundToken = true; }
				// GoingToBackground declares no fields; presence is the only information this step
				// merges.
				if (other.hasGoingToBackground) { result.goingToBackground_ = result.hasGoingToBackground ? result.goingToBackground_.ToBuilder().MergeFrom(other.goingToBackground_).BuildPartial() : other.goingToBackground_; result.hasGoingToBackground = true; }
				// Unknown fields from other are merged last, so data this code does not recognise
				// survives the merge and is written out again.
				return MergeUnknownFields(other.UnknownFields);
			}
			/// <summary>
			/// Parses wire-format bytes into this builder on top of what it already holds, so
			/// calling it on a non-empty builder merges rather than replaces.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				// Makes result writable once up front; every case below then writes into result
				// directly.
				PrepareBuilder();
				// Runs until ReadTag reports the end of input or an end-group tag closes an
				// enclosing group. Each tag packs field number and wire type as (field << 3) |
				// wireType, which is what the case labels match.
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10 is field 1 with wire type 2, length-delimited: 1 << 3 | 2 = 10.
						// If an AutoRegister was already read, parsing continues in a builder of
						// that value, so a sub-message occurring twice on the wire is merged, not
						// replaced.
						case 10: { var subBuilder = result.hasAutoRegister ? result.autoRegister_.ToBuilder() : AutoRegister.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.autoRegister_ = subBuilder.BuildPartial(); result.hasAutoRegister = true; break; }
						// Tag 18 = 2 << 3 | 2, field 2, length-delimited, with the same
						// merge-on-repeat behaviour.
						case 18: { var subBuilder = result.hasCheckNameAvailability ? result.checkNameAvailability_.ToBuilder() : CheckNameAvailability.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.checkNameAvailability_ = subBuilder.BuildPartial(); result.hasCheckNameAvailability = true; break; }
						// Tag 26 = 3 << 3 | 2 for field 3.
						case 26: { var subBuilder = result.hasRegister ? result.register_.ToBuilder() : Register.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.register_ = subBuilder.BuildPartial(); result.hasRegister = true; break; }
						// Tag 34 = 4 << 3 | 2. The Login read here is stored via BuildPartial, so
						// its required fields are not checked during parsing.
						case 34: { var subBuilder = result.hasLogin ? result.login_.ToBuilder() : Login.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.login_ = subBuilder.BuildPartial(); result.hasLogin = true; break; }
						// Tag 42 = 5 << 3 | 2 for field 5.
						case 42: { var subBuilder = result.hasJoinGame ? result.joinGame_.ToBuilder() : JoinGame.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.joinGame_ = subBuilder.BuildPartial(); result.hasJoinGame = true; break; }
						// Tag 50 = 6 << 3 | 2. An empty CancelJoinGame still arrives with a zero
						// length prefix and sets the has-flag.
						case 50: { var subBuilder = result.hasCancelJoinGame ? result.cancelJoinGame_.ToBuilder() : CancelJoinGame.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.cancelJoinGame_ = subBuilder.BuildPartial(); result.hasCancelJoinGame = true; break; }
						// Tag 58 = 7 << 3 | 2 for field 7.
						case 58: { var subBuilder = result.hasCancelBackgroundToken ? result.cancelBackgroundToken_.ToBuilder() : CancelBackgroundToken.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.cancelBackgroundToken_ = subBuilder.BuildPartial(); result.hasCancelBackgroundToken = true; break; }
						// Tag 66 = 8 << 3 | 2 for field 8, the highest field this parser matches.
						case 66: { var subBuilder = result.hasGoingToBackground ? result.goingToBackground_.ToBuilder() : GoingToBackground.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.goingToBackground_ = subBuilder.BuildPartial(); result.hasGoingToBackground = true; break; }
						default:
							// Field numbers start at 1, so a zero tag can't name a field; it means
							// corrupt or misaligned input, and parsing stops with an exception.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							// Any other tag is kept rather than dropped. The current unknown-field
							// set is copied into a builder, the field is parsed into it, and the
							// rebuilt set replaces the old one.
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				// Returns this builder for chaining. Empty input leaves the content unchanged,
				// apart from the PrepareBuilder copy.
				return this;
			}
			/// <summary>
			/// Reads straight from result, so it reflects earlier setters and merges without
			/// forcing a copy.
			/// </summary>
			public bool HasAutoRegister => result.hasAutoRegister;
			/// <summary>
			/// Returns AutoRegister.DefaultInstance rather than null when unset; HasAutoRegister
			/// tells the two apart.
			/// </summary>
			public AutoRegister AutoRegister => result.AutoRegister;
			/// <summary>
			/// Null is rejected with an exception, then the instance is stored by reference, so an
			/// already built message is shared rather than copied.
			/// </summary>
			public Builder SetAutoRegister(AutoRegister value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAutoRegister = true; result.autoRegister_ = value; return this; }
			/// <summary>
			/// Uses Build, not BuildPartial, so the library checks the sub-builder's IsInitialized
			/// before the value is stored.
			/// </summary>
			public Builder SetAutoRegister(AutoRegister.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetAutoRegister(builderForValue.Build()); }
			public bool HasCheckNameAvailability => result.hasCheckNameAvailability;
			public CheckNameAvailability CheckNameAvailability => result.CheckNameAvailability;
			/// <summary>
			/// Same shape as SetAutoRegister: null check, copy-on-write, store, mark present.
			/// </summary>
			public Builder SetCheckNameAvailability(CheckNameAvailability value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				// Must come before the writes below, because result may still be a shared
				// read-only instance.
				PrepareBuilder();
				// Presence is tracked apart from the value, and WriteTo and MergeFrom consult this
				// flag, so it is set explicitly.
				result.hasCheckNameAvailability = true;
				result.checkNameAvailability_ = value;
				return this;
			}
			/// <summary>
			/// Builds the given builder first, so later changes to builderForValue don't reach this
			/// message.
			/// </summary>
			public Builder SetCheckNameAvailability(CheckNameAvailability.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetCheckNameAvailability(builderForValue.Build());
			}
			public bool HasRegister => result.hasRegister;
			/// <summary>
			/// Returns Register.DefaultInstance while no registration request is set.
			/// </summary>
			public Register Register => result.Register;
			/// <summary>
			/// Replaces any Register stored earlier instead of merging into it; MergeFrom is the
			/// route for a field-by-field combination.
			/// </summary>
			public Builder SetRegister(Register value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRegister = true; result.register_ = value; return this; }
			public Builder SetRegister(Register.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetRegister(builderForValue.Build()); }
			public bool HasLogin => result.hasLogin;
			public Login Login => result.Login;
			/// <summary>
			/// Stores the Login as given; this overload runs no initialization check, so a Login
			/// without credentials is accepted here.
			/// </summary>
			public Builder SetLogin(Login value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLogin = true; result.login_ = value; return this; }
			/// <summary>
			/// Goes through Build, so a Login builder whose Credentials aren't initialized fails
			/// here instead of being stored.
			/// </summary>
			public Builder SetLogin(Login.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetLogin(builderForValue.Build()); }
			public bool HasJoinGame => result.hasJoinGame;
			public JoinGame JoinGame => result.JoinGame;
			/// <summary>
			/// Replaces any earlier join request wholesale.
			/// </summary>
			public Builder SetJoinGame(JoinGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasJoinGame = true; result.joinGame_ = value; return this; }
			public Builder SetJoinGame(JoinGame.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetJoinGame(builderForValue.Build()); }
			public bool HasCancelJoinGame => result.hasCancelJoinGame;
			public CancelJoinGame CancelJoinGame => result.CancelJoinGame;
			public Builder SetCancelJoinGame(CancelJoinGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCancelJoinGame = true; result.cancelJoinGame_ = value; return this; }
			public Builder SetCancelJoinGame(CancelJoinGame.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetCancelJoinGame(builderForValue.Build()); }
			public bool HasCancelBackgroundToken => result.hasCancelBackgroundToken;
			public CancelBackgroundToken CancelBackgroundToken => result.CancelBackgroundToken;
			/// <summary>
			/// Null check, copy-on-write, store by reference, mark present: the common setter
			/// sequence.
			/// </summary>
			public Builder SetCancelBackgroundToken(CancelBackgroundToken value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				// Without this copy step, a message returned earlier by BuildPartial could be
				// changed after the fact.
				PrepareBuilder();
				result.hasCancelBackgroundToken = true;
				result.cancelBackgroundToken_ = value;
				return this;
			}
			/// <summary>
			/// Builder overload; Build runs the token message's required-field check before
			/// storing.
			/// </summary>
			public Builder SetCancelBackgroundToken(CancelBackgroundToken.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetCancelBackgroundToken(builderForValue.Build());
			}
			/// <summary>
			/// Reads presence from result without forcing a copy.
			/// </summary>
			public bool HasGoingToBackground => result.hasGoingToBackground;
			public GoingToBackground GoingToBackground => result.GoingToBackground;
			/// <summary>
			/// Any earlier value is replaced; GoingToBackground has no fields of its own, so only
			/// its presence matters.
			/// </summary>
			public Builder SetGoingToBackground(GoingToBackground value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGoingToBackground = true;
				result.goingToBackground_ = value;
				return this;
			}
			public Builder SetGoingToBackground(GoingToBackground.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetGoingToBackground(builderForValue.Build());
			}
		}
	}
	public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {
		private static readonly FromServer defaultInstance;
		private static readonly string[] _fromServerFieldNames;
		private static readonly uint[] _fromServerFieldTags;
		/// <summary>
		/// Each field is paired with a has-flag that the accessors and serializer consult; the
		/// value alone doesn't show whether the field was set.
		/// </summary>
		private bool hasCheckNameAvailability;
		private CheckNameAvailabilityResponse checkNameAvailability_;
		private bool hasRegister;
		private RegisterResponse register_;
		private bool hasLogin;
		private LoginResponse login_;
		private bool hasGameJoined;
		private GameJoined gameJoined_;
		private bool hasGameJoinCancelled;
		private JoinGameCancelled gameJoinCancelled_;
		private bool hasWaitingListJoined;
		private WaitingListJoined waitingListJoined_;
		/// <summary>
		/// Cached serialized length; -1 means not computed yet, since a real size is never
		/// negative.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Private, so instances come only from builders and the static default.
		/// </summary>
		private FromServer() { }
		/// <summary>
		/// Shared empty instance for this envelope type.
		/// </summary>
		public static FromServer DefaultInstance => defaultInstance;
		public override FromServer DefaultInstanceForType => DefaultInstance;
		protected override FromServer ThisMessage => this;
		/// <summary>
		/// Descriptor held by the enclosing Management class, used for reflection over field names
		/// and numbers.
		/// </summary>
		public static pbd::MessageDescriptor Descriptor => Management.internal__static_management_FromServer__Descriptor;
		/// <summary>
		/// Table the reflection-based members of the base class use to reach each field by
		/// descriptor.
		/// </summary>
		protected override pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> InternalFieldAccessors => Management.internal__static_management_FromServer__FieldAccessorTable;
		public bool HasCheckNameAvailability => hasCheckNameAvailability;
		/// <summary>
		/// Falls back to the response's default instance when unset, so callers never get null;
		/// HasCheckNameAvailability separates an absent field from an empty one.
		/// </summary>
		public CheckNameAvailabilityResponse CheckNameAvailability => checkNameAvailability_ ?? CheckNameAvailabilityResponse.DefaultInstance;
		public bool HasRegister => hasRegister;
		/// <summary>
		/// Same null-free fallback for the registration response.
		/// </summary>
		public RegisterResponse Register => register_ ?? RegisterResponse.DefaultInstance;
		public bool HasLogin => hasLogin;
		/// <summary>
		/// Same null-free fallback for the login response.
		/// </summary>
		public LoginResponse Login => login_ ?? LoginResponse.DefaultInstance;
		public bool HasGameJoined => hasGameJoined;
	}
	public sealed partial class Credentials : pb::GeneratedMessage<Credentials, Credentials.Builder> {
		/// <summary>
		/// Built once at type initialisation and shared by every builder and getter that needs an
		/// empty Credentials.
		/// </summary>
		private static readonly Credentials defaultInstance = new Credentials().MakeReadOnly();
		private bool hasName;
		private string name_ = "";
		private bool hasPassword;
		private string password_ = "";
		private bool hasSessionToken;
		private string sessionToken_ = "";
		/// <summary>
		/// Set to the computed size on the first read of SerializedSize; -1 marks "not yet
		/// computed".
		/// </summary>
		private int memoizedSerializedSize = -1;
		private Credentials() { }
		public static Credentials DefaultInstance => defaultInstance;
		public override Credentials DefaultInstanceForType => DefaultInstance;
		protected override Credentials ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Credentials, Credentials.Builder> InternalFieldAccessors => Management.internal__static_management_Credentials__FieldAccessorTable;
		/// <summary>
		/// Returns the stored value regardless of whether the name was ever set.
		/// </summary>
		public string Name => name_;
		public bool HasPassword => hasPassword;
		public string Password => password_;
		public bool HasSessionToken => hasSessionToken;
		public string SessionToken => sessionToken_;
		/// <summary>
		/// Only name is required, so a Credentials with a name and neither password nor session
		/// token still reports itself initialized.
		/// </summary>
		public override bool IsInitialized => hasName;
		/// <summary>
		/// Writes present fields in field-number order, then any unknown fields; an absent field
		/// costs no bytes.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasName) output.WriteString(1, "name", name_);
			if (hasPassword) output.WriteString(2, "password", password_);
			if (hasSessionToken) output.WriteString(3, "session_token", sessionToken_);
			UnknownFields.WriteTo(output);
		}
		/// <summary>
		/// Computed once and cached in memoizedSerializedSize; the cache relies on the instance not
		/// changing after a builder gives it up.
		/// </summary>
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// A string field costs tag, length varint and UTF-8 bytes: name "abc" under field
				// 1 takes 1 + 1 + 3 = 5 bytes.
				if (hasName) size += pb::CodedOutputStream.ComputeStringSize(1, name_);
				if (hasPassword) size += pb::CodedOutputStream.ComputeStringSize(2, password_);
				if (hasSessionToken) size += pb::CodedOutputStream.ComputeStringSize(3, sessionToken_);
				// Unknown fields kept from parsing count too, because WriteTo emits them.
				size += UnknownFields.SerializedSize;
				// Stores and returns in one expression; later reads return at the -1 check above.
				return memoizedSerializedSize = size;
			}
		}
		private Credentials MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Credentials prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Credentials, Builder> {
			/// <summary>
			/// Same ownership flag as in the other builders: true while result may be shared with a
			/// caller.
			/// </summary>
			private bool resultIsReadOnly;
			private Credentials result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Credentials cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Clears the flag before merging the original in, because MergeFrom calls back into
			/// PrepareBuilder.
			/// </summary>
			private Credentials PrepareBuilder() { if (resultIsReadOnly) { Credentials original = result; result = new Credentials(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Credentials MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Credentials DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Returns without checking that a name is present; only Build performs that check.
			/// </summary>
			public override Credentials BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Credentials other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Scalar rule: a field set in other overwrites this one, and an unset field in
				// other leaves this one alone. Merging {password} into {name, password} keeps name
				// and takes other's password.
				if (other.hasName) { result.hasName = true; result.name_ = other.name_; }
				if (other.hasPassword) { result.hasPassword = true; result.password_ = other.password_; }
				if (other.hasSessionToken) { result.hasSessionToken = true; result.sessionToken_ = other.sessionToken_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10 = field 1, length-delimited. ReadString fills name_ through the
						// ref and its boolean result becomes the has-flag; if name appears twice,
						// the last value read wins.
						case 10: result.hasName = input.ReadString(ref result.name_); break;
						// Tag 18 = 2 << 3 | 2, the password.
						case 18: result.hasPassword = input.ReadString(ref result.password_); break;
						// Tag 26 = 3 << 3 | 2, the session token.
						case 26: result.hasSessionToken = input.ReadString(ref result.sessionToken_); break;
						default:
							// Tag 0 is rejected as invalid input, as in every parser in this
							// namespace.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							// Unrecognised tags are parsed into a copy of the unknown-field set
							// and kept for WriteTo.
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string Name => result.Name;
			/// <summary>
			/// Any non-null string is accepted and marks the field present, so it is serialized
			/// even when it equals the default value.
			/// </summary>
			public Builder SetName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasName = true; result.name_ = value; return this; }
			public bool HasPassword => result.hasPassword;
			public string Password => result.Password;
			public Builder SetPassword(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPassword = true; result.password_ = value; return this; }
			public bool HasSessionToken => result.hasSessionToken;
			public string SessionToken => result.SessionToken;
			/// <summary>
			/// Sets the session token independently of the password, so both can be present at
			/// once.
			/// </summary>
			public Builder SetSessionToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSessionToken = true; result.sessionToken_ = value; return this; }
		}
	}
	public sealed partial class AutoRegister : pb::GeneratedMessage<AutoRegister, AutoRegister.Builder> {
		/// <summary>
		/// Shared empty instance; because the type declares no fields, an instance without unknown
		/// fields carries no other data.
		/// </summary>
		private static readonly AutoRegister defaultInstance = new AutoRegister().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private AutoRegister() { }
		public static AutoRegister DefaultInstance => defaultInstance;
		public override AutoRegister DefaultInstanceForType => DefaultInstance;
		protected override AutoRegister ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<AutoRegister, AutoRegister.Builder> InternalFieldAccessors => Management.internal__static_management_AutoRegister__FieldAccessorTable;
		/// <summary>
		/// Only unknown fields are written, so an AutoRegister built from an empty builder
		/// serializes to zero bytes.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		/// <summary>
		/// The size is just the unknown fields' size, 0 for a freshly built instance, and is cached
		/// like the other messages.
		/// </summary>
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private AutoRegister MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(AutoRegister prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<AutoRegister, Builder> {
			private bool resultIsReadOnly;
			private AutoRegister result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(AutoRegister cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private AutoRegister PrepareBuilder() { if (resultIsReadOnly) { AutoRegister original = result; result = new AutoRegister(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override AutoRegister MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override AutoRegister DefaultInstanceForType => DefaultInstance;
			public override AutoRegister BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// With no declared fields to copy, merging brings across only other's unknown fields.
			/// </summary>
			public override Builder MergeFrom(AutoRegister other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				// Every tag except 0 lands in the unknown-field set, since this message declares
				// no fields to match.
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
		}
	}
	public sealed partial class CheckNameAvailability : pb::GeneratedMessage<CheckNameAvailability, CheckNameAvailability.Builder> {
		private static readonly CheckNameAvailability defaultInstance = new CheckNameAvailability().MakeReadOnly();
		private bool hasName;
		private string name_ = "";
		private int memoizedSerializedSize = -1;
		private CheckNameAvailability() { }
		public static CheckNameAvailability DefaultInstance => defaultInstance;
		public override CheckNameAvailability DefaultInstanceForType => DefaultInstance;
		protected override CheckNameAvailability ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<CheckNameAvailability, CheckNameAvailability.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_CheckNameAvailability__FieldAccessorTable; }
		}
		public string Name => name_;
		/// <summary>
		/// The name is required; IsInitialized stays false until SetName or parsing supplies it.
		/// </summary>
		public override bool IsInitialized => hasName;
		/// <summary>
		/// One optional string, written under field 1 only when set, followed by unknown fields.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasName) output.WriteString(1, "name", name_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Name "abcd" costs 1 + 1 + 4 = 6 bytes; a name of 200 UTF-8 bytes needs a
				// two-byte length varint, so 1 + 2 + 200 = 203.
				if (hasName) size += pb::CodedOutputStream.ComputeStringSize(1, name_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private CheckNameAvailability MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(CheckNameAvailability prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<CheckNameAvailability, Builder> {
			private bool resultIsReadOnly;
			private CheckNameAvailability result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(CheckNameAvailability cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Copy-on-write step for this builder, written out over several lines but identical in
			/// effect to the others.
			/// </summary>
			private CheckNameAvailability PrepareBuilder() {
				if (resultIsReadOnly) {
					CheckNameAvailability original = result;
					result = new CheckNameAvailability();
					// Cleared before the merge below, so the PrepareBuilder call inside MergeFrom
					// returns immediately instead of recursing.
					resultIsReadOnly = false;
					// Copies name and unknown fields from the shared original into the fresh
					// instance.
					MergeFrom(original);
				}
				return result;
			}
			protected override CheckNameAvailability MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A writable result is copied so the two builders never share a mutable instance.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override CheckNameAvailability DefaultInstanceForType => DefaultInstance;
			public override CheckNameAvailability BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(CheckNameAvailability other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasName) { result.hasName = true; result.name_ = other.name_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10, field 1 length-delimited: the name to check.
						case 10: result.hasName = input.ReadString(ref result.name_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string Name => result.Name;
			public Builder SetName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasName = true; result.name_ = value; return this; }
		}
	}
	public sealed partial class CheckNameAvailabilityResponse : pb::GeneratedMessage<CheckNameAvailabilityResponse, CheckNameAvailabilityResponse.Builder> {
		private static readonly CheckNameAvailabilityResponse defaultInstance = new CheckNameAvailabilityResponse().MakeReadOnly();
		private bool hasName;
		private string name_ = "";
		private bool hasAvailable;
		private bool available_;
		private int memoizedSerializedSize = -1;
		private CheckNameAvailabilityResponse() { }
		public static CheckNameAvailabilityResponse DefaultInstance => defaultInstance;
		public override CheckNameAvailabilityResponse DefaultInstanceForType => DefaultInstance;
		protected override CheckNameAvailabilityResponse ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<CheckNameAvailabilityResponse, CheckNameAvailabilityResponse.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_CheckNameAvailabilityResponse__FieldAccessorTable; }
		}
		public string Name => name_;
		public bool Available => available_;
		/// <summary>
		/// Both name and available are required; a response lacking either is not initialized.
		/// </summary>
		public override bool IsInitialized => hasName && hasAvailable;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasName) output.WriteString(1, "name", name_);
			// Written only when hasAvailable is set, so an explicit false still goes on the wire
			// while an unset flag doesn't.
			if (hasAvailable) output.WriteBool(2, "available", available_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasName) size += pb::CodedOutputStream.ComputeStringSize(1, name_);
				// A bool here always costs two bytes: one tag byte (2 << 3 | 0 = 16) and one value
				// byte, whether true or false.
				if (hasAvailable) size += pb::CodedOutputStream.ComputeBoolSize(2, available_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private CheckNameAvailabilityResponse MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(CheckNameAvailabilityResponse prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<CheckNameAvailabilityResponse, Builder> {
			private bool resultIsReadOnly;
			private CheckNameAvailabilityResponse result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(CheckNameAvailabilityResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private CheckNameAvailabilityResponse PrepareBuilder() {
				if (resultIsReadOnly) {
					CheckNameAvailabilityResponse original = result;
					result = new CheckNameAvailabilityResponse();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override CheckNameAvailabilityResponse MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override CheckNameAvailabilityResponse DefaultInstanceForType => DefaultInstance;
			public override CheckNameAvailabilityResponse BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(CheckNameAvailabilityResponse other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasName) { result.hasName = true; result.name_ = other.name_; }
				if (other.hasAvailable) { result.hasAvailable = true; result.available_ = other.available_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: result.hasName = input.ReadString(ref result.name_); break;
						// Tag 16 = 2 << 3 | 0, field 2 with the varint wire type, read into
						// available_.
						case 16: result.hasAvailable = input.ReadBool(ref result.available_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string Name => result.Name;
			public Builder SetName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasName = true; result.name_ = value; return this; }
			public bool Available => result.Available;
			/// <summary>
			/// Takes a bool, so no null check; hasAvailable is set even for false, which keeps
			/// false distinct from unset.
			/// </summary>
			public Builder SetAvailable(bool value) { PrepareBuilder(); result.hasAvailable = true; result.available_ = value; return this; }
		}
	}
	public sealed partial class Register : pb::GeneratedMessage<Register, Register.Builder> {
		private static readonly Register defaultInstance = new Register().MakeReadOnly();
		private bool hasUsername;
		private string username_ = "";
		private bool hasPassword;
		private string password_ = "";
		private bool hasEmail;
		private string email_ = "";
		private int memoizedSerializedSize = -1;
		private Register() { }
		public static Register DefaultInstance => defaultInstance;
		public override Register DefaultInstanceForType => DefaultInstance;
		protected override Register ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Register, Register.Builder> InternalFieldAccessors => Management.internal__static_management_Register__FieldAccessorTable;
		public string Username => username_;
		public bool HasPassword => hasPassword;
		public string Password => password_;
		/// <summary>
		/// All three fields are required; a Register missing username, password or email is not
		/// initialized.
		/// </summary>
		public override bool IsInitialized => hasUsername && hasPassword && hasEmail;
		/// <summary>
		/// Writes fields 1, 2 and 3 in order when present, then unknown fields.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasUsername) output.WriteString(1, "username", username_);
			if (hasPassword) output.WriteString(2, "password", password_);
			if (hasEmail) output.WriteString(3, "email", email_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasUsername) size += pb::CodedOutputStream.ComputeStringSize(1, username_);
				if (hasPassword) size += pb::CodedOutputStream.ComputeStringSize(2, password_);
				if (hasEmail) size += pb::CodedOutputStream.ComputeStringSize(3, email_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Register MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Register prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Register, Builder> {
			private bool resultIsReadOnly;
			private Register result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Register cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Copy-on-write before the first change; the flag is cleared first so the merge does
			/// not recurse.
			/// </summary>
			private Register PrepareBuilder() { if (resultIsReadOnly) { Register original = result; result = new Register(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Register MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Register DefaultInstanceForType => DefaultInstance;
			public override Register BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Register other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Each scalar present in other replaces this builder's value; unset ones are left
				// as they are.
				if (other.hasUsername) { result.hasUsername = true; result.username_ = other.username_; }
				if (other.hasPassword) { result.hasPassword = true; result.password_ = other.password_; }
				if (other.hasEmail) { result.hasEmail = true; result.email_ = other.email_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10 = 1 << 3 | 2: the username.
						case 10: result.hasUsername = input.ReadString(ref result.username_); break;
						// Tag 18 = 2 << 3 | 2: the password.
						case 18: result.hasPassword = input.ReadString(ref result.password_); break;
						// Tag 26 = 3 << 3 | 2: the email.
						case 26: result.hasEmail = input.ReadString(ref result.email_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string Username => result.Username;
			public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
			public bool HasPassword => result.hasPassword;
			public string Password => result.Password;
			public Builder SetPassword(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPassword = true; result.password_ = value; return this; }
			/// <summary>
			/// Null is rejected, then the email is stored and marked present; it must be set before
			/// IsInitialized can pass.
			/// </summary>
			public Builder SetEmail(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEmail = true; result.email_ = value; return this; }
		}
	}
	public sealed partial class RegisterResponse : pb::GeneratedMessage<RegisterResponse, RegisterResponse.Builder> {
		private static readonly RegisterResponse defaultInstance = new RegisterResponse().MakeReadOnly();
		private bool hasNewSessionToken;
		private string newSessionToken_ = "";
		private int memoizedSerializedSize = -1;
		private RegisterResponse() { }
		public static RegisterResponse DefaultInstance => defaultInstance;
		public override RegisterResponse DefaultInstanceForType => DefaultInstance;
		protected override RegisterResponse ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<RegisterResponse, RegisterResponse.Builder> InternalFieldAccessors => Management.internal__static_management_RegisterResponse__FieldAccessorTable;
		public string NewSessionToken => newSessionToken_;
		/// <summary>
		/// Writes new_session_token only when set, then unknown fields; an unset response is empty
		/// on the wire.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasNewSessionToken) output.WriteString(1, "new_session_token", newSessionToken_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasNewSessionToken) size += pb::CodedOutputStream.ComputeStringSize(1, newSessionToken_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private RegisterResponse MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(RegisterResponse prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<RegisterResponse, Builder> {
			private bool resultIsReadOnly;
			private RegisterResponse result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			/// <summary>
			/// Shares the given response until the first change, like the other prototype
			/// constructors.
			/// </summary>
			internal Builder(RegisterResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private RegisterResponse PrepareBuilder() {
				if (resultIsReadOnly) {
					RegisterResponse original = result;
					result = new RegisterResponse();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override RegisterResponse MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override RegisterResponse DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Hands out the response without a required-field check and marks it read-only for
			/// this builder.
			/// </summary>
			public override RegisterResponse BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(RegisterResponse other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasNewSessionToken) { result.hasNewSessionToken = true; result.newSessionToken_ = other.newSessionToken_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10, field 1 length-delimited: the new session token; a repeated
						// occurrence overwrites the earlier one.
						case 10: result.hasNewSessionToken = input.ReadString(ref result.newSessionToken_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string NewSessionToken => result.NewSessionToken;
			public Builder SetNewSessionToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewSessionToken = true; result.newSessionToken_ = value; return this; }
		}
	}
	public sealed partial class Login : pb::GeneratedMessage<Login, Login.Builder> {
		private static readonly Login defaultInstance = new Login().MakeReadOnly();
		private bool hasCredentials;
		/// <summary>
		/// The nested credentials; null until set, with hasCredentials tracking presence.
		/// </summary>
		private Credentials credentials_;
		private int memoizedSerializedSize = -1;
		private Login() { }
		public static Login DefaultInstance => defaultInstance;
		public override Login DefaultInstanceForType => DefaultInstance;
		protected override Login ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Login, Login.Builder> InternalFieldAccessors => Management.internal__static_management_Login__FieldAccessorTable;
		/// <summary>
		/// Returns Credentials.DefaultInstance when unset instead of null.
		/// </summary>
		public Credentials Credentials => credentials_ ?? Credentials.DefaultInstance;
		/// <summary>
		/// Credentials are required and checked recursively, so a Login whose Credentials lacks a
		/// name fails. hasCredentials is tested first, so credentials_ isn't read while null.
		/// </summary>
		public override bool IsInitialized => hasCredentials && credentials_.IsInitialized;
		/// <summary>
		/// WriteMessage emits the tag, the nested message's length, then its bytes.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasCredentials) output.WriteMessage(1, "credentials", credentials_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// ComputeMessageSize adds tag and length prefix to the nested size: credentials of
				// 5 bytes under field 1 cost 1 + 1 + 5 = 7.
				if (hasCredentials) size += pb::CodedOutputStream.ComputeMessageSize(1, credentials_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Login MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Login prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Login, Builder> {
			private bool resultIsReadOnly;
			private Login result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Login cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Login PrepareBuilder() { if (resultIsReadOnly) { Login original = result; result = new Login(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Login MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Login DefaultInstanceForType => DefaultInstance;
			public override Login BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Login other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Existing Credentials are merged field by field with other's: this {name} merged
				// with other {session token} gives {name, session token}. Without existing
				// Credentials, other's instance is adopted.
				if (other.hasCredentials) { result.credentials_ = result.hasCredentials ? result.credentials_.ToBuilder().MergeFrom(other.credentials_).BuildPartial() : other.credentials_; result.hasCredentials = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10: credentials are read into a builder of any existing value, so
						// repeated occurrences merge; BuildPartial skips the required-name check
						// during parsing.
						case 10: { var subBuilder = result.hasCredentials ? result.credentials_.ToBuilder() : Credentials.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.credentials_ = subBuilder.BuildPartial(); result.hasCredentials = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Credentials Credentials => result.Credentials;
			public Builder SetCredentials(Credentials value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCredentials = true; result.credentials_ = value; return this; }
			/// <summary>
			/// Built with Build, so Credentials without a name are refused before being stored.
			/// </summary>
			public Builder SetCredentials(Credentials.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetCredentials(builderForValue.Build()); }
		}
	}
	public sealed partial class LoginResponse : pb::GeneratedMessage<LoginResponse, LoginResponse.Builder> {
		private static readonly LoginResponse defaultInstance = new LoginResponse().MakeReadOnly();
		private bool hasData;
		/// <summary>
		/// Optional nested Data; null until set.
		/// </summary>
		private Types.Data data_;
		private int memoizedSerializedSize = -1;
		private LoginResponse() { }
		public static LoginResponse DefaultInstance => defaultInstance;
		public override LoginResponse DefaultInstanceForType => DefaultInstance;
		protected override LoginResponse ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<LoginResponse, LoginResponse.Builder> InternalFieldAccessors => Management.internal__static_management_LoginResponse__FieldAccessorTable;
		public bool HasData => hasData;
		/// <summary>
		/// Returns the Data default instance when unset, so callers never see null.
		/// </summary>
		public Types.Data Data => data_ ?? Types.Data.DefaultInstance;
		/// <summary>
		/// Data is optional, but when present it must itself be initialized; the short-circuit
		/// keeps data_ from being read while absent.
		/// </summary>
		public override bool IsInitialized => (!hasData || data_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasData) output.WriteMessage(1, "data", data_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Present data costs tag, length prefix and the nested Data size; absent data
				// costs nothing.
				if (hasData) size += pb::CodedOutputStream.ComputeMessageSize(1, data_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private LoginResponse MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(LoginResponse prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class Data : pb::GeneratedMessage<Data, Data.Builder> {
				private static readonly Data defaultInstance = new Data().MakeReadOnly();
				private bool hasId;
				private Base.UUID id_;
				private bool hasUsername;
				private string username_ = "";
				private bool hasSessionToken;
				private string sessionToken_ = "";
				private bool hasAutogenerated;
				private bool autogenerated_;
				private int memoizedSerializedSize = -1;
				private Data() { }
				public static Data DefaultInstance => defaultInstance;
				public override Data DefaultInstanceForType => DefaultInstance;
				protected override Data ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Data, Data.Builder> InternalFieldAccessors => Management.internal__static_management_LoginResponse_Data__FieldAccessorTable;
				/// <summary>
				/// Returns the UUID default instance when unset.
				/// </summary>
				public Base.UUID Id => id_ ?? Base.UUID.DefaultInstance;
				public string Username => username_;
				public bool HasSessionToken => hasSessionToken;
				public string SessionToken => sessionToken_;
				public bool Autogenerated => autogenerated_;
				/// <summary>
				/// Every field is required and the id is checked recursively; hasId is tested
				/// before id_.IsInitialized, so a null id_ is never dereferenced.
				/// </summary>
				public override bool IsInitialized => hasId && id_.IsInitialized && hasUsername && hasSessionToken && hasAutogenerated;
				/// <summary>
				/// Writes id, username, session token and the flag in field order, then unknown
				/// fields.
				/// </summary>
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasId) output.WriteMessage(1, "id", id_);
					if (hasUsername) output.WriteString(2, "username", username_);
					if (hasSessionToken) output.WriteString(3, "session_token", sessionToken_);
					if (hasAutogenerated) output.WriteBool(4, "autogenerated", autogenerated_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
						if (hasUsername) size += pb::CodedOutputStream.ComputeStringSize(2, username_);
						if (hasSessionToken) size += pb::CodedOutputStream.ComputeStringSize(3, sessionToken_);
						// Field 4 bool: the tag 4 << 3 | 0 = 32 fits in one byte, so two bytes in
						// all, true or false.
						if (hasAutogenerated) size += pb::CodedOutputStream.ComputeBoolSize(4, autogenerated_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Data MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Data prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Data, Builder> {
					private bool resultIsReadOnly;
					private Data result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Data cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					/// <summary>
					/// The fresh Data receives the original's fields through MergeFrom, including
					/// its UUID reference.
					/// </summary>
					private Data PrepareBuilder() { if (resultIsReadOnly) { Data original = result; result = new Data(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Data MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Data DefaultInstanceForType => DefaultInstance;
					public override Data BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Data other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						// An id present on both sides is merged through the UUID's own builder;
						// otherwise other's id is adopted by reference.
						if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
						// Scalars overwrite: other's username replaces this one only when other
						// set it.
						if (other.hasUsername) { result.hasUsername = true; result.username_ = other.username_; }
						if (other.hasSessionToken) { result.hasSessionToken = true; result.sessionToken_ = other.sessionToken_; }
						if (other.hasAutogenerated) { result.hasAutogenerated = true; result.autogenerated_ = other.autogenerated_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								// Tag 10, field 1: the id, merged into any id already read.
								case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : Base.UUID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
								// Tag 18 = 2 << 3 | 2: the username.
								case 18: result.hasUsername = input.ReadString(ref result.username_); break;
								// Tag 26 = 3 << 3 | 2: the session token.
								case 26: result.hasSessionToken = input.ReadString(ref result.sessionToken_); break;
								// Tag 32 = 4 << 3 | 0, field 4 with the varint wire type, read as
								// a bool.
								case 32: result.hasAutogenerated = input.ReadBool(ref result.autogenerated_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base.UUID Id => result.Id;
					public Builder SetId(Base.UUID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
					/// <summary>
					/// Built with Build, so the UUID's required fields are checked first.
					/// </summary>
					public Builder SetId(Base.UUID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
					public string Username => result.Username;
					public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
					public bool HasSessionToken => result.hasSessionToken;
					public string SessionToken => result.SessionToken;
					public Builder SetSessionToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSessionToken = true; result.sessionToken_ = value; return this; }
					public bool Autogenerated => result.Autogenerated;
					/// <summary>
					/// Marks presence even for false; without the flag IsInitialized would fail.
					/// </summary>
					public Builder SetAutogenerated(bool value) { PrepareBuilder(); result.hasAutogenerated = true; result.autogenerated_ = value; return this; }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<LoginResponse, Builder> {
			private bool resultIsReadOnly;
			private LoginResponse result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(LoginResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private LoginResponse PrepareBuilder() { if (resultIsReadOnly) { LoginResponse original = result; result = new LoginResponse(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override LoginResponse MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override LoginResponse DefaultInstanceForType => DefaultInstance;
			public override LoginResponse BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(LoginResponse other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Merge rule for Data: existing Data is merged field by field, otherwise other's
				// Data is taken as is.
				if (other.hasData) { result.data_ = result.hasData ? result.data_.ToBuilder().MergeFrom(other.data_).BuildPartial() : other.data_; result.hasData = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10: the Data block, merged into any Data already read.
						case 10: { var subBuilder = result.hasData ? result.data_.ToBuilder() : Types.Data.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.data_ = subBuilder.BuildPartial(); result.hasData = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasData => result.hasData;
			public Types.Data Data => result.Data;
			public Builder SetData(Types.Data value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasData = true; result.data_ = value; return this; }
			/// <summary>
			/// Build here checks that every Data field is set before the block is stored.
			/// </summary>
			public Builder SetData(Types.Data.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetData(builderForValue.Build()); }
		}
	}
	public sealed partial class JoinGame : pb::GeneratedMessage<JoinGame, JoinGame.Builder> {
		private static readonly JoinGame defaultInstance = new JoinGame().MakeReadOnly();
		private bool hasMode;
		/// <summary>
		/// The requested mode; null until set.
		/// </summary>
		private Types.Mode mode_;
		private int memoizedSerializedSize = -1;
		private JoinGame() { }
		public static JoinGame DefaultInstance => defaultInstance;
		public override JoinGame DefaultInstanceForType => DefaultInstance;
		protected override JoinGame ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<JoinGame, JoinGame.Builder> InternalFieldAccessors => Management.internal__static_management_JoinGame__FieldAccessorTable;
		public Types.Mode Mode => mode_ ?? Types.Mode.DefaultInstance;
		/// <summary>
		/// The mode is required, and Mode in turn requires both its numbers, so both levels must be
		/// filled.
		/// </summary>
		public override bool IsInitialized => hasMode && mode_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasMode) output.WriteMessage(1, "mode", mode_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Cost is tag, length prefix and the Mode's own size, which is at most a few bytes
				// per number.
				if (hasMode) size += pb::CodedOutputStream.ComputeMessageSize(1, mode_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private JoinGame MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(JoinGame prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class Mode : pb::GeneratedMessage<Mode, Mode.Builder> {
				private static readonly Mode defaultInstance = new Mode().MakeReadOnly();
				private bool hasTeams;
				/// <summary>
				/// Stored as uint; the builder accepts any value, zero included.
				/// </summary>
				private uint teams_;
				private bool hasPlayersPerTeam;
				private uint playersPerTeam_;
				private int memoizedSerializedSize = -1;
				private Mode() { }
				public static Mode DefaultInstance => defaultInstance;
				public override Mode DefaultInstanceForType => DefaultInstance;
				protected override Mode ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Mode, Mode.Builder> InternalFieldAccessors => Management.internal__static_management_JoinGame_Mode__FieldAccessorTable;
				public uint Teams => teams_;
				public uint PlayersPerTeam => playersPerTeam_;
				/// <summary>
				/// Both numbers must be present even when zero, because presence comes from the
				/// has-flags, not from the values.
				/// </summary>
				public override bool IsInitialized => hasTeams && hasPlayersPerTeam;
				public override void WriteTo(pb::ICodedOutputStream output) {
					// Both numbers are written as varints, so smaller values take fewer bytes.
					if (hasTeams) output.WriteUInt32(1, "teams", teams_);
					if (hasPlayersPerTeam) output.WriteUInt32(2, "players_per_team", playersPerTeam_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						// A uint32 varint carries seven bits per byte: teams 2 costs 1 tag + 1
						// value byte, and 300 costs 1 + 2 = 3 bytes.
						if (hasTeams) size += pb::CodedOutputStream.ComputeUInt32Size(1, teams_);
						if (hasPlayersPerTeam) size += pb::CodedOutputStream.ComputeUInt32Size(2, playersPerTeam_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Mode MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Mode prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Mode, Builder> {
					private bool resultIsReadOnly;
					private Mode result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Mode cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Mode PrepareBuilder() { if (resultIsReadOnly) { Mode original = result; result = new Mode(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Mode MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Mode DefaultInstanceForType => DefaultInstance;
					/// <summary>
					/// Returns the Mode without checking its two numbers; the Builder overload of
					/// JoinGame.SetMode goes through Build instead.
					/// </summary>
					public override Mode BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Mode other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasTeams) { result.hasTeams = true; result.teams_ = other.teams_; }
						if (other.hasPlayersPerTeam) { result.hasPlayersPerTeam = true; result.playersPerTeam_ = other.playersPerTeam_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								// Tag 8 = 1 << 3 | 0, field 1 with the varint wire type: the team
								// count.
								case 8: result.hasTeams = input.ReadUInt32(ref result.teams_); break;
								// Tag 16 = 2 << 3 | 0: players per team.
								case 16: result.hasPlayersPerTeam = input.ReadUInt32(ref result.playersPerTeam_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint Teams => result.Teams;
					/// <summary>
					/// Value type, so no null check; any uint is stored and marked present.
					/// </summary>
					public Builder SetTeams(uint value) { PrepareBuilder(); result.hasTeams = true; result.teams_ = value; return this; }
					public uint PlayersPerTeam => result.PlayersPerTeam;
					public Builder SetPlayersPerTeam(uint value) { PrepareBuilder(); result.hasPlayersPerTeam = true; result.playersPerTeam_ = value; return this; }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<JoinGame, Builder> {
			private bool resultIsReadOnly;
			private JoinGame result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(JoinGame cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// The merge carries over the Mode reference, which stays shared with the original
			/// until it is itself merged into.
			/// </summary>
			private JoinGame PrepareBuilder() { if (resultIsReadOnly) { JoinGame original = result; result = new JoinGame(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override JoinGame MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override JoinGame DefaultInstanceForType => DefaultInstance;
			public override JoinGame BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(JoinGame other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// An existing Mode is merged, so other's teams or players per team override only
				// where other set them.
				if (other.hasMode) { result.mode_ = result.hasMode ? result.mode_.ToBuilder().MergeFrom(other.mode_).BuildPartial() : other.mode_; result.hasMode = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10: the Mode sub-message, merged into any Mode already read.
						case 10: { var subBuilder = result.hasMode ? result.mode_.ToBuilder() : Types.Mode.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.mode_ = subBuilder.BuildPartial(); result.hasMode = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Types.Mode Mode => result.Mode;
			public Builder SetMode(Types.Mode value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMode = true; result.mode_ = value; return this; }
			/// <summary>
			/// Build checks that both Mode numbers are present before storing.
			/// </summary>
			public Builder SetMode(Types.Mode.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetMode(builderForValue.Build()); }
		}
	}
	public sealed partial class GameJoined : pb::GeneratedMessage<GameJoined, GameJoined.Builder> {
		private static readonly GameJoined defaultInstance = new GameJoined().MakeReadOnly();
		private bool hasPlayer;
		private Game.Player player_;
		private int memoizedSerializedSize = -1;
		private GameJoined() { }
		public static GameJoined DefaultInstance => defaultInstance;
		public override GameJoined DefaultInstanceForType => DefaultInstance;
		protected override GameJoined ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<GameJoined, GameJoined.Builder> InternalFieldAccessors => Management.internal__static_management_GameJoined__FieldAccessorTable;
		public Game.Player Player => player_ ?? Game.Player.DefaultInstance;
		/// <summary>
		/// The player is required and is checked recursively through its own IsInitialized.
		/// </summary>
		public override bool IsInitialized => hasPlayer && player_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasPlayer) output.WriteMessage(1, "player", player_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Present player costs tag, length prefix and the player's own size.
				if (hasPlayer) size += pb::CodedOutputStream.ComputeMessageSize(1, player_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private GameJoined MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(GameJoined prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<GameJoined, Builder> {
			private bool resultIsReadOnly;
			private GameJoined result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(GameJoined cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private GameJoined PrepareBuilder() { if (resultIsReadOnly) { GameJoined original = result; result = new GameJoined(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override GameJoined MessageBeingBuilt => PrepareBuilder();
			/// <summary>
			/// Resets to the shared empty instance; a message already handed out keeps its player.
			/// </summary>
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override GameJoined DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Hands the message out even without a player; a caller that needs one must check
			/// IsInitialized.
			/// </summary>
			public override GameJoined BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(GameJoined other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Merge-or-adopt for the player: merged field by field when both sides have one,
				// otherwise taken from other.
				if (other.hasPlayer) { result.player_ = result.hasPlayer ? result.player_.ToBuilder().MergeFrom(other.player_).BuildPartial() : other.player_; result.hasPlayer = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10, field 1: the player, merged into any player already read.
						case 10: { var subBuilder = result.hasPlayer ? result.player_.ToBuilder() : Game.Player.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.player_ = subBuilder.BuildPartial(); result.hasPlayer = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Game.Player Player => result.Player;
			public Builder SetPlayer(Game.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
			/// <summary>
			/// Build checks the player's required fields before the value is stored.
			/// </summary>
			public Builder SetPlayer(Game.Player.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayer(builderForValue.Build()); }
		}
	}
	public sealed partial class CancelJoinGame : pb::GeneratedMessage<CancelJoinGame, CancelJoinGame.Builder> {
		private static readonly CancelJoinGame defaultInstance = new CancelJoinGame().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private CancelJoinGame() { }
		public static CancelJoinGame DefaultInstance => defaultInstance;
		public override CancelJoinGame DefaultInstanceForType => DefaultInstance;
		protected override CancelJoinGame ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<CancelJoinGame, CancelJoinGame.Builder> InternalFieldAccessors => Management.internal__static_management_CancelJoinGame__FieldAccessorTable;
		/// <summary>
		/// Output is only unknown fields: zero bytes for a fresh instance. As a sub-message it
		/// still costs a tag byte and a zero length byte.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private CancelJoinGame MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(CancelJoinGame prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<CancelJoinGame, Builder> {
			private bool resultIsReadOnly;
			private CancelJoinGame result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(CancelJoinGame cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private CancelJoinGame PrepareBuilder() { if (resultIsReadOnly) { CancelJoinGame original = result; result = new CancelJoinGame(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override CancelJoinGame MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A read-only result is shared by both builders; a writable one is copied.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override CancelJoinGame DefaultInstanceForType => DefaultInstance;
			public override CancelJoinGame BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// Merge copies only unknown fields; there is nothing else to combine.
			/// </summary>
			public override Builder MergeFrom(CancelJoinGame other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// All tags except 0 are stored as unknown fields.
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
		}
	}
	public sealed partial class JoinGameCancelled : pb::GeneratedMessage<JoinGameCancelled, JoinGameCancelled.Builder> {
		private static readonly JoinGameCancelled defaultInstance = new JoinGameCancelled().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private JoinGameCancelled() { }
		public static JoinGameCancelled DefaultInstance => defaultInstance;
		public override JoinGameCancelled DefaultInstanceForType => DefaultInstance;
		protected override JoinGameCancelled ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<JoinGameCancelled, JoinGameCancelled.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_JoinGameCancelled__FieldAccessorTable; }
		}
		/// <summary>
		/// Empty on the wire unless unknown fields were kept from parsing.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private JoinGameCancelled MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(JoinGameCancelled prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<JoinGameCancelled, Builder> {
			private bool resultIsReadOnly;
			private JoinGameCancelled result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(JoinGameCancelled cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private JoinGameCancelled PrepareBuilder() {
				if (resultIsReadOnly) {
					JoinGameCancelled original = result;
					result = new JoinGameCancelled();
					// Cleared before MergeFrom below; MergeFrom calls PrepareBuilder and would
					// otherwise recurse.
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override JoinGameCancelled MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override JoinGameCancelled DefaultInstanceForType => DefaultInstance;
			public override JoinGameCancelled BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// Only unknown fields are merged, after the default-instance shortcut.
			/// </summary>
			public override Builder MergeFrom(JoinGameCancelled other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Every nonzero tag goes to the unknown-field set.
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
		}
	}
	public sealed partial class CancelBackgroundToken : pb::GeneratedMessage<CancelBackgroundToken, CancelBackgroundToken.Builder> {
		private static readonly CancelBackgroundToken defaultInstance = new CancelBackgroundToken().MakeReadOnly();
		private bool hasToken;
		private string token_ = "";
		private int memoizedSerializedSize = -1;
		private CancelBackgroundToken() { }
		public static CancelBackgroundToken DefaultInstance => defaultInstance;
		public override CancelBackgroundToken DefaultInstanceForType => DefaultInstance;
		protected override CancelBackgroundToken ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<CancelBackgroundToken, CancelBackgroundToken.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_CancelBackgroundToken__FieldAccessorTable; }
		}
		/// <summary>
		/// The token is required; IsInitialized stays false until it is set or parsed.
		/// </summary>
		public override bool IsInitialized => hasToken;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasToken) output.WriteString(1, "token", token_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// A 32-byte token costs 1 tag + 1 length + 32 = 34 bytes.
				if (hasToken) size += pb::CodedOutputStream.ComputeStringSize(1, token_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private CancelBackgroundToken MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(CancelBackgroundToken prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<CancelBackgroundToken, Builder> {
			private bool resultIsReadOnly;
			private CancelBackgroundToken result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(CancelBackgroundToken cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private CancelBackgroundToken PrepareBuilder() {
				if (resultIsReadOnly) {
					CancelBackgroundToken original = result;
					result = new CancelBackgroundToken();
					// Flag cleared before the merge so the nested PrepareBuilder call sees a
					// writable result.
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override CancelBackgroundToken MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override CancelBackgroundToken DefaultInstanceForType => DefaultInstance;
			public override CancelBackgroundToken BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(CancelBackgroundToken other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Other's token replaces this one only if other has it set.
				if (other.hasToken) { result.hasToken = true; result.token_ = other.token_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10, field 1 length-delimited: the token; the last occurrence read
						// wins.
						case 10: result.hasToken = input.ReadString(ref result.token_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
		}
	}
	public sealed partial class GoingToBackground : pb::GeneratedMessage<GoingToBackground, GoingToBackground.Builder> {
		private static readonly GoingToBackground defaultInstance = new GoingToBackground().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private GoingToBackground() { }
		public static GoingToBackground DefaultInstance => defaultInstance;
		public override GoingToBackground DefaultInstanceForType => DefaultInstance;
		protected override GoingToBackground ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<GoingToBackground, GoingToBackground.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_GoingToBackground__FieldAccessorTable; }
		}
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		/// <summary>
		/// Size is only that of the unknown fields, 0 for a fresh instance.
		/// </summary>
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private GoingToBackground MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(GoingToBackground prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<GoingToBackground, Builder> {
			private bool resultIsReadOnly;
			private GoingToBackground result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(GoingToBackground cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private GoingToBackground PrepareBuilder() {
				if (resultIsReadOnly) {
					GoingToBackground original = result;
					result = new GoingToBackground();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override GoingToBackground MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override GoingToBackground DefaultInstanceForType => DefaultInstance;
			public override GoingToBackground BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// Only unknown fields are merged; an empty other leaves this builder as it was.
			/// </summary>
			public override Builder MergeFrom(GoingToBackground other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// All nonzero tags go to the unknown-field set.
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
		}
	}
	public sealed partial class WaitingListJoined : pb::GeneratedMessage<WaitingListJoined, WaitingListJoined.Builder> {
		private static readonly WaitingListJoined defaultInstance = new WaitingListJoined().MakeReadOnly();
		private bool hasBackgroundToken;
		private string backgroundToken_ = "";
		private int memoizedSerializedSize = -1;
		private WaitingListJoined() { }
		public static WaitingListJoined DefaultInstance => defaultInstance;
		public override WaitingListJoined DefaultInstanceForType => DefaultInstance;
		protected override WaitingListJoined ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WaitingListJoined, WaitingListJoined.Builder> InternalFieldAccessors {
			get { return Management.internal__static_management_WaitingListJoined__FieldAccessorTable; }
		}
		public string BackgroundToken => backgroundToken_;
		/// <summary>
		/// The background token is required.
		/// </summary>
		public override bool IsInitialized => hasBackgroundToken;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasBackgroundToken) output.WriteString(1, "background_token", backgroundToken_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Token cost is tag + length varint + UTF-8 bytes, as for the other string fields.
				if (hasBackgroundToken) size += pb::CodedOutputStream.ComputeStringSize(1, backgroundToken_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WaitingListJoined MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WaitingListJoined prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WaitingListJoined, Builder> {
			private bool resultIsReadOnly;
			private WaitingListJoined result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WaitingListJoined cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WaitingListJoined PrepareBuilder() {
				if (resultIsReadOnly) {
					WaitingListJoined original = result;
					result = new WaitingListJoined();
					// Flag cleared first so the MergeFrom below does not re-enter the copy step.
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override WaitingListJoined MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A writable result is copied so the two builders never share a mutable instance.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WaitingListJoined DefaultInstanceForType => DefaultInstance;
			public override WaitingListJoined BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WaitingListJoined other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Scalar overwrite: other's token replaces this one only when other set it.
				if (other.hasBackgroundToken) { result.hasBackgroundToken = true; result.backgroundToken_ = other.backgroundToken_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10, field 1: the background token; the last occurrence read wins.
						case 10: result.hasBackgroundToken = input.ReadString(ref result.backgroundToken_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public string BackgroundToken => result.BackgroundToken;
			/// <summary>
			/// Null is rejected, then the token is stored and marked present, which IsInitialized
			/// requires.
			/// </summary>
			public Builder SetBackgroundToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBackgroundToken = true; result.backgroundToken_ = value; return this; }
		}
	}
	}
}
#endregion Designer generated code
