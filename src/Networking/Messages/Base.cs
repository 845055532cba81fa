/*
 * Wire messages for shared value types, built on the Google.ProtocolBuffers runtime: an id held as
 * two 64-bit halves, an integer 2D vector, bounds made of two vectors, a value with its maximum, a
 * range, a timestamp, a timeframe made of two timestamps, and a rational. Each message is made
 * through its nested Builder. A builder shares its source message until the first change, then
 * copies it. Parsing reads tagged fields from a coded stream into the builder, marks each known
 * field as present and keeps fields it does not know. Writing emits only present fields, and the
 * encoded size is computed once and cached.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game_general.Networking.Messages {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static partial class Base {
		/// <summary>
		/// One descriptor and accessor-table pair per message type. Each message's
		/// InternalFieldAccessors returns its table from here, for the runtime's reflection-based
		/// field access.
		/// </summary>
		private static pbd::MessageDescriptor internal__static_base_UUID__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<UUID, UUID.Builder> internal__static_base_UUID__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Vect2__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Vect2, Vect2.Builder> internal__static_base_Vect2__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Bounds__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Bounds, Bounds.Builder> internal__static_base_Bounds__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_ValWithMax__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<ValWithMax, ValWithMax.Builder> internal__static_base_ValWithMax__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Range__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Range, Range.Builder> internal__static_base_Range__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Timestamp__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Timestamp, Timestamp.Builder> internal__static_base_Timestamp__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Timeframe__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Timeframe, Timeframe.Builder> internal__static_base_Timeframe__FieldAccessorTable;
		private static pbd::MessageDescriptor internal__static_base_Rational__Descriptor;
		private static pb::FieldAccess.FieldAccessorTable<Rational, Rational.Builder> internal__static_base_Rational__FieldAccessorTable;
		/// <summary>
		/// File-level descriptor, returned unchanged by the Descriptor property.
		/// </summary>
		private static pbd::FileDescriptor descriptor;
		public static pbd::FileDescriptor Descriptor {
			get { return descriptor; }
		}
	public sealed partial class UUID : pb::GeneratedMessage<UUID, UUID.Builder> {
		/// <summary>
		/// Shared empty instance with no fields set. Builders start from it, and merging from it is
		/// skipped, so it must never be changed.
		/// </summary>
		private static readonly UUID defaultInstance = new UUID().MakeReadOnly();
		/// <summary>
		/// Each value has a has flag beside it. The flag tells an unset field, which reads as 0,
		/// from one set to 0 on purpose. Only flagged fields are written or merged.
		/// </summary>
		private bool hasLeastSignificant;
		private ulong leastSignificant_;
		private bool hasMostSignificant;
		private ulong mostSignificant_;
		/// <summary>
		/// -1 means the size has not been computed yet. A real size is 0 or more, so it can never
		/// clash with this marker.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Private, so instances come only from DefaultInstance or from a Builder.
		/// </summary>
		private UUID() { }
		public static UUID DefaultInstance => defaultInstance;
		public override UUID DefaultInstanceForType => DefaultInstance;
		protected override UUID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<UUID, UUID.Builder> InternalFieldAccessors => Base.internal__static_base_UUID__FieldAccessorTable;
		/// <summary>
		/// Returns 0 when the field is unset, so only IsInitialized tells whether both halves were
		/// supplied.
		/// </summary>
		public ulong LeastSignificant => leastSignificant_;
		public ulong MostSignificant => mostSignificant_;
		/// <summary>
		/// A message missing either half counts as incomplete. BuildPartial skips this check.
		/// </summary>
		public override bool IsInitialized => hasLeastSignificant && hasMostSignificant;
		/// <summary>
		/// Writes fields in field-number order, then any unknown fields kept from parsing, so a
		/// parsed message re-encodes the data it did not understand.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasLeastSignificant) output.WriteUInt64(1, "least_significant", leastSignificant_);
			if (hasMostSignificant) output.WriteUInt64(2, "most_significant", mostSignificant_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				// Computed on first use and then cached. The cache stays valid because a message
				// handed out by BuildPartial is never changed again: later builder changes copy it
				// first.
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Each present field costs one tag byte plus its varint. A value of 5 adds 2 bytes
				// in all; a value of 2^63 or more needs 10 value bytes, so 11 in all.
				if (hasLeastSignificant) size += pb::CodedOutputStream.ComputeUInt64Size(1, leastSignificant_);
				if (hasMostSignificant) size += pb::CodedOutputStream.ComputeUInt64Size(2, mostSignificant_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		/// <summary>
		/// Returns the same instance. Whether a message may still change is tracked by the
		/// builder's resultIsReadOnly flag, not by the message.
		/// </summary>
		private UUID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		/// <summary>
		/// The builder wraps the prototype without copying it. The copy is made on the first
		/// change.
		/// </summary>
		public static Builder CreateBuilder(UUID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<UUID, Builder> {
			/// <summary>
			/// Copy-on-write state. When true, result is shared with others and must not be
			/// changed; when false, result is a private copy that only this builder changes.
			/// </summary>
			private bool resultIsReadOnly;
			private UUID result;
			protected override Builder ThisBuilder => this;
			/// <summary>
			/// Starts by sharing the empty default, so building without any changes returns
			/// DefaultInstance itself.
			/// </summary>
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(UUID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// On the first change, swaps the shared message for a new one and copies the old
			/// fields into it. resultIsReadOnly is cleared before MergeFrom runs, because MergeFrom
			/// calls PrepareBuilder again and would otherwise recurse without end.
			/// </summary>
			private UUID PrepareBuilder() { if (resultIsReadOnly) { UUID original = result; result = new UUID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			/// <summary>
			/// Any access through MessageBeingBuilt counts as a change and forces the copy.
			/// </summary>
			protected override UUID MessageBeingBuilt => PrepareBuilder();
			/// <summary>
			/// Drops all fields by going back to sharing the default, with no allocation.
			/// </summary>
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			/// <summary>
			/// A shared result can simply be shared again. A private one is copied into a fresh
			/// builder, so the two builders never change the same message.
			/// </summary>
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override UUID DefaultInstanceForType => DefaultInstance;
			/// <summary>
			/// Hands out the current message and marks it shared, so a later setter on this builder
			/// copies first and the returned message stays as it was. Calling it twice with no
			/// change in between returns the same instance.
			/// </summary>
			public override UUID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(UUID other) {
				// Merging the empty default does nothing and does not force a copy.
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Only fields set in other overwrite; fields unset there keep this builder's
				// values. For example, merging {most=7} into {least=1, most=2} gives {least=1,
				// most=7}.
				if (other.hasLeastSignificant) { result.hasLeastSignificant = true; result.leastSignificant_ = other.leastSignificant_; }
				if (other.hasMostSignificant) { result.hasMostSignificant = true; result.mostSignificant_ = other.mostSignificant_; }
				// Unknown fields from other are merged in too, and the builder is returned for
				// chaining.
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				// Reads until the stream has no more tags or an end-group tag appears. The
				// end-group tag is how the end of an enclosing group is found.
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// A tag is field number × 8 + wire type, so 8 is field 1 as a varint and
						// 16 is field 2 as a varint. The has flag takes the reader's return value,
						// and a field that repeats overwrites the earlier value.
						case 8: result.hasLeastSignificant = input.ReadUInt64(ref result.leastSignificant_); break;
						case 16: result.hasMostSignificant = input.ReadUInt64(ref result.mostSignificant_); break;
						default:
							// Tag 0 is never valid in the wire format, so it aborts parsing rather
							// than being kept as unknown.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							// Copies the existing unknown fields into a new set, adds the new one
							// and stores the set back, so every unknown field seen so far is kept.
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			/// <summary>
			/// Getters read result directly and never force a copy.
			/// </summary>
			public ulong LeastSignificant => result.LeastSignificant;
			/// <summary>
			/// Copies on write first, then marks the field present. Returning the builder allows
			/// chained calls.
			/// </summary>
			public Builder SetLeastSignificant(ulong value) { PrepareBuilder(); result.hasLeastSignificant = true; result.leastSignificant_ = value; return this; }
			public ulong MostSignificant => result.MostSignificant;
			public Builder SetMostSignificant(ulong value) { PrepareBuilder(); result.hasMostSignificant = true; result.mostSignificant_ = value; return this; }
		}
	}
	public sealed partial class Vect2 : pb::GeneratedMessage<Vect2, Vect2.Builder> {
		/// <summary>
		/// Uses the same layout and builder scheme as UUID, here for two signed 32-bit coordinates.
		/// </summary>
		private static readonly Vect2 defaultInstance = new Vect2().MakeReadOnly();
		private bool hasX;
		private int x_;
		private bool hasY;
		private int y_;
		private int memoizedSerializedSize = -1;
		private Vect2() { }
		public static Vect2 DefaultInstance => defaultInstance;
		public override Vect2 DefaultInstanceForType => DefaultInstance;
		protected override Vect2 ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Vect2, Vect2.Builder> InternalFieldAccessors => Base.internal__static_base_Vect2__FieldAccessorTable;
		public int X => x_;
		public int Y => y_;
		/// <summary>
		/// Both coordinates must be present. An explicitly set (0,0) is complete, while an empty
		/// message is not.
		/// </summary>
		public override bool IsInitialized => hasX && hasY;
		/// <summary>
		/// Writes x, then y, then any kept unknown fields.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasX) output.WriteInt32(1, "x", x_); if (hasY) output.WriteInt32(2, "y", y_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// Signed values are written as plain varints, so a negative coordinate takes 10
				// value bytes and x = -1 adds 11 bytes. For x = 3 and y = 300 the total is 2 + 3 =
				// 5 bytes.
				if (hasX) size += pb::CodedOutputStream.ComputeInt32Size(1, x_);
				if (hasY) size += pb::CodedOutputStream.ComputeInt32Size(2, y_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Vect2 MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Vect2 prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Vect2, Builder> {
			private bool resultIsReadOnly;
			private Vect2 result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Vect2 cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Same copy step as in UUID. Copying from DefaultInstance merges nothing.
			/// </summary>
			private Vect2 PrepareBuilder() { if (resultIsReadOnly) { Vect2 original = result; result = new Vect2(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Vect2 MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Vect2 DefaultInstanceForType => DefaultInstance;
			public override Vect2 BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Vect2 other) {
				// An empty Vect2 merges as a no-op, so a merge never clears coordinates already
				// set.
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Coordinates merge on their own, so {x=1} merged into {x=5, y=2} gives {x=1,
				// y=2}.
				if (other.hasX) { result.hasX = true; result.x_ = other.x_; }
				if (other.hasY) { result.hasY = true; result.y_ = other.y_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tags 8 and 16 are x and y as varints (field number × 8 + 0).
						case 8: result.hasX = input.ReadInt32(ref result.x_); break;
						case 16: result.hasY = input.ReadInt32(ref result.y_); break;
						default:
							// As in UUID, tag 0 aborts parsing, while other unknown tags are kept.
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public int X => result.X;
			/// <summary>
			/// If the builder still shares a message, setting x copies it first, so the shared
			/// message keeps its old x.
			/// </summary>
			public Builder SetX(int value) { PrepareBuilder(); result.hasX = true; result.x_ = value; return this; }
			public int Y => result.Y;
			public Builder SetY(int value) { PrepareBuilder(); result.hasY = true; result.y_ = value; return this; }
		}
	}
	public sealed partial class Bounds : pb::GeneratedMessage<Bounds, Bounds.Builder> {
		/// <summary>
		/// Holds two Vect2 corners as nested messages. Unlike the scalar fields, an unset corner is
		/// a null reference.
		/// </summary>
		private static readonly Bounds defaultInstance = new Bounds().MakeReadOnly();
		private bool hasStart;
		private Vect2 start_;
		private bool hasEnd;
		private Vect2 end_;
		private int memoizedSerializedSize = -1;
		private Bounds() { }
		public static Bounds DefaultInstance => defaultInstance;
		public override Bounds DefaultInstanceForType => DefaultInstance;
		protected override Bounds ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Bounds, Bounds.Builder> InternalFieldAccessors => Base.internal__static_base_Bounds__FieldAccessorTable;
		/// <summary>
		/// Falls back to the empty Vect2 rather than null, so a missing corner reads as (0,0). Only
		/// IsInitialized tells the two cases apart.
		/// </summary>
		public Vect2 Start => start_ ?? Vect2.DefaultInstance;
		public Vect2 End => end_ ?? Vect2.DefaultInstance;
		/// <summary>
		/// Short-circuiting keeps a null corner from being read: each corner is checked only when
		/// its flag is set, and each set corner must itself have both coordinates.
		/// </summary>
		public override bool IsInitialized => hasStart && start_.IsInitialized && hasEnd && end_.IsInitialized;
		/// <summary>
		/// Corners are written as length-prefixed nested messages.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasStart) output.WriteMessage(1, "start", start_); if (hasEnd) output.WriteMessage(2, "end", end_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// A nested field costs its tag byte, a length varint and the nested size. A corner
				// (3,300) of 5 bytes adds 1 + 1 + 5 = 7.
				if (hasStart) size += pb::CodedOutputStream.ComputeMessageSize(1, start_);
				if (hasEnd) size += pb::CodedOutputStream.ComputeMessageSize(2, end_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Bounds MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Bounds prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Bounds, Builder> {
			private bool resultIsReadOnly;
			private Bounds result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Bounds cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// The copy is shallow and points at the same Vect2 corners. Merges replace a corner
			/// with a new one rather than change it in place.
			/// </summary>
			private Bounds PrepareBuilder() { if (resultIsReadOnly) { Bounds original = result; result = new Bounds(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Bounds MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Bounds DefaultInstanceForType => DefaultInstance;
			public override Bounds BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Bounds other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// If this side already has a start, the two corners are merged field by field into
				// a new Vect2; otherwise other's corner is shared as it is. For example, start
				// {x=1, y=2} merged with {y=9} becomes {x=1, y=9}.
				if (other.hasStart) { result.start_ = result.hasStart ? result.start_.ToBuilder().MergeFrom(other.start_).BuildPartial() : other.start_; result.hasStart = true; }
				if (other.hasEnd) { result.end_ = result.hasEnd ? result.end_.ToBuilder().MergeFrom(other.end_).BuildPartial() : other.end_; result.hasEnd = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 10 is field 1 with wire type 2, which means length-delimited. A
						// start that repeats is merged into the corner read so far rather than
						// replacing it, which is why the sub-builder starts from the existing
						// corner.
						case 10: { var subBuilder = result.hasStart ? result.start_.ToBuilder() : Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.start_ = subBuilder.BuildPartial(); result.hasStart = true; break; }
						// Tag 18 is field 2, the end corner, handled the same way.
						case 18: { var subBuilder = result.hasEnd ? result.end_.ToBuilder() : Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.end_ = subBuilder.BuildPartial(); result.hasEnd = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Vect2 Start => result.Start;
			/// <summary>
			/// Rejects null before the copy, so a failed call leaves the builder unchanged.
			/// </summary>
			public Builder SetStart(Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasStart = true; result.start_ = value; return this; }
			/// <summary>
			/// Takes the value from the nested builder's Build, not BuildPartial.
			/// </summary>
			public Builder SetStart(Vect2.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetStart(builderForValue.Build()); }
			public Vect2 End => result.End;
			public Builder SetEnd(Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEnd = true; result.end_ = value; return this; }
			public Builder SetEnd(Vect2.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetEnd(builderForValue.Build()); }
		}
	}
	public sealed partial class ValWithMax : pb::GeneratedMessage<ValWithMax, ValWithMax.Builder> {
		/// <summary>
		/// Two unsigned 32-bit numbers, current and maximum, with the same has-flag and builder
		/// scheme as UUID.
		/// </summary>
		private static readonly ValWithMax defaultInstance = new ValWithMax().MakeReadOnly();
		private bool hasCurrent;
		private uint current_;
		private bool hasMaximum;
		private uint maximum_;
		private int memoizedSerializedSize = -1;
		private ValWithMax() { }
		public static ValWithMax DefaultInstance => defaultInstance;
		public override ValWithMax DefaultInstanceForType => DefaultInstance;
		protected override ValWithMax ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ValWithMax, ValWithMax.Builder> InternalFieldAccessors => Base.internal__static_base_ValWithMax__FieldAccessorTable;
		/// <summary>
		/// Both read as 0 when unset; IsInitialized tells whether each was sent.
		/// </summary>
		public uint Current => current_;
		public uint Maximum => maximum_;
		public override bool IsInitialized => hasCurrent && hasMaximum;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasCurrent) output.WriteUInt32(1, "current", current_);
			if (hasMaximum) output.WriteUInt32(2, "maximum", maximum_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// An unsigned 32-bit varint never needs more than 5 bytes. Current 100 costs 2
				// bytes in all, while current 4,000,000,000 costs 6.
				if (hasCurrent) size += pb::CodedOutputStream.ComputeUInt32Size(1, current_);
				if (hasMaximum) size += pb::CodedOutputStream.ComputeUInt32Size(2, maximum_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ValWithMax MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ValWithMax prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<ValWithMax, Builder> {
			private bool resultIsReadOnly;
			private ValWithMax result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ValWithMax cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			/// <summary>
			/// Copy-on-write step, the same as in the other builders.
			/// </summary>
			private ValWithMax PrepareBuilder() { if (resultIsReadOnly) { ValWithMax original = result; result = new ValWithMax(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override ValWithMax MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ValWithMax DefaultInstanceForType => DefaultInstance;
			public override ValWithMax BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ValWithMax other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Current and maximum merge separately, so a merge can update one without touching
				// the other.
				if (other.hasCurrent) { result.hasCurrent = true; result.current_ = other.current_; }
				if (other.hasMaximum) { result.hasMaximum = true; result.maximum_ = other.maximum_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Field 1 (tag 8) is current and field 2 (tag 16) is maximum, both
						// varints.
						case 8: result.hasCurrent = input.ReadUInt32(ref result.current_); break;
						case 16: result.hasMaximum = input.ReadUInt32(ref result.maximum_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public uint Current => result.Current;
			/// <summary>
			/// Setting one value leaves the other's has flag as it was, so both setters are needed
			/// for IsInitialized.
			/// </summary>
			public Builder SetCurrent(uint value) { PrepareBuilder(); result.hasCurrent = true; result.current_ = value; return this; }
			public uint Maximum => result.Maximum;
			public Builder SetMaximum(uint value) { PrepareBuilder(); result.hasMaximum = true; result.maximum_ = value; return this; }
		}
	}
	public sealed partial class Range : pb::GeneratedMessage<Range, Range.Builder> {
		/// <summary>
		/// Start and end as unsigned 32-bit numbers, stored and merged like ValWithMax.
		/// </summary>
		private static readonly Range defaultInstance = new Range().MakeReadOnly();
		private bool hasStart;
		private uint start_;
		private bool hasEnd;
		private uint end_;
		private int memoizedSerializedSize = -1;
		private Range() { }
		public static Range DefaultInstance => defaultInstance;
		public override Range DefaultInstanceForType => DefaultInstance;
		protected override Range ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Range, Range.Builder> InternalFieldAccessors => Base.internal__static_base_Range__FieldAccessorTable;
		public uint Start => start_;
		public uint End => end_;
		/// <summary>
		/// Complete only when both ends are set.
		/// </summary>
		public override bool IsInitialized => hasStart && hasEnd;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasStart) output.WriteUInt32(1, "start", start_); if (hasEnd) output.WriteUInt32(2, "end", end_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// An explicitly set start of 0 still costs 2 bytes, because presence follows the
				// has flag, not the value.
				if (hasStart) size += pb::CodedOutputStream.ComputeUInt32Size(1, start_);
				if (hasEnd) size += pb::CodedOutputStream.ComputeUInt32Size(2, end_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Range MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Range prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Range, Builder> {
			private bool resultIsReadOnly;
			private Range result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Range cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Range PrepareBuilder() { if (resultIsReadOnly) { Range original = result; result = new Range(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Range MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Range DefaultInstanceForType => DefaultInstance;
			public override Range BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Range other) {
				// Merging DefaultInstance returns early without forcing a copy.
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasStart) { result.hasStart = true; result.start_ = other.start_; }
				if (other.hasEnd) { result.hasEnd = true; result.end_ = other.end_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// A start tag that repeats overwrites the earlier value. Unlike the nested
						// fields of Bounds, scalar fields are not merged.
						case 8: result.hasStart = input.ReadUInt32(ref result.start_); break;
						case 16: result.hasEnd = input.ReadUInt32(ref result.end_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public uint Start => result.Start;
			/// <summary>
			/// Setters mark the field present, so SetStart(0) counts as a set field.
			/// </summary>
			public Builder SetStart(uint value) { PrepareBuilder(); result.hasStart = true; result.start_ = value; return this; }
			public uint End => result.End;
			public Builder SetEnd(uint value) { PrepareBuilder(); result.hasEnd = true; result.end_ = value; return this; }
		}
	}
	public sealed partial class Timestamp : pb::GeneratedMessage<Timestamp, Timestamp.Builder> {
		/// <summary>
		/// One unsigned 64-bit value in field 1. Its property is named Timestamp_ because a C#
		/// member cannot share the name of its enclosing type.
		/// </summary>
		private static readonly Timestamp defaultInstance = new Timestamp().MakeReadOnly();
		private bool hasTimestamp_;
		private ulong timestamp_;
		private int memoizedSerializedSize = -1;
		private Timestamp() { }
		public static Timestamp DefaultInstance => defaultInstance;
		public override Timestamp DefaultInstanceForType => DefaultInstance;
		protected override Timestamp ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Timestamp, Timestamp.Builder> InternalFieldAccessors => Base.internal__static_base_Timestamp__FieldAccessorTable;
		public ulong Timestamp_ => timestamp_;
		/// <summary>
		/// Complete only once the single field is set.
		/// </summary>
		public override bool IsInitialized => hasTimestamp_;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasTimestamp_) output.WriteUInt64(1, "timestamp", timestamp_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// With one field, the size is either 0 or one tag byte plus the value varint, at
				// most 11 bytes.
				if (hasTimestamp_) size += pb::CodedOutputStream.ComputeUInt64Size(1, timestamp_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Timestamp MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Timestamp prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Timestamp, Builder> {
			private bool resultIsReadOnly;
			private Timestamp result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Timestamp cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Timestamp PrepareBuilder() { if (resultIsReadOnly) { Timestamp original = result; result = new Timestamp(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Timestamp MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Timestamp DefaultInstanceForType => DefaultInstance;
			public override Timestamp BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Timestamp other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Takes other's value whenever it is set there, even when that value is 0.
				if (other.hasTimestamp_) { result.hasTimestamp_ = true; result.timestamp_ = other.timestamp_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 8 is field 1 as a varint; any other nonzero tag is kept as unknown.
						case 8: result.hasTimestamp_ = input.ReadUInt64(ref result.timestamp_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public ulong Timestamp_ => result.Timestamp_;
			/// <summary>
			/// Marks the value present even when it is 0.
			/// </summary>
			public Builder SetTimestamp_(ulong value) { PrepareBuilder(); result.hasTimestamp_ = true; result.timestamp_ = value; return this; }
		}
	}
	public sealed partial class Timeframe : pb::GeneratedMessage<Timeframe, Timeframe.Builder> {
		/// <summary>
		/// Start and end Timestamps held as nested messages, with the same null-or-set scheme and
		/// merge rules as Bounds.
		/// </summary>
		private static readonly Timeframe defaultInstance = new Timeframe().MakeReadOnly();
		private bool hasStart;
		private Timestamp start_;
		private bool hasEnd;
		private Timestamp end_;
		private int memoizedSerializedSize = -1;
		private Timeframe() { }
		public static Timeframe DefaultInstance => defaultInstance;
		public override Timeframe DefaultInstanceForType => DefaultInstance;
		protected override Timeframe ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Timeframe, Timeframe.Builder> InternalFieldAccessors => Base.internal__static_base_Timeframe__FieldAccessorTable;
		/// <summary>
		/// A missing end reads as the empty Timestamp, whose value is 0, never as null.
		/// </summary>
		public Timestamp Start => start_ ?? Timestamp.DefaultInstance;
		public Timestamp End => end_ ?? Timestamp.DefaultInstance;
		/// <summary>
		/// Needs both ends, and each end must have its value set. Short-circuiting avoids touching
		/// a null end.
		/// </summary>
		public override bool IsInitialized => hasStart && start_.IsInitialized && hasEnd && end_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasStart) output.WriteMessage(1, "start", start_); if (hasEnd) output.WriteMessage(2, "end", end_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// A start Timestamp whose value fits in a 1-byte varint is 2 bytes inside, so it
				// adds 1 + 1 + 2 = 4.
				if (hasStart) size += pb::CodedOutputStream.ComputeMessageSize(1, start_);
				if (hasEnd) size += pb::CodedOutputStream.ComputeMessageSize(2, end_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Timeframe MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Timeframe prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Timeframe, Builder> {
			private bool resultIsReadOnly;
			private Timeframe result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Timeframe cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Timeframe PrepareBuilder() { if (resultIsReadOnly) { Timeframe original = result; result = new Timeframe(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Timeframe MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Timeframe DefaultInstanceForType => DefaultInstance;
			public override Timeframe BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Timeframe other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// A start already present is merged with other's start through a new builder.
				// Since Timestamp has one field, this comes down to taking other's value when it
				// is set.
				if (other.hasStart) { result.start_ = result.hasStart ? result.start_.ToBuilder().MergeFrom(other.start_).BuildPartial() : other.start_; result.hasStart = true; }
				if (other.hasEnd) { result.end_ = result.hasEnd ? result.end_.ToBuilder().MergeFrom(other.end_).BuildPartial() : other.end_; result.hasEnd = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tags 10 and 18 carry the start and end as length-prefixed nested
						// messages. Each is read into a builder seeded with any end already
						// parsed.
						case 10: { var subBuilder = result.hasStart ? result.start_.ToBuilder() : Timestamp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.start_ = subBuilder.BuildPartial(); result.hasStart = true; break; }
						case 18: { var subBuilder = result.hasEnd ? result.end_.ToBuilder() : Timestamp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.end_ = subBuilder.BuildPartial(); result.hasEnd = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Timestamp Start => result.Start;
			/// <summary>
			/// Refuses null before copy-on-write, so the builder keeps its state if this throws.
			/// </summary>
			public Builder SetStart(Timestamp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasStart = true; result.start_ = value; return this; }
			public Builder SetStart(Timestamp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetStart(builderForValue.Build()); }
			public Timestamp End => result.End;
			public Builder SetEnd(Timestamp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEnd = true; result.end_ = value; return this; }
			public Builder SetEnd(Timestamp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetEnd(builderForValue.Build()); }
		}
	}
	public sealed partial class Rational : pb::GeneratedMessage<Rational, Rational.Builder> {
		/// <summary>
		/// Numerator and denominator as unsigned 32-bit numbers, each with its own has flag.
		/// </summary>
		private static readonly Rational defaultInstance = new Rational().MakeReadOnly();
		private bool hasNumerator;
		private uint numerator_;
		private bool hasDenominator;
		private uint denominator_;
		private int memoizedSerializedSize = -1;
		private Rational() { }
		public static Rational DefaultInstance => defaultInstance;
		public override Rational DefaultInstanceForType => DefaultInstance;
		protected override Rational ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Rational, Rational.Builder> InternalFieldAccessors => Base.internal__static_base_Rational__FieldAccessorTable;
		public uint Numerator => numerator_;
		/// <summary>
		/// An unset denominator reads as 0, the same as one set to 0; only the has flag tells them
		/// apart.
		/// </summary>
		public uint Denominator => denominator_;
		public override bool IsInitialized => hasNumerator && hasDenominator;
		/// <summary>
		/// Writes the numerator, then the denominator, then any kept unknown fields.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasNumerator) output.WriteUInt32(1, "numerator", numerator_);
			if (hasDenominator) output.WriteUInt32(2, "denominator", denominator_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				// For example, 3/4 encodes as 2 + 2 = 4 bytes.
				if (hasNumerator) size += pb::CodedOutputStream.ComputeUInt32Size(1, numerator_);
				if (hasDenominator) size += pb::CodedOutputStream.ComputeUInt32Size(2, denominator_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Rational MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Rational prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Rational, Builder> {
			private bool resultIsReadOnly;
			private Rational result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Rational cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Rational PrepareBuilder() { if (resultIsReadOnly) { Rational original = result; result = new Rational(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Rational MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Rational DefaultInstanceForType => DefaultInstance;
			public override Rational BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Rational other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				// Each part merges separately, so merging {denominator=8} into 3/4 gives 3/8.
				if (other.hasNumerator) { result.hasNumerator = true; result.numerator_ = other.numerator_; }
				if (other.hasDenominator) { result.hasDenominator = true; result.denominator_ = other.denominator_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						// Tag 8 is the numerator and tag 16 the denominator, both read as varints
						// into the message being built.
						case 8: result.hasNumerator = input.ReadUInt32(ref result.numerator_); break;
						case 16: result.hasDenominator = input.ReadUInt32(ref result.denominator_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			/// <summary>
			/// Reading the numerator or denominator leaves a shared result shared.
			/// </summary>
			public uint Numerator => result.Numerator;
			public uint Denominator => result.Denominator;
		}
	}
	}
}
#endregion Designer generated code
