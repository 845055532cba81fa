/*
 * Defines the protocol buffer messages for client and server traffic. There are two top-level
 * envelopes, FromClient and FromServer, each with four optional sub-message fields (version check,
 * time sync, management, game), plus version-check and time-sync messages that each have a client
 * half and a server half. A message is treated as finished once built. Its nested Builder shares a
 * message until the first write, then copies it, and changes the copy through setters, MergeFrom
 * of another message, or a wire-tag loop. Parsing runs ParseFrom, then a new Builder, then
 * MergeFrom over the bytes, then BuildParsed. WriteTo emits present fields in field-number order,
 * and SerializedSize is cached after its first computation.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game_general.Networking.Messages {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static partial class Messages {
		/// <summary>
		/// Descriptor for the FromClient envelope. It is private, but the message classes below can
		/// read it because they are nested inside Messages; each descriptor is paired with the
		/// accessor table on the next line.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_messages_FromClient__Descriptor;
		/// <summary>
		/// Table returned by FromClient.InternalFieldAccessors. The library's base message class
		/// uses it to reach fields through descriptors instead of through the typed properties.
		/// </summary>
		private static pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> internal__static_messages_FromClient__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_messages_FromServer__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> internal__static_messages_FromServer__FieldAccessorTable;
		/// <summary>
		/// The outer ProtoVersionCheck type and each of its two halves get their own descriptor and
		/// accessor pair, even though the outer type declares no fields.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_messages_ProtoVersionCheck__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<ProtoVersionCheck, ProtoVersionCheck.Builder> internal__static_messages_ProtoVersionCheck__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_messages_ProtoVersionCheck_FromClient__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<ProtoVersionCheck.Types.FromClient, ProtoVersionCheck.Types.FromClient.Builder> internal__static_messages_ProtoVersionCheck_FromClient__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_messages_ProtoVersionCheck_FromServer__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<ProtoVersionCheck.Types.FromServer, ProtoVersionCheck.Types.FromServer.Builder> internal__static_messages_ProtoVersionCheck_FromServer__FieldAccessorTable;
		/// <summary>
		/// Same pairing for TimeSync and its client and server halves. Only the FromServer halves
		/// expose their descriptor through a public Descriptor property.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_messages_TimeSync__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<TimeSync, TimeSync.Builder> internal__static_messages_TimeSync__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_messages_TimeSync_FromClient__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<TimeSync.Types.FromClient, TimeSync.Types.FromClient.Builder> internal__static_messages_TimeSync_FromClient__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_messages_TimeSync_FromServer__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<TimeSync.Types.FromServer, TimeSync.Types.FromServer.Builder> internal__static_messages_TimeSync_FromServer__FieldAccessorTable;
		/// <summary>
		/// Backs the public Descriptor property just below, which offers read access only.
		/// </summary>
		private static pbd::FileDescriptor descriptor;
		public static pbd::FileDescriptor Descriptor {
			get { return descriptor; }
		}
	public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
		/// <summary>
		/// Empty instance used wherever a FromClient field is unset and as the starting point of
		/// every new Builder. Every mutator shown calls PrepareBuilder first, so builders copy this
		/// instance rather than change it.
		/// </summary>
		private static readonly FromClient defaultInstance = new FromClient().MakeReadOnly();
		/// <summary>
		/// Field names are in alphabetical order, and _fromClientFieldTags holds each name's wire
		/// tag at the same index. For example, "game" pairs with 34, which is field 4 shifted left
		/// three bits plus wire type 2 (length-delimited).
		/// </summary>
		private static readonly string[] _fromClientFieldNames = new string[] { "game", "management", "proto_version_check", "time_sync" };
		/// <summary>
		/// 10, 18, 26 and 34 are fields 1 to 4, each with wire type 2; the order follows the names
		/// above, not the field numbers.
		/// </summary>
		private static readonly uint[] _fromClientFieldTags = new uint[] { 34, 26, 10, 18 };
		/// <summary>
		/// Each optional field is a has-flag plus a value. The flag, not a null test, decides
		/// whether WriteTo, SerializedSize and MergeFrom treat the field as present.
		/// </summary>
		private bool hasProtoVersionCheck;
		private Messages.ProtoVersionCheck.Types.FromClient protoVersionCheck_;
		private bool hasTimeSync;
		private Messages.TimeSync.Types.FromClient timeSync_;
		private bool hasManagement;
		private global::game_general.Networking.Messages.Management.FromClient management_;
		private bool hasGame;
		private global::game_general.Networking.Messages.Game.FromClient game_;
		/// <summary>
		/// -1 marks "not yet computed". It cannot be 0, because 0 is the true size of a message
		/// with no fields set.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// The private constructor means instances come only from the static default or from a
		/// Builder.
		/// </summary>
		private FromClient() { }
		public static FromClient DefaultInstance => defaultInstance;
		public override FromClient DefaultInstanceForType => DefaultInstance;
		protected override FromClient ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> InternalFieldAccessors => Messages.internal__static_messages_FromClient__FieldAccessorTable;
		public bool HasProtoVersionCheck => hasProtoVersionCheck;
		/// <summary>
		/// Falling back to the sub-type's default instance means an absent field reads as an empty
		/// message, never null. Use HasProtoVersionCheck to tell absent from empty.
		/// </summary>
		public Messages.ProtoVersionCheck.Types.FromClient ProtoVersionCheck => protoVersionCheck_ ?? Messages.ProtoVersionCheck.Types.FromClient.DefaultInstance;
		public bool HasTimeSync => hasTimeSync;
		public Messages.TimeSync.Types.FromClient TimeSync => timeSync_ ?? Messages.TimeSync.Types.FromClient.DefaultInstance;
		public bool HasManagement => hasManagement;
		public global::game_general.Networking.Messages.Management.FromClient Management => management_ ?? global::game_general.Networking.Messages.Management.FromClient.DefaultInstance;
		public bool HasGame => hasGame;
		public global::game_general.Networking.Messages.Game.FromClient Game => game_ ?? global::game_general.Networking.Messages.Game.FromClient.DefaultInstance;
		/// <summary>
		/// Each clause short-circuits on the has-flag, so an absent field passes and its null value
		/// is never dereferenced. A present time-sync, management or game part must report itself
		/// initialized.
		/// </summary>
		public override bool IsInitialized => (!hasTimeSync || timeSync_.IsInitialized) && (!hasManagement || management_.IsInitialized) && (!hasGame || game_.IsInitialized);
		/// <summary>
		/// Each present field goes out as tag, length and body, in ascending field number. Unknown
		/// fields kept from parsing come last, so fields this type does not declare survive a
		/// parse-and-write round trip.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasProtoVersionCheck) output.WriteMessage(1, "proto_version_check", protoVersionCheck_);
			if (hasTimeSync) output.WriteMessage(2, "time_sync", timeSync_);
			if (hasManagement) output.WriteMessage(3, "management", management_);
			if (hasGame) output.WriteMessage(4, "game", game_);
			UnknownFields.WriteTo(output);
		}
		/// <summary>
		/// Sums the framed size of each present field. For a 5-byte time-sync body,
		/// ComputeMessageSize(2, ...) adds 1 tag byte, 1 length byte and 5 body bytes, giving 7.
		/// </summary>
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				// After the first call, the cached total is returned without walking the fields
				// again.
				if (size != -1) return size;
				size = 0;
				if (hasProtoVersionCheck) size += pb::CodedOutputStream.ComputeMessageSize(1, protoVersionCheck_);
				if (hasTimeSync) size += pb::CodedOutputStream.ComputeMessageSize(2, timeSync_);
				if (hasManagement) size += pb::CodedOutputStream.ComputeMessageSize(3, management_);
				if (hasGame) size += pb::CodedOutputStream.ComputeMessageSize(4, game_);
				// Unknown fields are counted so the total matches exactly what WriteTo emits.
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		/// <summary>
		/// The library's MergeFrom(byte[]) wraps the bytes in a coded input stream and reaches the
		/// tag loop below. BuildParsed then raises a protocol error instead of returning a message
		/// whose IsInitialized is false.
		/// </summary>
		public static FromClient ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
		/// <summary>
		/// Returns the same object. Whether a message may still change is tracked by the owning
		/// builder's resultIsReadOnly flag, not by the message.
		/// </summary>
		private FromClient MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		/// <summary>
		/// The new builder shares this instance until its first write, so ToBuilder followed by
		/// Build with no changes allocates no copy of the message.
		/// </summary>
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(FromClient prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<FromClient, Builder> {
			/// <summary>
			/// True while result is shared, whether it is the default instance, a prototype or a
			/// message already returned from BuildPartial. Every mutator must go through
			/// PrepareBuilder while this is set.
			/// </summary>
			private bool resultIsReadOnly;
			private FromClient result;
			protected override Builder ThisBuilder => this;
			/// <summary>
			/// A fresh builder points at the default instance and allocates nothing until a setter
			/// or merge runs.
			/// </summary>
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(FromClient cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Copy-on-write. A new message replaces result, and the flag is cleared before
			/// MergeFrom(original) runs; that merge calls PrepareBuilder itself and would recurse
			/// without end if the flag were still set. When original is the default instance, the
			/// merge returns at once and the new message stays empty.
			/// </summary>
			private FromClient PrepareBuilder() { if (resultIsReadOnly) { FromClient original = result; result = new FromClient(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			/// <summary>
			/// The library reaches the message under construction through this property, so reading
			/// it already forces the private copy.
			/// </summary>
			protected override FromClient MessageBeingBuilt => PrepareBuilder();
			/// <summary>
			/// Clear points back at the default instance instead of blanking fields in place,
			/// because result may already belong to a caller.
			/// </summary>
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A shared result can be shared by the clone too. A writable one is copied through a
			/// merge, so the two builders never write into the same object.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override FromClient DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Returns result without checking IsInitialized and marks it as handed out. The next
			/// mutation therefore copies, and the returned message stays as it was; two calls with
			/// no change in between return the same object.
			/// </summary>
			public override FromClient BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(FromClient other) {
				// Merging the default instance adds nothing, and returning before PrepareBuilder
				// avoids copying a result that is still shared.
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// When both sides hold the sub-message, the two are merged into a new one through
				// a temporary builder. Otherwise other's instance is stored by reference; for
				// example, merging a game part into a builder with no game part just keeps other's
				// game part.
				if (other.hasProtoVersionCheck) { result.protoVersionCheck_ = result.hasProtoVersionCheck ? result.protoVersionCheck_.ToBuilder().MergeFrom(other.protoVersionCheck_).BuildPartial() : other.protoVersionCheck_; result.hasProtoVersionCheck = true; }
				if (other.hasTimeSync) { result.timeSync_ = result.hasTimeSync ? result.timeSync_.ToBuilder().MergeFrom(other.timeSync_).BuildPartial() : other.timeSync_; result.hasTimeSync = true; }
				if (other.hasManagement) { result.management_ = result.hasManagement ? result.management_.ToBuilder().MergeFrom(other.management_).BuildPartial() : other.management_; result.hasManagement = true; }
				if (other.hasGame) { result.game_ = result.hasGame ? result.game_.ToBuilder().MergeFrom(other.game_).BuildPartial() : other.game_; result.hasGame = true; }
				// Unknown fields from other are added to this builder's set, and the builder is
				// returned so calls can be chained.
				return MergeUnknownFields(other.UnknownFields);
			}
			/// <summary>
			/// Reads tag and value pairs until ReadTag reports end of input, or until an end-group
			/// tag closes a message that was embedded as a group.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// A sub-message field that occurs twice on the wire is merged into the
						// value already held rather than replacing it, because the sub-builder is
						// seeded from the current value.
						case 10: { var subBuilder = result.hasProtoVersionCheck ? result.protoVersionCheck_.ToBuilder() : Messages.ProtoVersionCheck.Types.FromClient.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.protoVersionCheck_ = subBuilder.BuildPartial(); result.hasProtoVersionCheck = true; break; }
						case 18: { var subBuilder = result.hasTimeSync ? result.timeSync_.ToBuilder() : Messages.TimeSync.Types.FromClient.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.timeSync_ = subBuilder.BuildPartial(); result.hasTimeSync = true; break; }
						case 26: { var subBuilder = result.hasManagement ? result.management_.ToBuilder() : global::game_general.Networking.Messages.Management.FromClient.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.management_ = subBuilder.BuildPartial(); result.hasManagement = true; break; }
						case 34: { var subBuilder = result.hasGame ? result.game_.ToBuilder() : global::game_general.Networking.Messages.Game.FromClient.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.game_ = subBuilder.BuildPartial(); result.hasGame = true; break; }
						default:
							// Field numbers start at 1, so a tag of 0 can only come from corrupt
							// input and stops the parse with an exception.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							// Any other unrecognised tag is kept. The current unknown set is
							// copied into a builder, the field is parsed into it, and the set is
							// rebuilt, which is why WriteTo can emit it again.
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			/// <summary>
			/// The builder's getters read through result without calling PrepareBuilder, so
			/// inspecting a shared result never copies it.
			/// </summary>
			public bool HasProtoVersionCheck => result.hasProtoVersionCheck;
			public Messages.ProtoVersionCheck.Types.FromClient ProtoVersionCheck => result.ProtoVersionCheck;
			/// <summary>
			/// Null is rejected; to set an empty part, pass its DefaultInstance. The value replaces
			/// any existing one rather than merging with it.
			/// </summary>
			public Builder SetProtoVersionCheck(Messages.ProtoVersionCheck.Types.FromClient value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasProtoVersionCheck = true;
				result.protoVersionCheck_ = value;
				return this;
			}
			/// <summary>
			/// Calls Build on the given builder first. The library's Build throws when that part is
			/// not initialized, so an incomplete value cannot be stored this way.
			/// </summary>
			public Builder SetProtoVersionCheck(Messages.ProtoVersionCheck.Types.FromClient.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetProtoVersionCheck(builderForValue.Build());
			}
			public bool HasTimeSync => result.hasTimeSync;
			public Messages.TimeSync.Types.FromClient TimeSync => result.TimeSync;
			/// <summary>
			/// Same replace-on-set rule as SetProtoVersionCheck. A TimeSync client half passed here
			/// directly is not checked, so a part without its required timestamp can be stored.
			/// </summary>
			public Builder SetTimeSync(Messages.TimeSync.Types.FromClient value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasTimeSync = true;
				result.timeSync_ = value;
				return this;
			}
			/// <summary>
			/// Building here enforces the required timestamp of TimeSync.Types.FromClient before
			/// the value is stored.
			/// </summary>
			public Builder SetTimeSync(Messages.TimeSync.Types.FromClient.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTimeSync(builderForValue.Build()); }
			public bool HasManagement => result.hasManagement;
			public global::game_general.Networking.Messages.Management.FromClient Management => result.Management;
			/// <summary>
			/// Stores the management part as given, replacing any earlier value; merging with the
			/// old value only happens through MergeFrom.
			/// </summary>
			public Builder SetManagement(global::game_general.Networking.Messages.Management.FromClient value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasManagement = true;
				result.management_ = value;
				return this;
			}
			public Builder SetManagement(global::game_general.Networking.Messages.Management.FromClient.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetManagement(builderForValue.Build());
			}
			public bool HasGame => result.hasGame;
			public global::game_general.Networking.Messages.Game.FromClient Game => result.Game;
			/// <summary>
			/// Replaces the game part. Later edits to this builder copy result first, so a message
			/// already returned by BuildPartial keeps its old game part.
			/// </summary>
			public Builder SetGame(global::game_general.Networking.Messages.Game.FromClient value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGame = true;
				result.game_ = value;
				return this;
			}
			/// <summary>
			/// Builds the game sub-builder and delegates to the setter above; a failure in Build
			/// leaves this builder unchanged.
			/// </summary>
			public Builder SetGame(global::game_general.Networking.Messages.Game.FromClient.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetGame(builderForValue.Build());
			}
		}
	}
	public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {
		/// <summary>
		/// Server-to-client envelope with the same field numbers 1 to 4 as FromClient. Which side a
		/// number belongs to therefore depends on which envelope type the bytes are parsed as.
		/// </summary>
		private static readonly FromServer defaultInstance = new FromServer().MakeReadOnly();
		private static readonly string[] _fromServerFieldNames = new string[] { "game", "management", "proto_version_check", "time_sync" };
		/// <summary>
		/// Same name-to-tag pairing as the client envelope: each name's tag is its field number
		/// times 8 plus 2.
		/// </summary>
		private static readonly uint[] _fromServerFieldTags = new uint[] { 34, 26, 10, 18 };
		private bool hasProtoVersionCheck;
		private Messages.ProtoVersionCheck.Types.FromServer protoVersionCheck_;
		private bool hasTimeSync;
		private Messages.TimeSync.Types.FromServer timeSync_;
		private bool hasManagement;
		private global::game_general.Networking.Messages.Management.FromServer management_;
		private bool hasGame;
		private global::game_general.Networking.Messages.Game.FromServer game_;
		private int memoizedSerializedSize = -1;
		private FromServer() { }
		public static FromServer DefaultInstance => defaultInstance;
		public override FromServer DefaultInstanceForType => DefaultInstance;
		protected override FromServer ThisMessage => this;
		/// <summary>
		/// Public access to this envelope's message descriptor, read from the private statics of
		/// Messages.
		/// </summary>
		public static pbd::MessageDescriptor Descriptor => Messages.internal__static_messages_FromServer__Descriptor;
		protected override pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> InternalFieldAccessors => Messages.internal__static_messages_FromServer__FieldAccessorTable;
		public bool HasProtoVersionCheck => hasProtoVersionCheck;
		public Messages.ProtoVersionCheck.Types.FromServer ProtoVersionCheck => protoVersionCheck_ ?? Messages.ProtoVersionCheck.Types.FromServer.DefaultInstance;
		public bool HasTimeSync => hasTimeSync;
		public Messages.TimeSync.Types.FromServer TimeSync => timeSync_ ?? Messages.TimeSync.Types.FromServer.DefaultInstance;
		public bool HasManagement => hasManagement;
		public global::game_general.Networking.Messages.Management.FromServer Management => management_ ?? global::game_general.Networking.Messages.Management.FromServer.DefaultInstance;
		public bool HasGame => hasGame;
		public global::game_general.Networking.Messages.Game.FromServer Game => game_ ?? global::game_general.Networking.Messages.Game.FromServer.DefaultInstance;
		/// <summary>
		/// Every present part, the version-check reply included, must be initialized. A
		/// version-check reply without its checksum therefore makes the whole envelope fail
		/// IsInitialized, and BuildParsed rejects it.
		/// </summary>
		public override bool IsInitialized => (!hasProtoVersionCheck || protoVersionCheck_.IsInitialized) && (!hasTimeSync || timeSync_.IsInitialized) && (!hasManagement || management_.IsInitialized) && (!hasGame || game_.IsInitialized);
		/// <summary>
		/// Output order is fixed by field number, regardless of the order in which the setters were
		/// called.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasProtoVersionCheck) output.WriteMessage(1, "proto_version_check", protoVersionCheck_);
			if (hasTimeSync) output.WriteMessage(2, "time_sync", timeSync_);
			if (hasManagement) output.WriteMessage(3, "management", management_);
			if (hasGame) output.WriteMessage(4, "game", game_);
			UnknownFields.WriteTo(output);
		}
		/// <summary>
		/// With only a management part of 200 bytes set, the total is 1 tag byte, 2 length bytes
		/// (200 needs a two-byte varint) and 200, which is 203, plus any unknown fields.
		/// </summary>
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasProtoVersionCheck) size += pb::CodedOutputStream.ComputeMessageSize(1, protoVersionCheck_);
				if (hasTimeSync) size += pb::CodedOutputStream.ComputeMessageSize(2, timeSync_);
				if (hasManagement) size += pb::CodedOutputStream.ComputeMessageSize(3, management_);
				if (hasGame) size += pb::CodedOutputStream.ComputeMessageSize(4, game_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		/// <summary>
		/// For example, bytes carrying a time-sync reply with server_now missing parse without
		/// error in the loop, but BuildParsed then refuses them because IsInitialized is false.
		/// </summary>
		public static FromServer ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
		private FromServer MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(FromServer prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<FromServer, Builder> {
			private bool resultIsReadOnly;
			private FromServer result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(FromServer cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Same copy-on-write step as the client envelope's builder: the flag is cleared before
			/// the merge so the nested PrepareBuilder call returns at once.
			/// </summary>
			private FromServer PrepareBuilder() { if (resultIsReadOnly) { FromServer original = result; result = new FromServer(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override FromServer MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override FromServer DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Skips the initialization check, so a partial message can be obtained here for
			/// inspection; Build and BuildParsed are the checking paths.
			/// </summary>
			public override FromServer BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(FromServer other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// The version-check reply itself merges by overwriting its checksum string, so the
				// value from other wins when both have one.
				if (other.hasProtoVersionCheck) { result.protoVersionCheck_ = result.hasProtoVersionCheck ? result.protoVersionCheck_.ToBuilder().MergeFrom(other.protoVersionCheck_).BuildPartial() : other.protoVersionCheck_; result.hasProtoVersionCheck = true; }
				if (other.hasTimeSync) { result.timeSync_ = result.hasTimeSync ? result.timeSync_.ToBuilder().MergeFrom(other.timeSync_).BuildPartial() : other.timeSync_; result.hasTimeSync = true; }
				if (other.hasManagement) { result.management_ = result.hasManagement ? result.management_.ToBuilder().MergeFrom(other.management_).BuildPartial() : other.management_; result.hasManagement = true; }
				if (other.hasGame) { result.game_ = result.hasGame ? result.game_.ToBuilder().MergeFrom(other.game_).BuildPartial() : other.game_; result.hasGame = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				// The loop ends early on an end-group tag, which leaves the rest of the stream to
				// the caller that opened the group.
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasProtoVersionCheck ? result.protoVersionCheck_.ToBuilder() : Messages.ProtoVersionCheck.Types.FromServer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.protoVersionCheck_ = subBuilder.BuildPartial(); result.hasProtoVersionCheck = true; break; }
						case 18: { var subBuilder = result.hasTimeSync ? result.timeSync_.ToBuilder() : Messages.TimeSync.Types.FromServer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.timeSync_ = subBuilder.BuildPartial(); result.hasTimeSync = true; break; }
						// Tag 26 is field 3 with wire type 2, so the management reply is read as a
						// length-delimited embedded message.
						case 26: { var subBuilder = result.hasManagement ? result.management_.ToBuilder() : global::game_general.Networking.Messages.Management.FromServer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.management_ = subBuilder.BuildPartial(); result.hasManagement = true; break; }
						case 34: { var subBuilder = result.hasGame ? result.game_.ToBuilder() : global::game_general.Networking.Messages.Game.FromServer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.game_ = subBuilder.BuildPartial(); result.hasGame = true; break; }
						default:
							// Only a zero tag is fatal; tags of fields this type does not declare
							// fall through to be stored as unknown.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasProtoVersionCheck => result.hasProtoVersionCheck;
			public Messages.ProtoVersionCheck.Types.FromServer ProtoVersionCheck => result.ProtoVersionCheck;
			/// <summary>
			/// Stores the reply as given; its checksum requirement is only enforced later, by
			/// IsInitialized during Build or BuildParsed.
			/// </summary>
			public Builder SetProtoVersionCheck(Messages.ProtoVersionCheck.Types.FromServer value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasProtoVersionCheck = true;
				result.protoVersionCheck_ = value;
				return this;
			}
			public Builder SetProtoVersionCheck(Messages.ProtoVersionCheck.Types.FromServer.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetProtoVersionCheck(builderForValue.Build());
			}
			public bool HasTimeSync => result.hasTimeSync;
			public Messages.TimeSync.Types.FromServer TimeSync => result.TimeSync;
			public Builder SetTimeSync(Messages.TimeSync.Types.FromServer value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasTimeSync = true;
				result.timeSync_ = value;
				return this;
			}
			/// <summary>
			/// One-line form of the builder overload; Build checks both required timestamps of the
			/// time-sync reply before the value is stored.
			/// </summary>
			public Builder SetTimeSync(Messages.TimeSync.Types.FromServer.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTimeSync(builderForValue.Build()); }
			public bool HasManagement => result.hasManagement;
			public global::game_general.Networking.Messages.Management.FromServer Management => result.Management;
			public Builder SetManagement(global::game_general.Networking.Messages.Management.FromServer value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasManagement = true;
				result.management_ = value;
				return this;
			}
			public Builder SetManagement(global::game_general.Networking.Messages.Management.FromServer.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetManagement(builderForValue.Build());
			}
			public bool HasGame => result.hasGame;
			public global::game_general.Networking.Messages.Game.FromServer Game => result.Game;
			/// <summary>
			/// Replaces the game part. This builder's SerializedSize cache is separate from the
			/// sub-message's own cache.
			/// </summary>
			public Builder SetGame(global::game_general.Networking.Messages.Game.FromServer value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGame = true;
				result.game_ = value;
				return this;
			}
			/// <summary>
			/// Null is checked before Build is called, so a null argument raises the null error and
			/// not a failure inside Build.
			/// </summary>
			public Builder SetGame(global::game_general.Networking.Messages.Game.FromServer.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetGame(builderForValue.Build());
			}
		}
	}
	public sealed partial class ProtoVersionCheck : pb::GeneratedMessage<ProtoVersionCheck, ProtoVersionCheck.Builder> {
		/// <summary>
		/// Outer message with no fields of its own; it only groups the Types.FromClient and
		/// Types.FromServer halves.
		/// </summary>
		private static readonly ProtoVersionCheck defaultInstance = new ProtoVersionCheck().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private ProtoVersionCheck() { }
		public static ProtoVersionCheck DefaultInstance => defaultInstance;
		public override ProtoVersionCheck DefaultInstanceForType => DefaultInstance;
		protected override ProtoVersionCheck ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ProtoVersionCheck, ProtoVersionCheck.Builder> InternalFieldAccessors => Messages.internal__static_messages_ProtoVersionCheck__FieldAccessorTable;
		/// <summary>
		/// With no declared fields, only retained unknown fields are written, so a fresh instance
		/// serializes to zero bytes.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		/// <summary>
		/// The size is just the unknown-field size, cached with the same -1 marker used by the
		/// other messages.
		/// </summary>
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private ProtoVersionCheck MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		/// <summary>
		/// Like the other types, the builder shares the prototype until its first write.
		/// </summary>
		public static Builder CreateBuilder(ProtoVersionCheck prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
				/// <summary>
				/// The client half declares no fields; when present in the envelope it encodes as
				/// field 1 with an empty body.
				/// </summary>
				private static readonly FromClient defaultInstance = new FromClient().MakeReadOnly();
				/// <summary>
				/// Both tables are empty because no fields are declared; index pairing with the tag
				/// table still holds trivially.
				/// </summary>
				private static readonly string[] _fromClientFieldNames = new string[] {  };
				private static readonly uint[] _fromClientFieldTags = new uint[] {  };
				private int memoizedSerializedSize = -1;
				private FromClient() { }
				public static FromClient DefaultInstance => defaultInstance;
				public override FromClient DefaultInstanceForType => DefaultInstance;
				protected override FromClient ThisMessage => this;
				/// <summary>
				/// Reads the accessor table kept in the private statics of Messages for this client
				/// half.
				/// </summary>
				protected override pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> InternalFieldAccessors => Messages.internal__static_messages_ProtoVersionCheck_FromClient__FieldAccessorTable;
				/// <summary>
				/// Writes retained unknown fields only, so a parsed instance echoes back whatever
				/// extra fields it arrived with.
				/// </summary>
				public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
				public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
				/// <summary>
				/// BuildParsed succeeds for any well-formed input, since no field is required here.
				/// </summary>
				public static FromClient ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
				private FromClient MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(FromClient prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<FromClient, Builder> {
					private bool resultIsReadOnly;
					private FromClient result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(FromClient cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					/// <summary>
					/// Same copy-on-write step; clearing the flag first prevents MergeFrom from
					/// re-entering PrepareBuilder.
					/// </summary>
					private FromClient PrepareBuilder() { if (resultIsReadOnly) { FromClient original = result; result = new FromClient(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override FromClient MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override FromClient DefaultInstanceForType => DefaultInstance;
					public override FromClient BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					/// <summary>
					/// With no declared fields, merging carries over only unknown fields, after the
					/// early return for the default instance.
					/// </summary>
					public override Builder MergeFrom(FromClient other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						// With no case labels, every nonzero tag goes to the unknown-field path
						// below.
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								default:
									// A zero tag still aborts the parse, even though this message
									// declares no fields.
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
			public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {
				/// <summary>
				/// The server half carries a single required string field, checksum.
				/// </summary>
				private static readonly FromServer defaultInstance = new FromServer().MakeReadOnly();
				private static readonly string[] _fromServerFieldNames = new string[] { "checksum" };
				/// <summary>
				/// Tag 10 is field 1 with wire type 2, the length-delimited encoding used for
				/// strings.
				/// </summary>
				private static readonly uint[] _fromServerFieldTags = new uint[] { 10 };
				private bool hasChecksum;
				/// <summary>
				/// Starts non-null, so the Checksum getter needs no fallback; hasChecksum, not the
				/// string's content, records whether it was set.
				/// </summary>
				private string checksum_ = "";
				private int memoizedSerializedSize = -1;
				private FromServer() { }
				public static FromServer DefaultInstance => defaultInstance;
				public override FromServer DefaultInstanceForType => DefaultInstance;
				protected override FromServer ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Messages.internal__static_messages_ProtoVersionCheck_FromServer__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> InternalFieldAccessors => Messages.internal__static_messages_ProtoVersionCheck_FromServer__FieldAccessorTable;
				public string Checksum => checksum_;
				/// <summary>
				/// Checksum is required: until it is set or parsed, Build and BuildParsed refuse
				/// this message, and so does the FromServer envelope that holds it.
				/// </summary>
				public override bool IsInitialized => hasChecksum;
				/// <summary>
				/// Written only when set, as tag, length and UTF-8 bytes, followed by unknown
				/// fields.
				/// </summary>
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasChecksum) output.WriteString(1, "checksum", checksum_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						// For checksum "abc", this adds 1 tag byte, 1 length byte and 3 bytes of
						// text, giving 5.
						if (hasChecksum) size += pb::CodedOutputStream.ComputeStringSize(1, checksum_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				public static FromServer ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
				private FromServer MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(FromServer prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<FromServer, Builder> {
					private bool resultIsReadOnly;
					private FromServer result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(FromServer cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					/// <summary>
					/// Copy-on-write, as in the envelope builders. Without it, SetChecksum on a
					/// builder from ToBuilder would change the message it was created from.
					/// </summary>
					private FromServer PrepareBuilder() { if (resultIsReadOnly) { FromServer original = result; result = new FromServer(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override FromServer MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override FromServer DefaultInstanceForType => DefaultInstance;
					/// <summary>
					/// Marks result as handed out; the next SetChecksum copies first, so the
					/// returned reply keeps the checksum it had.
					/// </summary>
					public override FromServer BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(FromServer other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						// A string has no parts to merge, so other's checksum overwrites this one
						// whenever other has it set.
						if (other.hasChecksum) { result.hasChecksum = true; result.checksum_ = other.checksum_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								// ReadString fills checksum_ through the ref argument and its
								// return value becomes the has-flag; if tag 10 appears twice, the
								// last value is kept.
								case 10: result.hasChecksum = input.ReadString(ref result.checksum_); break;
								default:
									// As elsewhere, only a zero tag aborts; other tags are kept as
									// unknown fields.
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public string Checksum => result.Checksum;
					/// <summary>
					/// Rejects null, then copies result if it is shared, sets the flag and stores
					/// the string.
					/// </summary>
					public Builder SetChecksum(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasChecksum = true; result.checksum_ = value; return this; }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<ProtoVersionCheck, Builder> {
			private bool resultIsReadOnly;
			private ProtoVersionCheck result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ProtoVersionCheck cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Spelled out over several lines, but the same copy-on-write sequence as the one-line
			/// versions in the other builders.
			/// </summary>
			private ProtoVersionCheck PrepareBuilder() {
				if (resultIsReadOnly) {
					ProtoVersionCheck original = result;
					result = new ProtoVersionCheck();
					resultIsReadOnly = false;
					// resultIsReadOnly is already false here, so the PrepareBuilder call inside
					// MergeFrom returns immediately instead of recursing.
					MergeFrom(original);
				}
				return result;
			}
			protected override ProtoVersionCheck MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ProtoVersionCheck DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Returns result unchecked; with no fields, the outer ProtoVersionCheck has nothing to
			/// be incomplete.
			/// </summary>
			public override ProtoVersionCheck BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// Only unknown fields can carry over, because the outer type declares none.
			/// </summary>
			public override Builder MergeFrom(ProtoVersionCheck other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				// Every tag other than 0 is kept as an unknown field and written again by WriteTo.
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
	public sealed partial class TimeSync : pb::GeneratedMessage<TimeSync, TimeSync.Builder> {
		/// <summary>
		/// Outer TimeSync message with no fields; it groups the client and server halves defined in
		/// Types.
		/// </summary>
		private static readonly TimeSync defaultInstance = new TimeSync().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private TimeSync() { }
		public static TimeSync DefaultInstance => defaultInstance;
		public override TimeSync DefaultInstanceForType => DefaultInstance;
		protected override TimeSync ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<TimeSync, TimeSync.Builder> InternalFieldAccessors => Messages.internal__static_messages_TimeSync__FieldAccessorTable;
		/// <summary>
		/// Empty unless unknown fields were parsed into it; those are written back unchanged.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private TimeSync MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		/// <summary>
		/// CreateBuilder(prototype) shares the prototype until the first write, like the other
		/// builders.
		/// </summary>
		public static Builder CreateBuilder(TimeSync prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
				/// <summary>
				/// The client half carries one required Base.Timestamp field named now.
				/// </summary>
				private static readonly FromClient defaultInstance = new FromClient().MakeReadOnly();
				private static readonly string[] _fromClientFieldNames = new string[] { "now" };
				/// <summary>
				/// Field 1, length-delimited: 1 shifted left three bits plus wire type 2 gives 10.
				/// </summary>
				private static readonly uint[] _fromClientFieldTags = new uint[] { 10 };
				private bool hasNow;
				/// <summary>
				/// Null until set or parsed; the Now getter falls back to the Base.Timestamp
				/// default instance in that case.
				/// </summary>
				private Base.Timestamp now_;
				private int memoizedSerializedSize = -1;
				private FromClient() { }
				public static FromClient DefaultInstance => defaultInstance;
				public override FromClient DefaultInstanceForType => DefaultInstance;
				protected override FromClient ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> InternalFieldAccessors => Messages.internal__static_messages_TimeSync_FromClient__FieldAccessorTable;
				public Base.Timestamp Now => now_ ?? Base.Timestamp.DefaultInstance;
				/// <summary>
				/// Required check: &amp;&amp; stops at hasNow, so a null now_ is never
				/// dereferenced, and a present timestamp must itself report initialized.
				/// </summary>
				public override bool IsInitialized => hasNow && now_.IsInitialized;
				/// <summary>
				/// The timestamp is written only when present; because now is required, a message
				/// built through Build always includes it.
				/// </summary>
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasNow) output.WriteMessage(1, "now", now_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						// A 9-byte timestamp body adds 1 + 1 + 9 = 11 bytes.
						if (hasNow) size += pb::CodedOutputStream.ComputeMessageSize(1, now_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				public static FromClient ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
				private FromClient MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(FromClient prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<FromClient, Builder> {
					private bool resultIsReadOnly;
					private FromClient result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(FromClient cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private FromClient PrepareBuilder() { if (resultIsReadOnly) { FromClient original = result; result = new FromClient(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override FromClient MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override FromClient DefaultInstanceForType => DefaultInstance;
					public override FromClient BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(FromClient other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						// A timestamp on both sides is merged part by part through a temporary
						// builder; otherwise other's instance is stored by reference.
						if (other.hasNow) { result.now_ = result.hasNow ? result.now_.ToBuilder().MergeFrom(other.now_).BuildPartial() : other.now_; result.hasNow = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								// A repeated tag 10 merges into the timestamp already read, so a
								// later occurrence only overrides the timestamp parts it actually
								// contains.
								case 10: { var subBuilder = result.hasNow ? result.now_.ToBuilder() : Base.Timestamp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.now_ = subBuilder.BuildPartial(); result.hasNow = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base.Timestamp Now => result.Now;
					/// <summary>
					/// Replaces any stored timestamp; null is rejected before the copy-on-write
					/// step.
					/// </summary>
					public Builder SetNow(Base.Timestamp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNow = true; result.now_ = value; return this; }
					/// <summary>
					/// Build on the timestamp builder runs its own initialization check before the
					/// value is stored.
					/// </summary>
					public Builder SetNow(Base.Timestamp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetNow(builderForValue.Build()); }
				}
			}
			public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {
				/// <summary>
				/// The server half holds two required timestamps, client_now as field 1 and
				/// server_now as field 2.
				/// </summary>
				private static readonly FromServer defaultInstance = new FromServer().MakeReadOnly();
				private static readonly string[] _fromServerFieldNames = new string[] { "client_now", "server_now" };
				/// <summary>
				/// 10 and 18 are fields 1 and 2, each length-delimited.
				/// </summary>
				private static readonly uint[] _fromServerFieldTags = new uint[] { 10, 18 };
				private bool hasClientNow;
				private Base.Timestamp clientNow_;
				private bool hasServerNow;
				private Base.Timestamp serverNow_;
				private int memoizedSerializedSize = -1;
				private FromServer() { }
				public static FromServer DefaultInstance => defaultInstance;
				public override FromServer DefaultInstanceForType => DefaultInstance;
				protected override FromServer ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Messages.internal__static_messages_TimeSync_FromServer__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> InternalFieldAccessors => Messages.internal__static_messages_TimeSync_FromServer__FieldAccessorTable;
				public Base.Timestamp ClientNow => clientNow_ ?? Base.Timestamp.DefaultInstance;
				public Base.Timestamp ServerNow => serverNow_ ?? Base.Timestamp.DefaultInstance;
				/// <summary>
				/// Both timestamps must be present and initialized. The chain of &amp;&amp; tests
				/// each has-flag before touching its field, so an unset null field is never read.
				/// </summary>
				public override bool IsInitialized => hasClientNow && clientNow_.IsInitialized && hasServerNow && serverNow_.IsInitialized;
				/// <summary>
				/// client_now is written before server_now, following field-number order, and
				/// unknown fields come last.
				/// </summary>
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasClientNow) output.WriteMessage(1, "client_now", clientNow_);
					if (hasServerNow) output.WriteMessage(2, "server_now", serverNow_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						// With two 9-byte timestamps, the total is 11 + 11 = 22 bytes before
						// unknown fields.
						if (hasClientNow) size += pb::CodedOutputStream.ComputeMessageSize(1, clientNow_);
						if (hasServerNow) size += pb::CodedOutputStream.ComputeMessageSize(2, serverNow_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				public static FromServer ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
				private FromServer MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(FromServer prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<FromServer, Builder> {
					private bool resultIsReadOnly;
					private FromServer result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(FromServer cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private FromServer PrepareBuilder() { if (resultIsReadOnly) { FromServer original = result; result = new FromServer(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override FromServer MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override FromServer DefaultInstanceForType => DefaultInstance;
					public override FromServer BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(FromServer other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						// Each timestamp merges on its own, so a message carrying only server_now
						// leaves an existing client_now untouched.
						if (other.hasClientNow) { result.clientNow_ = result.hasClientNow ? result.clientNow_.ToBuilder().MergeFrom(other.clientNow_).BuildPartial() : other.clientNow_; result.hasClientNow = true; }
						if (other.hasServerNow) { result.serverNow_ = result.hasServerNow ? result.serverNow_.ToBuilder().MergeFrom(other.serverNow_).BuildPartial() : other.serverNow_; result.hasServerNow = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								// Tag 10 reads client_now into a builder seeded from any earlier
								// value, so repeats merge.
								case 10: { var subBuilder = result.hasClientNow ? result.clientNow_.ToBuilder() : Base.Timestamp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.clientNow_ = subBuilder.BuildPartial(); result.hasClientNow = true; break; }
								// Tag 18 does the same for server_now.
								case 18: { var subBuilder = result.hasServerNow ? result.serverNow_.ToBuilder() : Base.Timestamp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.serverNow_ = subBuilder.BuildPartial(); result.hasServerNow = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base.Timestamp ClientNow => result.ClientNow;
					/// <summary>
					/// Setting one timestamp never affects the other; Build succeeds only once both
					/// have been set.
					/// </summary>
					public Builder SetClientNow(Base.Timestamp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasClientNow = true; result.clientNow_ = value; return this; }
					public Builder SetClientNow(Base.Timestamp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetClientNow(builderForValue.Build()); }
					public Base.Timestamp ServerNow => result.ServerNow;
					public Builder SetServerNow(Base.Timestamp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasServerNow = true; result.serverNow_ = value; return this; }
					/// <summary>
					/// Builds the timestamp first, then stores it as server_now through the setter
					/// above.
					/// </summary>
					public Builder SetServerNow(Base.Timestamp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetServerNow(builderForValue.Build()); }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<TimeSync, Builder> {
			private bool resultIsReadOnly;
			private TimeSync result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(TimeSync cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Same copy-on-write step; the flag is cleared before the merge to stop PrepareBuilder
			/// from recursing.
			/// </summary>
			private TimeSync PrepareBuilder() { if (resultIsReadOnly) { TimeSync original = result; result = new TimeSync(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override TimeSync MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override TimeSync DefaultInstanceForType => DefaultInstance;
			public override TimeSync BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			/// <summary>
			/// Only unknown fields merge, since the outer TimeSync declares no fields.
			/// </summary>
			public override Builder MergeFrom(TimeSync other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
			/// <summary>
			/// All nonzero tags are stored as unknown fields, and the loop stops at end of input or
			/// at an end-group tag.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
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
	}
}
#endregion Designer generated code
