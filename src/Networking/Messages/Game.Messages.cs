#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System.Linq;
namespace game_general.Networking.Messages {
	public static partial class Game {
	public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
		private static readonly FromClient defaultInstance = new FromClient().MakeReadOnly();
		private static readonly string[] _fromClientFieldNames = new string[] { "attack", "concede", "leave", "move", "move_attack", "special", "toggle_waiting_for_round_end", "warp" };
		private static readonly uint[] _fromClientFieldTags = new uint[] { 42, 18, 10, 34, 58, 50, 66, 26 };
		private bool hasLeave;
		private MLeave leave_;
		private bool hasConcede;
		private MConcede concede_;
		private bool hasWarp;
		private MWarp warp_;
		private bool hasMove;
		private MMove move_;
		private bool hasAttack;
		private MAttack attack_;
		private bool hasSpecial;
		private MSpecial special_;
		private bool hasMoveAttack;
		private MMoveAttack moveAttack_;
		private bool hasToggleWaitingForRoundEnd;
		private MToggleWaitingForRoundEnd toggleWaitingForRoundEnd_;
		private int memoizedSerializedSize = -1;
		private FromClient() { }
		public static FromClient DefaultInstance => defaultInstance;
		public override FromClient DefaultInstanceForType => DefaultInstance;
		protected override FromClient ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> InternalFieldAccessors => Game.internal__static_game_FromClient__FieldAccessorTable;
		public bool HasLeave => hasLeave;
		public MLeave Leave => leave_ ?? MLeave.DefaultInstance;
		public bool HasConcede => hasConcede;
		public bool HasWarp => hasWarp;
		public MWarp Warp => warp_ ?? MWarp.DefaultInstance;
		public bool HasMove => hasMove;
		public MMove Move => move_ ?? MMove.DefaultInstance;
		public bool HasAttack => hasAttack;
		public MAttack Attack => attack_ ?? MAttack.DefaultInstance;
		public bool HasSpecial => hasSpecial;
		public MSpecial Special => special_ ?? MSpecial.DefaultInstance;
		public bool HasMoveAttack => hasMoveAttack;
		public MMoveAttack MoveAttack => moveAttack_ ?? MMoveAttack.DefaultInstance;
		public bool HasToggleWaitingForRoundEnd => hasToggleWaitingForRoundEnd;
		public override bool IsInitialized => (!hasWarp || warp_.IsInitialized) && (!hasMove || move_.IsInitialized) && (!hasAttack || attack_.IsInitialized) && (!hasSpecial || special_.IsInitialized) && (!hasMoveAttack || moveAttack_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasLeave) output.WriteMessage(1, "leave", leave_);
			if (hasConcede) output.WriteMessage(2, "concede", concede_);
			if (hasWarp) output.WriteMessage(3, "warp", warp_);
			if (hasMove) output.WriteMessage(4, "move", move_);
			if (hasAttack) output.WriteMessage(5, "attack", attack_);
			if (hasSpecial) output.WriteMessage(6, "special", special_);
			if (hasMoveAttack) output.WriteMessage(7, "move_attack", moveAttack_);
			if (hasToggleWaitingForRoundEnd) output.WriteMessage(8, "toggle_waiting_for_round_end", toggleWaitingForRoundEnd_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasLeave) size += pb::CodedOutputStream.ComputeMessageSize(1, leave_);
				if (hasConcede) size += pb::CodedOutputStream.ComputeMessageSize(2, concede_);
				if (hasWarp) size += pb::CodedOutputStream.ComputeMessageSize(3, warp_);
				if (hasMove) size += pb::CodedOutputStream.ComputeMessageSize(4, move_);
				if (hasAttack) size += pb::CodedOutputStream.ComputeMessageSize(5, attack_);
				if (hasSpecial) size += pb::CodedOutputStream.ComputeMessageSize(6, special_);
				if (hasMoveAttack) size += pb::CodedOutputStream.ComputeMessageSize(7, moveAttack_);
				if (hasToggleWaitingForRoundEnd) size += pb::CodedOutputStream.ComputeMessageSize(8, toggleWaitingForRoundEnd_);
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
				if (other.hasLeave) { result.leave_ = result.hasLeave ? result.leave_.ToBuilder().MergeFrom(other.leave_).BuildPartial() : other.leave_; result.hasLeave = true; }
				if (other.hasConcede) { result.concede_ = result.hasConcede ? result.concede_.ToBuilder().MergeFrom(other.concede_).BuildPartial() : other.concede_; result.hasConcede = true; }
				if (other.hasWarp) { result.warp_ = result.hasWarp ? result.warp_.ToBuilder().MergeFrom(other.warp_).BuildPartial() : other.warp_; result.hasWarp = true; }
				if (other.hasMove) { result.move_ = result.hasMove ? result.move_.ToBuilder().MergeFrom(other.move_).BuildPartial() : other.move_; result.hasMove = true; }
				if (other.hasAttack) { result.attack_ = result.hasAttack ? result.attack_.ToBuilder().MergeFrom(other.attack_).BuildPartial() : other.attack_; result.hasAttack = true; }
				if (other.hasSpecial) { result.special_ = result.hasSpecial ? result.special_.ToBuilder().MergeFrom(other.special_).BuildPartial() : other.special_; result.hasSpecial = true; }
				if (other.hasMoveAttack) { result.moveAttack_ = result.hasMoveAttack ? result.moveAttack_.ToBuilder().MergeFrom(other.moveAttack_).BuildPartial() : other.moveAttack_; result.hasMoveAttack = true; }
				if (other.hasToggleWaitingForRoundEnd) { result.toggleWaitingForRoundEnd_ = result.hasToggleWaitingForRoundEnd ? result.toggleWaitingForRoundEnd_.ToBuilder().MergeFrom(other.toggleWaitingForRoundEnd_).BuildPartial() : other.toggleWaitingForRoundEnd_; result.hasToggleWaitingForRoundEnd = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasLeave ? result.leave_.ToBuilder() : MLeave.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.leave_ = subBuilder.BuildPartial(); result.hasLeave = true; break; }
						case 18: { var subBuilder = result.hasConcede ? result.concede_.ToBuilder() : MConcede.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.concede_ = subBuilder.BuildPartial(); result.hasConcede = true; break; }
						case 26: { var subBuilder = result.hasWarp ? result.warp_.ToBuilder() : MWarp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warp_ = subBuilder.BuildPartial(); result.hasWarp = true; break; }
						case 34: { var subBuilder = result.hasMove ? result.move_.ToBuilder() : MMove.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.move_ = subBuilder.BuildPartial(); result.hasMove = true; break; }
						case 42: { var subBuilder = result.hasAttack ? result.attack_.ToBuilder() : MAttack.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attack_ = subBuilder.BuildPartial(); result.hasAttack = true; break; }
						case 50: { var subBuilder = result.hasSpecial ? result.special_.ToBuilder() : MSpecial.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.special_ = subBuilder.BuildPartial(); result.hasSpecial = true; break; }
						case 58: { var subBuilder = result.hasMoveAttack ? result.moveAttack_.ToBuilder() : MMoveAttack.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.moveAttack_ = subBuilder.BuildPartial(); result.hasMoveAttack = true; break; }
						case 66: { var subBuilder = result.hasToggleWaitingForRoundEnd ? result.toggleWaitingForRoundEnd_.ToBuilder() : MToggleWaitingForRoundEnd.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.toggleWaitingForRoundEnd_ = subBuilder.BuildPartial(); result.hasToggleWaitingForRoundEnd = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasLeave => result.hasLeave;
			public MLeave Leave => result.Leave;
			public Builder SetLeave(MLeave value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLeave = true; result.leave_ = value; return this; }
			public Builder SetLeave(MLeave.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetLeave(builderForValue.Build()); }
			public bool HasConcede => result.hasConcede;
			public Builder SetConcede(MConcede value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasConcede = true; result.concede_ = value; return this; }
			public Builder SetConcede(MConcede.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetConcede(builderForValue.Build()); }
			public bool HasWarp => result.hasWarp;
			public MWarp Warp => result.Warp;
			public Builder SetWarp(MWarp value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarp = true; result.warp_ = value; return this; }
			public Builder SetWarp(MWarp.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarp(builderForValue.Build()); }
			public bool HasMove => result.hasMove;
			public MMove Move => result.Move;
			public Builder SetMove(MMove value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMove = true; result.move_ = value; return this; }
			public Builder SetMove(MMove.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetMove(builderForValue.Build()); }
			public bool HasAttack => result.hasAttack;
			public MAttack Attack => result.Attack;
			public Builder SetAttack(MAttack value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAttack = true; result.attack_ = value; return this; }
			public Builder SetAttack(MAttack.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetAttack(builderForValue.Build()); }
			public bool HasSpecial => result.hasSpecial;
			public MSpecial Special => result.Special;
			public Builder SetSpecial(MSpecial value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSpecial = true; result.special_ = value; return this; }
			public Builder SetSpecial(MSpecial.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetSpecial(builderForValue.Build()); }
			public bool HasMoveAttack => result.hasMoveAttack;
			public MMoveAttack MoveAttack => result.MoveAttack;
			public Builder SetMoveAttack(MMoveAttack value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMoveAttack = true; result.moveAttack_ = value; return this; }
			public Builder SetMoveAttack(MMoveAttack.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetMoveAttack(builderForValue.Build()); }
			public bool HasToggleWaitingForRoundEnd => result.hasToggleWaitingForRoundEnd;
			public Builder SetToggleWaitingForRoundEnd(MToggleWaitingForRoundEnd value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasToggleWaitingForRoundEnd = true;
				result.toggleWaitingForRoundEnd_ = value;
				return this;
			}
			public Builder SetToggleWaitingForRoundEnd(MToggleWaitingForRoundEnd.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetToggleWaitingForRoundEnd(builderForValue.Build());
			}
		}
	}
	public sealed partial class MLeave : pb::GeneratedMessage<MLeave, MLeave.Builder> {
		private static readonly MLeave defaultInstance = new MLeave().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private MLeave() { }
		public static MLeave DefaultInstance => defaultInstance;
		public override MLeave DefaultInstanceForType => DefaultInstance;
		protected override MLeave ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MLeave, MLeave.Builder> InternalFieldAccessors => Game.internal__static_game_MLeave__FieldAccessorTable;
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private MLeave MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MLeave prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MLeave, Builder> {
			private bool resultIsReadOnly;
			private MLeave result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MLeave cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MLeave PrepareBuilder() { if (resultIsReadOnly) { MLeave original = result; result = new MLeave(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MLeave MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MLeave DefaultInstanceForType => DefaultInstance;
			public override MLeave BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MLeave other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
	public sealed partial class MConcede : pb::GeneratedMessage<MConcede, MConcede.Builder> {
		private static readonly MConcede defaultInstance = new MConcede().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private MConcede() { }
		public static MConcede DefaultInstance => defaultInstance;
		public override MConcede DefaultInstanceForType => DefaultInstance;
		protected override MConcede ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MConcede, MConcede.Builder> InternalFieldAccessors => Game.internal__static_game_MConcede__FieldAccessorTable;
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private MConcede MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MConcede prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MConcede, Builder> {
			private bool resultIsReadOnly;
			private MConcede result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MConcede cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MConcede PrepareBuilder() { if (resultIsReadOnly) { MConcede original = result; result = new MConcede(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MConcede MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MConcede DefaultInstanceForType => DefaultInstance;
			public override MConcede BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MConcede other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
	public sealed partial class MWarp : pb::GeneratedMessage<MWarp, MWarp.Builder> {
		private static readonly MWarp defaultInstance = new MWarp().MakeReadOnly();
		private bool hasWarpable;
		private WarpableKind warpable_;
		private bool hasPosition;
		private Base.Vect2 position_;
		private int memoizedSerializedSize = -1;
		private MWarp() { }
		public static MWarp DefaultInstance => defaultInstance;
		public override MWarp DefaultInstanceForType => DefaultInstance;
		protected override MWarp ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MWarp, MWarp.Builder> InternalFieldAccessors => Game.internal__static_game_MWarp__FieldAccessorTable;
		public WarpableKind Warpable => warpable_;
		public Base.Vect2 Position => position_ ?? Base.Vect2.DefaultInstance;
		public override bool IsInitialized => hasWarpable && hasPosition && position_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasWarpable) output.WriteEnum(1, "warpable", (int) warpable_, warpable_);
			if (hasPosition) output.WriteMessage(2, "position", position_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasWarpable) size += pb::CodedOutputStream.ComputeEnumSize(1, (int) warpable_);
				if (hasPosition) size += pb::CodedOutputStream.ComputeMessageSize(2, position_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MWarp MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MWarp prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MWarp, Builder> {
			private bool resultIsReadOnly;
			private MWarp result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MWarp cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MWarp PrepareBuilder() { if (resultIsReadOnly) { MWarp original = result; result = new MWarp(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MWarp MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MWarp DefaultInstanceForType => DefaultInstance;
			public override MWarp BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MWarp other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasWarpable) { result.hasWarpable = true; result.warpable_ = other.warpable_; }
				if (other.hasPosition) { result.position_ = result.hasPosition ? result.position_.ToBuilder().MergeFrom(other.position_).BuildPartial() : other.position_; result.hasPosition = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 8: { object unknown; result.hasWarpable = input.ReadEnum(ref result.warpable_, out unknown); break; }
						case 18: { var subBuilder = result.hasPosition ? result.position_.ToBuilder() : Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.position_ = subBuilder.BuildPartial(); result.hasPosition = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WarpableKind Warpable => result.Warpable;
			public Builder SetWarpable(WarpableKind value) { PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
			public Base.Vect2 Position => result.Position;
			public Builder SetPosition(Base.Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPosition = true; result.position_ = value; return this; }
			public Builder SetPosition(Base.Vect2.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPosition(builderForValue.Build()); }
		}
	}
	public sealed partial class MMove : pb::GeneratedMessage<MMove, MMove.Builder> {
		private static readonly MMove defaultInstance = new MMove().MakeReadOnly();
		private bool hasId;
		private WObjID id_;
		private pbc::PopsicleList<Base.Vect2> path_ = new pbc::PopsicleList<Base.Vect2>();
		private int memoizedSerializedSize = -1;
		private MMove() { }
		public static MMove DefaultInstance => defaultInstance;
		public override MMove DefaultInstanceForType => DefaultInstance;
		protected override MMove ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MMove, MMove.Builder> InternalFieldAccessors => Game.internal__static_game_MMove__FieldAccessorTable;
		public WObjID Id => id_ ?? WObjID.DefaultInstance;
		public scg::IList<Base.Vect2> PathList => path_;
		public int PathCount => path_.Count;
		public override bool IsInitialized => hasId && id_.IsInitialized && path_.All(element => element.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasId) output.WriteMessage(1, "id", id_);
			foreach (Base.Vect2 element in path_) output.WriteMessage(2, "path", element);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				foreach (Base.Vect2 element in path_) size += pb::CodedOutputStream.ComputeMessageSize(2, element);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MMove MakeReadOnly() { path_.MakeReadOnly(); return this; }
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MMove prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MMove, Builder> {
			private bool resultIsReadOnly;
			private MMove result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MMove cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MMove PrepareBuilder() { if (resultIsReadOnly) { MMove original = result; result = new MMove(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MMove MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MMove DefaultInstanceForType => DefaultInstance;
			public override MMove BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MMove other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				if (other.path_.Count != 0) result.path_.Add(other.path_);
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						case 18: { var subBuilder = Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.path_.Add(subBuilder.BuildPartial()); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObjID Id => result.Id;
			public Builder SetId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
			public Builder SetId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
			public pbc::IPopsicleList<Base.Vect2> PathList => PrepareBuilder().path_;
			public int PathCount => result.path_.Count;
			public Builder AddRangePath(scg::IEnumerable<Base.Vect2> values) { PrepareBuilder(); result.path_.Add(values); return this; }
		}
	}
	public sealed partial class MAttack : pb::GeneratedMessage<MAttack, MAttack.Builder> {
		private static readonly MAttack defaultInstance = new MAttack().MakeReadOnly();
		private bool hasId;
		private WObjID id_;
		private bool hasTarget;
		private Types.Target target_;
		private int memoizedSerializedSize = -1;
		private MAttack() { }
		public static MAttack DefaultInstance => defaultInstance;
		public override MAttack DefaultInstanceForType => DefaultInstance;
		protected override MAttack ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MAttack, MAttack.Builder> InternalFieldAccessors => Game.internal__static_game_MAttack__FieldAccessorTable;
		public WObjID Id => id_ ?? WObjID.DefaultInstance;
		public Types.Target Target => target_ ?? Types.Target.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized && hasTarget && target_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); if (hasTarget) output.WriteMessage(2, "target", target_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				if (hasTarget) size += pb::CodedOutputStream.ComputeMessageSize(2, target_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MAttack MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MAttack prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class Target : pb::GeneratedMessage<Target, Target.Builder> {
				private static readonly Target defaultInstance = new Target().MakeReadOnly();
				private bool hasTargetId;
				private WObjID targetId_;
				private bool hasTargetPos;
				private Base.Vect2 targetPos_;
				private int memoizedSerializedSize = -1;
				private Target() { }
				public static Target DefaultInstance => defaultInstance;
				public override Target DefaultInstanceForType => DefaultInstance;
				protected override Target ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Target, Target.Builder> InternalFieldAccessors => Game.internal__static_game_MAttack_Target__FieldAccessorTable;
				public bool HasTargetId => hasTargetId;
				public WObjID TargetId => targetId_ ?? WObjID.DefaultInstance;
				public Base.Vect2 TargetPos => targetPos_ ?? Base.Vect2.DefaultInstance;
				public override bool IsInitialized => (!hasTargetId || targetId_.IsInitialized) && (!hasTargetPos || targetPos_.IsInitialized);
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasTargetId) output.WriteMessage(1, "target_id", targetId_);
					if (hasTargetPos) output.WriteMessage(2, "target_pos", targetPos_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasTargetId) size += pb::CodedOutputStream.ComputeMessageSize(1, targetId_);
						if (hasTargetPos) size += pb::CodedOutputStream.ComputeMessageSize(2, targetPos_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Target MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Target prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Target, Builder> {
					private bool resultIsReadOnly;
					private Target result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Target cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Target PrepareBuilder() { if (resultIsReadOnly) { Target original = result; result = new Target(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Target MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Target DefaultInstanceForType => DefaultInstance;
					public override Target BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Target other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasTargetId) { result.targetId_ = result.hasTargetId ? result.targetId_.ToBuilder().MergeFrom(other.targetId_).BuildPartial() : other.targetId_; result.hasTargetId = true; }
						if (other.hasTargetPos) { result.targetPos_ = result.hasTargetPos ? result.targetPos_.ToBuilder().MergeFrom(other.targetPos_).BuildPartial() : other.targetPos_; result.hasTargetPos = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasTargetId ? result.targetId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.targetId_ = subBuilder.BuildPartial(); result.hasTargetId = true; break; }
								case 18: { var subBuilder = result.hasTargetPos ? result.targetPos_.ToBuilder() : Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.targetPos_ = subBuilder.BuildPartial(); result.hasTargetPos = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public bool HasTargetId => result.hasTargetId;
					public WObjID TargetId => result.TargetId;
					public Builder SetTargetId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTargetId = true; result.targetId_ = value; return this; }
					public Builder SetTargetId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTargetId(builderForValue.Build()); }
					public Base.Vect2 TargetPos => result.TargetPos;
					public Builder SetTargetPos(Base.Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTargetPos = true; result.targetPos_ = value; return this; }
					public Builder SetTargetPos(Base.Vect2.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTargetPos(builderForValue.Build()); }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<MAttack, Builder> {
			private bool resultIsReadOnly;
			private MAttack result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MAttack cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MAttack PrepareBuilder() { if (resultIsReadOnly) { MAttack original = result; result = new MAttack(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MAttack MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MAttack DefaultInstanceForType => DefaultInstance;
			public override MAttack BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MAttack other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				if (other.hasTarget) { result.target_ = result.hasTarget ? result.target_.ToBuilder().MergeFrom(other.target_).BuildPartial() : other.target_; result.hasTarget = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						case 18: { var subBuilder = result.hasTarget ? result.target_.ToBuilder() : Types.Target.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.target_ = subBuilder.BuildPartial(); result.hasTarget = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObjID Id => result.Id;
			public Builder SetId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
			public Builder SetId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
			public Types.Target Target => result.Target;
			public Builder SetTarget(Types.Target value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTarget = true; result.target_ = value; return this; }
			public Builder SetTarget(Types.Target.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTarget(builderForValue.Build()); }
		}
	}
	public sealed partial class MSpecial : pb::GeneratedMessage<MSpecial, MSpecial.Builder> {
		private static readonly MSpecial defaultInstance = new MSpecial().MakeReadOnly();
		private bool hasId;
		private WObjID id_;
		private int memoizedSerializedSize = -1;
		private MSpecial() { }
		public static MSpecial DefaultInstance => defaultInstance;
		public override MSpecial DefaultInstanceForType => DefaultInstance;
		protected override MSpecial ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MSpecial, MSpecial.Builder> InternalFieldAccessors => Game.internal__static_game_MSpecial__FieldAccessorTable;
		public WObjID Id => id_ ?? WObjID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MSpecial MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MSpecial prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MSpecial, Builder> {
			private bool resultIsReadOnly;
			private MSpecial result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MSpecial cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MSpecial PrepareBuilder() { if (resultIsReadOnly) { MSpecial original = result; result = new MSpecial(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MSpecial MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MSpecial DefaultInstanceForType => DefaultInstance;
			public override MSpecial BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MSpecial other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObjID Id => result.Id;
			public Builder SetId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
			public Builder SetId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class MMoveAttack : pb::GeneratedMessage<MMoveAttack, MMoveAttack.Builder> {
		private static readonly MMoveAttack defaultInstance = new MMoveAttack().MakeReadOnly();
		private bool hasMove;
		private MMove move_;
		private bool hasTarget;
		private MAttack.Types.Target target_;
		private int memoizedSerializedSize = -1;
		private MMoveAttack() { }
		public static MMoveAttack DefaultInstance => defaultInstance;
		public override MMoveAttack DefaultInstanceForType => DefaultInstance;
		protected override MMoveAttack ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MMoveAttack, MMoveAttack.Builder> InternalFieldAccessors => Game.internal__static_game_MMoveAttack__FieldAccessorTable;
		public bool HasMove => hasMove;
		public MMove Move => move_ ?? MMove.DefaultInstance;
		public MAttack.Types.Target Target => target_ ?? MAttack.Types.Target.DefaultInstance;
		public override bool IsInitialized => hasMove && move_.IsInitialized && hasTarget && target_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasMove) output.WriteMessage(1, "move", move_);
			if (hasTarget) output.WriteMessage(2, "target", target_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasMove) size += pb::CodedOutputStream.ComputeMessageSize(1, move_);
				if (hasTarget) size += pb::CodedOutputStream.ComputeMessageSize(2, target_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MMoveAttack MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MMoveAttack prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MMoveAttack, Builder> {
			private bool resultIsReadOnly;
			private MMoveAttack result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MMoveAttack cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MMoveAttack PrepareBuilder() { if (resultIsReadOnly) { MMoveAttack original = result; result = new MMoveAttack(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MMoveAttack MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MMoveAttack DefaultInstanceForType => DefaultInstance;
			public override MMoveAttack BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MMoveAttack other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasMove) { result.move_ = result.hasMove ? result.move_.ToBuilder().MergeFrom(other.move_).BuildPartial() : other.move_; result.hasMove = true; }
				if (other.hasTarget) { result.target_ = result.hasTarget ? result.target_.ToBuilder().MergeFrom(other.target_).BuildPartial() : other.target_; result.hasTarget = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasMove ? result.move_.ToBuilder() : MMove.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.move_ = subBuilder.BuildPartial(); result.hasMove = true; break; }
						case 18: { var subBuilder = result.hasTarget ? result.target_.ToBuilder() : MAttack.Types.Target.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.target_ = subBuilder.BuildPartial(); result.hasTarget = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasMove => result.hasMove;
			public MMove Move => result.Move;
			public Builder SetMove(MMove value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMove = true; result.move_ = value; return this; }
			public Builder SetMove(MMove.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetMove(builderForValue.Build()); }
			public MAttack.Types.Target Target => result.Target;
			public Builder SetTarget(MAttack.Types.Target value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTarget = true; result.target_ = value; return this; }
			public Builder SetTarget(MAttack.Types.Target.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTarget(builderForValue.Build()); }
		}
	}
	public sealed partial class MToggleWaitingForRoundEnd : pb::GeneratedMessage<MToggleWaitingForRoundEnd, MToggleWaitingForRoundEnd.Builder> {
		private static readonly MToggleWaitingForRoundEnd defaultInstance = new MToggleWaitingForRoundEnd().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private MToggleWaitingForRoundEnd() { }
		public static MToggleWaitingForRoundEnd DefaultInstance => defaultInstance;
		public override MToggleWaitingForRoundEnd DefaultInstanceForType => DefaultInstance;
		protected override MToggleWaitingForRoundEnd ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MToggleWaitingForRoundEnd, MToggleWaitingForRoundEnd.Builder> InternalFieldAccessors {
			get { return Game.internal__static_game_MToggleWaitingForRoundEnd__FieldAccessorTable; }
		}
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private MToggleWaitingForRoundEnd MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MToggleWaitingForRoundEnd prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MToggleWaitingForRoundEnd, Builder> {
			private bool resultIsReadOnly;
			private MToggleWaitingForRoundEnd result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MToggleWaitingForRoundEnd cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MToggleWaitingForRoundEnd PrepareBuilder() {
				if (resultIsReadOnly) {
					MToggleWaitingForRoundEnd original = result;
					result = new MToggleWaitingForRoundEnd();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override MToggleWaitingForRoundEnd MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MToggleWaitingForRoundEnd DefaultInstanceForType => DefaultInstance;
			public override MToggleWaitingForRoundEnd BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MToggleWaitingForRoundEnd other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
	public sealed partial class FromServer : pb::GeneratedMessage<FromServer, FromServer.Builder> {
		private static readonly FromServer defaultInstance = new FromServer().MakeReadOnly();
		private static readonly string[] _fromServerFieldNames = new string[] { "error", "events", "init", "joined" };
		private static readonly uint[] _fromServerFieldTags = new uint[] { 34, 26, 18, 10 };
		private bool hasJoined;
		private MJoined joined_;
		private bool hasInit;
		private MInit init_;
		private bool hasEvents;
		private MEvents events_;
		private bool hasError;
		private MError error_;
		private int memoizedSerializedSize = -1;
		private FromServer() { }
		public static FromServer DefaultInstance => defaultInstance;
		public override FromServer DefaultInstanceForType => DefaultInstance;
		protected override FromServer ThisMessage => this;
		public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_FromServer__Descriptor;
		protected override pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> InternalFieldAccessors => Game.internal__static_game_FromServer__FieldAccessorTable;
		public bool HasInit => hasInit;
		public MInit Init => init_ ?? MInit.DefaultInstance;
		public bool HasEvents => hasEvents;
		public MEvents Events => events_ ?? MEvents.DefaultInstance;
		public bool HasError => hasError;
		public MError Error => error_ ?? MError.DefaultInstance;
		public override bool IsInitialized => (!hasInit || init_.IsInitialized) && (!hasEvents || events_.IsInitialized) && (!hasError || error_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasJoined) output.WriteMessage(1, "joined", joined_);
			if (hasInit) output.WriteMessage(2, "init", init_);
			if (hasEvents) output.WriteMessage(3, "events", events_);
			if (hasError) output.WriteMessage(4, "error", error_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasJoined) size += pb::CodedOutputStream.ComputeMessageSize(1, joined_);
				if (hasInit) size += pb::CodedOutputStream.ComputeMessageSize(2, init_);
				if (hasEvents) size += pb::CodedOutputStream.ComputeMessageSize(3, events_);
				if (hasError) size += pb::CodedOutputStream.ComputeMessageSize(4, error_);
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
				if (other.hasJoined) { result.joined_ = result.hasJoined ? result.joined_.ToBuilder().MergeFrom(other.joined_).BuildPartial() : other.joined_; result.hasJoined = true; }
				if (other.hasInit) { result.init_ = result.hasInit ? result.init_.ToBuilder().MergeFrom(other.init_).BuildPartial() : other.init_; result.hasInit = true; }
				if (other.hasEvents) { result.events_ = result.hasEvents ? result.events_.ToBuilder().MergeFrom(other.events_).BuildPartial() : other.events_; result.hasEvents = true; }
				if (other.hasError) { result.error_ = result.hasError ? result.error_.ToBuilder().MergeFrom(other.error_).BuildPartial() : other.error_; result.hasError = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasJoined ? result.joined_.ToBuilder() : MJoined.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.joined_ = subBuilder.BuildPartial(); result.hasJoined = true; break; }
						case 18: { var subBuilder = result.hasInit ? result.init_.ToBuilder() : MInit.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.init_ = subBuilder.BuildPartial(); result.hasInit = true; break; }
						case 26: { var subBuilder = result.hasEvents ? result.events_.ToBuilder() : MEvents.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.events_ = subBuilder.BuildPartial(); result.hasEvents = true; break; }
						case 34: { var subBuilder = result.hasError ? result.error_.ToBuilder() : MError.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.error_ = subBuilder.BuildPartial(); result.hasError = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasInit => result.hasInit;
			public MInit Init => result.Init;
			public Builder SetInit(MInit value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasInit = true; result.init_ = value; return this; }
			public Builder SetInit(MInit.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetInit(builderForValue.Build()); }
			public bool HasEvents => result.hasEvents;
			public MEvents Events => result.Events;
			public Builder SetEvents(MEvents value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEvents = true; result.events_ = value; return this; }
			public Builder SetEvents(MEvents.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetEvents(builderForValue.Build()); }
			public bool HasError => result.hasError;
			public MError Error => result.Error;
			public Builder SetError(MError value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasError = true; result.error_ = value; return this; }
			public Builder SetError(MError.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetError(builderForValue.Build()); }
		}
	}
	public sealed partial class MJoined : pb::GeneratedMessage<MJoined, MJoined.Builder> {
		private static readonly MJoined defaultInstance = new MJoined().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private MJoined() { }
		public static MJoined DefaultInstance => defaultInstance;
		public override MJoined DefaultInstanceForType => DefaultInstance;
		protected override MJoined ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MJoined, MJoined.Builder> InternalFieldAccessors => Game.internal__static_game_MJoined__FieldAccessorTable;
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		private MJoined MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MJoined prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MJoined, Builder> {
			private bool resultIsReadOnly;
			private MJoined result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MJoined cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MJoined PrepareBuilder() { if (resultIsReadOnly) { MJoined original = result; result = new MJoined(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MJoined MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MJoined DefaultInstanceForType => DefaultInstance;
			public override MJoined BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MJoined other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
	public sealed partial class MInit : pb::GeneratedMessage<MInit, MInit.Builder> {
		private static readonly MInit defaultInstance = new MInit().MakeReadOnly();
		private bool hasId;
		private WorldID id_;
		private bool hasBounds;
		private Base.Bounds bounds_;
		private pbc::PopsicleList<WObject> objects_ = new pbc::PopsicleList<WObject>();
		private pbc::PopsicleList<Base.Vect2> warpZone_ = new pbc::PopsicleList<Base.Vect2>();
		private pbc::PopsicleList<Base.Vect2> visiblePoints_ = new pbc::PopsicleList<Base.Vect2>();
		private bool hasSelfTeam;
		private Team selfTeam_;
		private pbc::PopsicleList<Team> otherTeams_ = new pbc::PopsicleList<Team>();
		private bool hasSelf;
		private PlayerState self_;
		private pbc::PopsicleList<InitPlayer> otherPlayers_ = new pbc::PopsicleList<InitPlayer>();
		private bool hasWarpableObjectStats;
		private WarpableObjectStats warpableObjectStats_;
		private bool hasObjectives;
		private Objectives objectives_;
		private bool hasTurnStarted;
		private TurnStartedEvt turnStarted_;
		private pbc::PopsicleList<Types.ExtractionSpeedRate> extractionSpeedRates_ = new pbc::PopsicleList<Types.ExtractionSpeedRate>();
		private int memoizedSerializedSize = -1;
		private MInit() { }
		public static MInit DefaultInstance => defaultInstance;
		public override MInit DefaultInstanceForType => DefaultInstance;
		protected override MInit ThisMessage => this;
		public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_MInit__Descriptor;
		protected override pb::FieldAccess.FieldAccessorTable<MInit, MInit.Builder> InternalFieldAccessors => Game.internal__static_game_MInit__FieldAccessorTable;
		public bool HasId => hasId;
		public WorldID Id => id_ ?? WorldID.DefaultInstance;
		public Base.Bounds Bounds => bounds_ ?? Base.Bounds.DefaultInstance;
		public scg::IList<WObject> ObjectsList => objects_;
		public scg::IList<Base.Vect2> WarpZoneList => warpZone_;
		public int WarpZoneCount => warpZone_.Count;
		public Base.Vect2 GetWarpZone(int index) => warpZone_[index];
		public scg::IList<Base.Vect2> VisiblePointsList => visiblePoints_;
		public int VisiblePointsCount => visiblePoints_.Count;
		public Base.Vect2 GetVisiblePoints(int index) => visiblePoints_[index];
		public bool HasSelfTeam => hasSelfTeam;
		public Team SelfTeam => selfTeam_ ?? Team.DefaultInstance;
		public scg::IList<Team> OtherTeamsList => otherTeams_;
		public int OtherTeamsCount => otherTeams_.Count;
		public Team GetOtherTeams(int index) => otherTeams_[index];
		public bool HasSelf => hasSelf;
		public PlayerState Self => self_ ?? PlayerState.DefaultInstance;
		public scg::IList<InitPlayer> OtherPlayersList => otherPlayers_;
		public int OtherPlayersCount => otherPlayers_.Count;
		public InitPlayer GetOtherPlayers(int index) => otherPlayers_[index];
		public bool HasWarpableObjectStats => hasWarpableObjectStats;
		public WarpableObjectStats WarpableObjectStats => warpableObjectStats_ ?? WarpableObjectStats.DefaultInstance;
		public bool HasObjectives => hasObjectives;
		public Objectives Objectives => objectives_ ?? Objectives.DefaultInstance;
		public bool HasTurnStarted => hasTurnStarted;
		public TurnStartedEvt TurnStarted => turnStarted_ ?? TurnStartedEvt.DefaultInstance;
		public scg::IList<Types.ExtractionSpeedRate> ExtractionSpeedRatesList => extractionSpeedRates_;
		public int ExtractionSpeedRatesCount => extractionSpeedRates_.Count;
		public Types.ExtractionSpeedRate GetExtractionSpeedRates(int index) => extractionSpeedRates_[index];
		public override bool IsInitialized => hasId && id_.IsInitialized && hasBounds && bounds_.IsInitialized && objects_.All(element => element.IsInitialized) && warpZone_.All(element => element.IsInitialized) && visiblePoints_.All(element => element.IsInitialized) && hasSelfTeam && selfTeam_.IsInitialized && otherTeams_.All(element => element.IsInitialized) && hasSelf && self_.IsInitialized && otherPlayers_.All(element => element.IsInitialized) && hasWarpableObjectStats && warpableObjectStats_.IsInitialized && hasObjectives && hasTurnStarted && turnStarted_.IsInitialized && extractionSpeedRates_.All(element => element.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasId) output.WriteMessage(1, "id", id_);
			if (hasBounds) output.WriteMessage(2, "bounds", bounds_);
			foreach (WObject element in objects_) output.WriteMessage(3, "objects", element);
			foreach (Base.Vect2 element in warpZone_) output.WriteMessage(4, "warp_zone", element);
			foreach (Base.Vect2 element in visiblePoints_) output.WriteMessage(5, "visible_points", element);
			if (hasSelfTeam) output.WriteMessage(6, "self_team", selfTeam_);
			foreach (Team element in otherTeams_) output.WriteMessage(7, "other_teams", element);
			if (hasSelf) output.WriteMessage(8, "self", self_);
			foreach (InitPlayer element in otherPlayers_) output.WriteMessage(9, "other_players", element);
			if (hasWarpableObjectStats) output.WriteMessage(10, "warpable_object_stats", warpableObjectStats_);
			if (hasObjectives) output.WriteMessage(11, "objectives", objectives_);
			if (hasTurnStarted) output.WriteMessage(12, "turn_started", turnStarted_);
			foreach (Types.ExtractionSpeedRate element in extractionSpeedRates_) output.WriteMessage(13, "extraction_speed_rates", element);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				if (hasBounds) size += pb::CodedOutputStream.ComputeMessageSize(2, bounds_);
				foreach (WObject element in objects_) size += pb::CodedOutputStream.ComputeMessageSize(3, element);
				foreach (Base.Vect2 element in warpZone_) size += pb::CodedOutputStream.ComputeMessageSize(4, element);
				foreach (Base.Vect2 element in visiblePoints_) size += pb::CodedOutputStream.ComputeMessageSize(5, element);
				if (hasSelfTeam) size += pb::CodedOutputStream.ComputeMessageSize(6, selfTeam_);
				foreach (Team element in otherTeams_) size += pb::CodedOutputStream.ComputeMessageSize(7, element);
				if (hasSelf) size += pb::CodedOutputStream.ComputeMessageSize(8, self_);
				foreach (InitPlayer element in otherPlayers_) size += pb::CodedOutputStream.ComputeMessageSize(9, element);
				if (hasWarpableObjectStats) size += pb::CodedOutputStream.ComputeMessageSize(10, warpableObjectStats_);
				if (hasObjectives) size += pb::CodedOutputStream.ComputeMessageSize(11, objectives_);
				if (hasTurnStarted) size += pb::CodedOutputStream.ComputeMessageSize(12, turnStarted_);
				foreach (Types.ExtractionSpeedRate element in extractionSpeedRates_) size += pb::CodedOutputStream.ComputeMessageSize(13, element);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		public static MInit ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
		private MInit MakeReadOnly() { objects_.MakeReadOnly(); warpZone_.MakeReadOnly(); visiblePoints_.MakeReadOnly(); otherTeams_.MakeReadOnly(); otherPlayers_.MakeReadOnly(); extractionSpeedRates_.MakeReadOnly(); return this; }
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MInit prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class ExtractionSpeedRate : pb::GeneratedMessage<ExtractionSpeedRate, ExtractionSpeedRate.Builder> {
				private ExtractionSpeedRate MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(ExtractionSpeedRate prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<ExtractionSpeedRate, Builder> {
					private bool resultIsReadOnly;
					private ExtractionSpeedRate result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(ExtractionSpeedRate cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private ExtractionSpeedRate PrepareBuilder() {
						if (resultIsReadOnly) {
							ExtractionSpeedRate original = result;
							result = new ExtractionSpeedRate();
							resultIsReadOnly = false;
							MergeFrom(original);
						}
						return result;
					}
					protected override ExtractionSpeedRate MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override ExtractionSpeedRate DefaultInstanceForType => DefaultInstance;
					public override ExtractionSpeedRate BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(ExtractionSpeedRate other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasExtractionSpeed) { result.hasExtractionSpeed = true; result.extractionSpeed_ = other.extractionSpeed_; }
						if (other.hasResourcesPerTurn) { result.hasResourcesPerTurn = true; result.resourcesPerTurn_ = other.resourcesPerTurn_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: { object unknown; result.hasExtractionSpeed = input.ReadEnum(ref result.extractionSpeed_, out unknown); break; }
								case 16: result.hasResourcesPerTurn = input.ReadUInt32(ref result.resourcesPerTurn_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObject.Types.Asteroid.Types.ExtractionSpeed ExtractionSpeed => result.ExtractionSpeed;
					public Builder SetExtractionSpeed(WObject.Types.Asteroid.Types.ExtractionSpeed value) { PrepareBuilder(); result.hasExtractionSpeed = true; result.extractionSpeed_ = value; return this; }
					public uint ResourcesPerTurn => result.ResourcesPerTurn;
					public Builder SetResourcesPerTurn(uint value) { PrepareBuilder(); result.hasResourcesPerTurn = true; result.resourcesPerTurn_ = value; return this; }
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<MInit, Builder> {
			private bool resultIsReadOnly;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MInit cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MInit PrepareBuilder() { if (resultIsReadOnly) { MInit original = result; result = new MInit(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MInit MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MInit DefaultInstanceForType => DefaultInstance;
			public override MInit BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MInit other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				if (other.hasBounds) { result.bounds_ = result.hasBounds ? result.bounds_.ToBuilder().MergeFrom(other.bounds_).BuildPartial() : other.bounds_; result.hasBounds = true; }
				if (other.objects_.Count != 0) result.objects_.Add(other.objects_);
				if (other.warpZone_.Count != 0) result.warpZone_.Add(other.warpZone_);
				if (other.visiblePoints_.Count != 0) result.visiblePoints_.Add(other.visiblePoints_);
				if (other.hasSelfTeam) { result.selfTeam_ = result.hasSelfTeam ? result.selfTeam_.ToBuilder().MergeFrom(other.selfTeam_).BuildPartial() : other.selfTeam_; result.hasSelfTeam = true; }
				if (other.otherTeams_.Count != 0) result.otherTeams_.Add(other.otherTeams_);
				if (other.hasSelf) { result.self_ = result.hasSelf ? result.self_.ToBuilder().MergeFrom(other.self_).BuildPartial() : other.self_; result.hasSelf = true; }
				if (other.otherPlayers_.Count != 0) result.otherPlayers_.Add(other.otherPlayers_);
				if (other.hasWarpableObjectStats) { result.warpableObjectStats_ = result.hasWarpableObjectStats ? result.warpableObjectStats_.ToBuilder().MergeFrom(other.warpableObjectStats_).BuildPartial() : other.warpableObjectStats_; result.hasWarpableObjectStats = true; }
				if (other.hasObjectives) { result.objectives_ = result.hasObjectives ? result.objectives_.ToBuilder().MergeFrom(other.objectives_).BuildPartial() : other.objectives_; result.hasObjectives = true; }
				if (other.hasTurnStarted) { result.turnStarted_ = result.hasTurnStarted ? result.turnStarted_.ToBuilder().MergeFrom(other.turnStarted_).BuildPartial() : other.turnStarted_; result.hasTurnStarted = true; }
				if (other.extractionSpeedRates_.Count != 0) result.extractionSpeedRates_.Add(other.extractionSpeedRates_);
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : WorldID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						case 18: { var subBuilder = result.hasBounds ? result.bounds_.ToBuilder() : Base.Bounds.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.bounds_ = subBuilder.BuildPartial(); result.hasBounds = true; break; }
						case 26: { var subBuilder = WObject.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objects_.Add(subBuilder.BuildPartial()); break; }
						case 34: { var subBuilder = Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpZone_.Add(subBuilder.BuildPartial()); break; }
						case 42: { var subBuilder = Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.visiblePoints_.Add(subBuilder.BuildPartial()); break; }
						case 50: { var subBuilder = result.hasSelfTeam ? result.selfTeam_.ToBuilder() : Team.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.selfTeam_ = subBuilder.BuildPartial(); result.hasSelfTeam = true; break; }
						case 58: { var subBuilder = Team.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.otherTeams_.Add(subBuilder.BuildPartial()); break; }
						case 66: { var subBuilder = result.hasSelf ? result.self_.ToBuilder() : PlayerState.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.self_ = subBuilder.BuildPartial(); result.hasSelf = true; break; }
						case 74: { var subBuilder = InitPlayer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.otherPlayers_.Add(subBuilder.BuildPartial()); break; }
						case 82: { var subBuilder = result.hasWarpableObjectStats ? result.warpableObjectStats_.ToBuilder() : Game.WarpableObjectStats.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpableObjectStats_ = subBuilder.BuildPartial(); result.hasWarpableObjectStats = true; break; }
						case 90: { var subBuilder = result.hasObjectives ? result.objectives_.ToBuilder() : Game.Objectives.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objectives_ = subBuilder.BuildPartial(); result.hasObjectives = true; break; }
						case 98: { var subBuilder = result.hasTurnStarted ? result.turnStarted_.ToBuilder() : TurnStartedEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.turnStarted_ = subBuilder.BuildPartial(); result.hasTurnStarted = true; break; }
						case 106: { var subBuilder = Types.ExtractionSpeedRate.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.extractionSpeedRates_.Add(subBuilder.BuildPartial()); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Base.Bounds Bounds => result.Bounds;
			public Builder SetBounds(Base.Bounds value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBounds = true; result.bounds_ = value; return this; }
			public Builder SetBounds(Base.Bounds.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetBounds(builderForValue.Build()); }
			public pbc::IPopsicleList<WObject> ObjectsList => PrepareBuilder().objects_;
			public Builder AddObjects(WObject value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.objects_.Add(value); return this; }
		}
	}
	public sealed partial class MEvents : pb::GeneratedMessage<MEvents, MEvents.Builder> {
		private static readonly MEvents defaultInstance = new MEvents().MakeReadOnly();
		private pbc::PopsicleList<Event> events_ = new pbc::PopsicleList<Event>();
		private int memoizedSerializedSize = -1;
		private MEvents() { }
		public static MEvents DefaultInstance => defaultInstance;
		public override MEvents DefaultInstanceForType => DefaultInstance;
		protected override MEvents ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MEvents, MEvents.Builder> InternalFieldAccessors => Game.internal__static_game_MEvents__FieldAccessorTable;
		public scg::IList<Event> EventsList => events_;
		public int EventsCount => events_.Count;
		public override bool IsInitialized => events_.All(element => element.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) { foreach (Event element in events_) output.WriteMessage(1, "events", element); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				foreach (Event element in events_) size += pb::CodedOutputStream.ComputeMessageSize(1, element);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MEvents MakeReadOnly() { events_.MakeReadOnly(); return this; }
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MEvents prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MEvents, Builder> {
			private bool resultIsReadOnly;
			private MEvents result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MEvents cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MEvents PrepareBuilder() { if (resultIsReadOnly) { MEvents original = result; result = new MEvents(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MEvents MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MEvents DefaultInstanceForType => DefaultInstance;
			public override MEvents BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MEvents other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.events_.Count != 0) result.events_.Add(other.events_);
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = Event.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.events_.Add(subBuilder.BuildPartial()); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public pbc::IPopsicleList<Event> EventsList => PrepareBuilder().events_;
			public int EventsCount => result.events_.Count;
			public Builder SetEvents(int index, Event value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.events_[index] = value; return this; }
			public Builder AddEvents(Event value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.events_.Add(value); return this; }
			public Builder AddEvents(Event.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); PrepareBuilder(); result.events_.Add(builderForValue.Build()); return this; }
			public Builder AddRangeEvents(scg::IEnumerable<Event> values) { PrepareBuilder(); result.events_.Add(values); return this; }
		}
	}
	public sealed partial class MError : pb::GeneratedMessage<MError, MError.Builder> {
		private static readonly MError defaultInstance = new MError().MakeReadOnly();
		private bool hasError;
		private string error_ = "";
		private int memoizedSerializedSize = -1;
		private MError() { }
		public static MError DefaultInstance => defaultInstance;
		public override MError DefaultInstanceForType => DefaultInstance;
		protected override MError ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MError, MError.Builder> InternalFieldAccessors => Game.internal__static_game_MError__FieldAccessorTable;
		public bool HasError => hasError;
		public string Error => error_;
		public override bool IsInitialized => hasError;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasError) output.WriteString(1, "error", error_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasError) size += pb::CodedOutputStream.ComputeStringSize(1, error_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MError MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MError prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MError, Builder> {
			private bool resultIsReadOnly;
			private MError result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MError cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MError PrepareBuilder() { if (resultIsReadOnly) { MError original = result; result = new MError(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MError MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MError DefaultInstanceForType => DefaultInstance;
			public override MError BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MError other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasError) { result.hasError = true; result.error_ = other.error_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: result.hasError = input.ReadString(ref result.error_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasError => result.hasError;
			public string Error => result.Error;
			public Builder SetError(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasError = true; result.error_ = value; return this; }
		}
	}
	public sealed partial class TeamID : pb::GeneratedMessage<TeamID, TeamID.Builder> {
		private static readonly TeamID defaultInstance = new TeamID().MakeReadOnly();
		private bool hasId;
		private Base.UUID id_;
		private int memoizedSerializedSize = -1;
		private TeamID() { }
		public static TeamID DefaultInstance => defaultInstance;
		public override TeamID DefaultInstanceForType => DefaultInstance;
		protected override TeamID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<TeamID, TeamID.Builder> InternalFieldAccessors => Game.internal__static_game_TeamID__FieldAccessorTable;
		public Base.UUID Id => id_ ?? Base.UUID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private TeamID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(TeamID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<TeamID, Builder> {
			private bool resultIsReadOnly;
			private TeamID result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(TeamID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private TeamID PrepareBuilder() { if (resultIsReadOnly) { TeamID original = result; result = new TeamID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override TeamID MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override TeamID DefaultInstanceForType => DefaultInstance;
			public override TeamID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(TeamID other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : Base.UUID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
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
			public Builder SetId(Base.UUID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class PlayerID : pb::GeneratedMessage<PlayerID, PlayerID.Builder> {
		private static readonly PlayerID defaultInstance = new PlayerID().MakeReadOnly();
		private bool hasId;
		private Base.UUID id_;
		private int memoizedSerializedSize = -1;
		private PlayerID() { }
		public static PlayerID DefaultInstance => defaultInstance;
		public override PlayerID DefaultInstanceForType => DefaultInstance;
		protected override PlayerID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<PlayerID, PlayerID.Builder> InternalFieldAccessors => Game.internal__static_game_PlayerID__FieldAccessorTable;
		public Base.UUID Id => id_ ?? Base.UUID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private PlayerID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(PlayerID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<PlayerID, Builder> {
			private bool resultIsReadOnly;
			private PlayerID result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(PlayerID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private PlayerID PrepareBuilder() { if (resultIsReadOnly) { PlayerID original = result; result = new PlayerID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override PlayerID MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override PlayerID DefaultInstanceForType => DefaultInstance;
			public override PlayerID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(PlayerID other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : Base.UUID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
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
			public Builder SetId(Base.UUID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class OwnerID : pb::GeneratedMessage<OwnerID, OwnerID.Builder> {
		private static readonly OwnerID defaultInstance = new OwnerID().MakeReadOnly();
		private bool hasTeamId;
		private TeamID teamId_;
		private bool hasPlayerId;
		private PlayerID playerId_;
		private int memoizedSerializedSize = -1;
		private OwnerID() { }
		public static OwnerID DefaultInstance => defaultInstance;
		public override OwnerID DefaultInstanceForType => DefaultInstance;
		protected override OwnerID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<OwnerID, OwnerID.Builder> InternalFieldAccessors => Game.internal__static_game_OwnerID__FieldAccessorTable;
		public TeamID TeamId => teamId_ ?? TeamID.DefaultInstance;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public override bool IsInitialized => (!hasTeamId || teamId_.IsInitialized) && (!hasPlayerId || playerId_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasTeamId) output.WriteMessage(1, "team_id", teamId_);
			if (hasPlayerId) output.WriteMessage(2, "player_id", playerId_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasTeamId) size += pb::CodedOutputStream.ComputeMessageSize(1, teamId_);
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(2, playerId_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private OwnerID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(OwnerID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<OwnerID, Builder> {
			private bool resultIsReadOnly;
			private OwnerID result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(OwnerID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private OwnerID PrepareBuilder() { if (resultIsReadOnly) { OwnerID original = result; result = new OwnerID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override OwnerID MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override OwnerID DefaultInstanceForType => DefaultInstance;
			public override OwnerID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(OwnerID other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasTeamId) { result.teamId_ = result.hasTeamId ? result.teamId_.ToBuilder().MergeFrom(other.teamId_).BuildPartial() : other.teamId_; result.hasTeamId = true; }
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasTeamId ? result.teamId_.ToBuilder() : TeamID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.teamId_ = subBuilder.BuildPartial(); result.hasTeamId = true; break; }
						case 18: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public TeamID TeamId => result.TeamId;
			public Builder SetTeamId(TeamID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTeamId = true; result.teamId_ = value; return this; }
			public Builder SetTeamId(TeamID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTeamId(builderForValue.Build()); }
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
		}
	}
	public sealed partial class WorldID : pb::GeneratedMessage<WorldID, WorldID.Builder> {
		private static readonly WorldID defaultInstance = new WorldID().MakeReadOnly();
		private bool hasId;
		private Base.UUID id_;
		private int memoizedSerializedSize = -1;
		private WorldID() { }
		public static WorldID DefaultInstance => defaultInstance;
		public override WorldID DefaultInstanceForType => DefaultInstance;
		protected override WorldID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WorldID, WorldID.Builder> InternalFieldAccessors => Game.internal__static_game_WorldID__FieldAccessorTable;
		public Base.UUID Id => id_ ?? Base.UUID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WorldID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WorldID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WorldID, Builder> {
			private bool resultIsReadOnly;
			private WorldID result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WorldID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WorldID PrepareBuilder() { if (resultIsReadOnly) { WorldID original = result; result = new WorldID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override WorldID MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WorldID DefaultInstanceForType => DefaultInstance;
			public override WorldID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WorldID other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : Base.UUID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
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
			public Builder SetId(Base.UUID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class WObjID : pb::GeneratedMessage<WObjID, WObjID.Builder> {
		private static readonly WObjID defaultInstance = new WObjID().MakeReadOnly();
		private bool hasId;
		private Base.UUID id_;
		private int memoizedSerializedSize = -1;
		private WObjID() { }
		public static WObjID DefaultInstance => defaultInstance;
		public override WObjID DefaultInstanceForType => DefaultInstance;
		protected override WObjID ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WObjID, WObjID.Builder> InternalFieldAccessors => Game.internal__static_game_WObjID__FieldAccessorTable;
		public Base.UUID Id => id_ ?? Base.UUID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WObjID MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WObjID prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WObjID, Builder> {
			private bool resultIsReadOnly;
			private WObjID result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WObjID cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WObjID PrepareBuilder() { if (resultIsReadOnly) { WObjID original = result; result = new WObjID(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override WObjID MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WObjID DefaultInstanceForType => DefaultInstance;
			public override WObjID BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WObjID other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : Base.UUID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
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
			public Builder SetId(Base.UUID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class Team : pb::GeneratedMessage<Team, Team.Builder> {
		private static readonly Team defaultInstance = new Team().MakeReadOnly();
		private bool hasId;
		private TeamID id_;
		private int memoizedSerializedSize = -1;
		private Team() { }
		public static Team DefaultInstance => defaultInstance;
		public override Team DefaultInstanceForType => DefaultInstance;
		protected override Team ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Team, Team.Builder> InternalFieldAccessors => Game.internal__static_game_Team__FieldAccessorTable;
		public TeamID Id => id_ ?? TeamID.DefaultInstance;
		public override bool IsInitialized => hasId && id_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasId) output.WriteMessage(1, "id", id_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Team MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Team prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Team, Builder> {
			private bool resultIsReadOnly;
			private Team result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Team cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Team PrepareBuilder() { if (resultIsReadOnly) { Team original = result; result = new Team(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Team MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Team DefaultInstanceForType => DefaultInstance;
			public override Team BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Team other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : TeamID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public TeamID Id => result.Id;
			public Builder SetId(TeamID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
			public Builder SetId(TeamID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
		}
	}
	public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
		private static readonly Player defaultInstance = new Player().MakeReadOnly();
		private bool hasId;
		private PlayerID id_;
		private bool hasTeamId;
		private TeamID teamId_;
		private bool hasName;
		private string name_ = "";
		private int memoizedSerializedSize = -1;
		private Player() { }
		public static Player DefaultInstance => defaultInstance;
		public override Player DefaultInstanceForType => DefaultInstance;
		protected override Player ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Player, Player.Builder> InternalFieldAccessors => Game.internal__static_game_Player__FieldAccessorTable;
		public PlayerID Id => id_ ?? PlayerID.DefaultInstance;
		public TeamID TeamId => teamId_ ?? TeamID.DefaultInstance;
		public string Name => name_;
		public override bool IsInitialized => hasId && id_.IsInitialized && hasTeamId && teamId_.IsInitialized && hasName;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasId) output.WriteMessage(1, "id", id_);
			if (hasTeamId) output.WriteMessage(2, "team_id", teamId_);
			if (hasName) output.WriteString(3, "name", name_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
				if (hasTeamId) size += pb::CodedOutputStream.ComputeMessageSize(2, teamId_);
				if (hasName) size += pb::CodedOutputStream.ComputeStringSize(3, name_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Player MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Player prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
			private bool resultIsReadOnly;
			private Player result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Player cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Player PrepareBuilder() { if (resultIsReadOnly) { Player original = result; result = new Player(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Player MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Player DefaultInstanceForType => DefaultInstance;
			public override Player BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Player other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
				if (other.hasTeamId) { result.teamId_ = result.hasTeamId ? result.teamId_.ToBuilder().MergeFrom(other.teamId_).BuildPartial() : other.teamId_; result.hasTeamId = true; }
				if (other.hasName) { result.hasName = true; result.name_ = other.name_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
						case 18: { var subBuilder = result.hasTeamId ? result.teamId_.ToBuilder() : TeamID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.teamId_ = subBuilder.BuildPartial(); result.hasTeamId = true; break; }
						case 26: result.hasName = input.ReadString(ref result.name_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public PlayerID Id => result.Id;
			public Builder SetId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
			public Builder SetId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
			public TeamID TeamId => result.TeamId;
			public Builder SetTeamId(TeamID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTeamId = true; result.teamId_ = value; return this; }
			public Builder SetTeamId(TeamID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTeamId(builderForValue.Build()); }
			public string Name => result.Name;
			public Builder SetName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasName = true; result.name_ = value; return this; }
		}
	}
	public sealed partial class PlayerState : pb::GeneratedMessage<PlayerState, PlayerState.Builder> {
		private static readonly PlayerState defaultInstance = new PlayerState().MakeReadOnly();
		private bool hasResources;
		private uint resources_;
		private bool hasActions;
		private uint actions_;
		private bool hasPopulation;
		private Base.ValWithMax population_;
		private bool hasTurnEnded;
		private bool turnEnded_;
		private int memoizedSerializedSize = -1;
		private PlayerState() { }
		public static PlayerState DefaultInstance => defaultInstance;
		public override PlayerState DefaultInstanceForType => DefaultInstance;
		protected override PlayerState ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<PlayerState, PlayerState.Builder> InternalFieldAccessors => Game.internal__static_game_PlayerState__FieldAccessorTable;
		public uint Resources => resources_;
		public uint Actions => actions_;
		public Base.ValWithMax Population => population_ ?? Base.ValWithMax.DefaultInstance;
		public bool TurnEnded => turnEnded_;
		public override bool IsInitialized => hasResources && hasActions && hasPopulation && population_.IsInitialized && hasTurnEnded;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasResources) output.WriteUInt32(1, "resources", resources_);
			if (hasActions) output.WriteUInt32(2, "actions", actions_);
			if (hasPopulation) output.WriteMessage(3, "population", population_);
			if (hasTurnEnded) output.WriteBool(4, "turn_ended", turnEnded_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasResources) size += pb::CodedOutputStream.ComputeUInt32Size(1, resources_);
				if (hasActions) size += pb::CodedOutputStream.ComputeUInt32Size(2, actions_);
				if (hasPopulation) size += pb::CodedOutputStream.ComputeMessageSize(3, population_);
				if (hasTurnEnded) size += pb::CodedOutputStream.ComputeBoolSize(4, turnEnded_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private PlayerState MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(PlayerState prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<PlayerState, Builder> {
			private bool resultIsReadOnly;
			private PlayerState result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(PlayerState cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private PlayerState PrepareBuilder() { if (resultIsReadOnly) { PlayerState original = result; result = new PlayerState(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override PlayerState MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override PlayerState DefaultInstanceForType => DefaultInstance;
			public override PlayerState BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(PlayerState other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasResources) { result.hasResources = true; result.resources_ = other.resources_; }
				if (other.hasActions) { result.hasActions = true; result.actions_ = other.actions_; }
				if (other.hasPopulation) { result.population_ = result.hasPopulation ? result.population_.ToBuilder().MergeFrom(other.population_).BuildPartial() : other.population_; result.hasPopulation = true; }
				if (other.hasTurnEnded) { result.hasTurnEnded = true; result.turnEnded_ = other.turnEnded_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 8: result.hasResources = input.ReadUInt32(ref result.resources_); break;
						case 16: result.hasActions = input.ReadUInt32(ref result.actions_); break;
						case 26: { var subBuilder = result.hasPopulation ? result.population_.ToBuilder() : Base.ValWithMax.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.population_ = subBuilder.BuildPartial(); result.hasPopulation = true; break; }
						case 32: result.hasTurnEnded = input.ReadBool(ref result.turnEnded_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public uint Resources => result.Resources;
			public Builder SetResources(uint value) { PrepareBuilder(); result.hasResources = true; result.resources_ = value; return this; }
			public uint Actions => result.Actions;
			public Builder SetActions(uint value) { PrepareBuilder(); result.hasActions = true; result.actions_ = value; return this; }
			public Base.ValWithMax Population => result.Population;
			public Builder SetPopulation(Base.ValWithMax value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPopulation = true; result.population_ = value; return this; }
			public Builder SetPopulation(Base.ValWithMax.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPopulation(builderForValue.Build()); }
			public bool TurnEnded => result.TurnEnded;
			public Builder SetTurnEnded(bool value) { PrepareBuilder(); result.hasTurnEnded = true; result.turnEnded_ = value; return this; }
		}
	}
	public sealed partial class InitPlayer : pb::GeneratedMessage<InitPlayer, InitPlayer.Builder> {
		private static readonly InitPlayer defaultInstance = new InitPlayer().MakeReadOnly();
		private bool hasPlayer;
		private Player player_;
		private bool hasState;
		private PlayerState state_;
		private int memoizedSerializedSize = -1;
		private InitPlayer() { }
		public static InitPlayer DefaultInstance => defaultInstance;
		public override InitPlayer DefaultInstanceForType => DefaultInstance;
		protected override InitPlayer ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<InitPlayer, InitPlayer.Builder> InternalFieldAccessors => Game.internal__static_game_InitPlayer__FieldAccessorTable;
		public Player Player => player_ ?? Player.DefaultInstance;
		public bool HasState => hasState;
		public PlayerState State => state_ ?? PlayerState.DefaultInstance;
		public override bool IsInitialized => hasPlayer && player_.IsInitialized && (!hasState || state_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasPlayer) output.WriteMessage(1, "player", player_);
			if (hasState) output.WriteMessage(2, "state", state_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayer) size += pb::CodedOutputStream.ComputeMessageSize(1, player_);
				if (hasState) size += pb::CodedOutputStream.ComputeMessageSize(2, state_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private InitPlayer MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(InitPlayer prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<InitPlayer, Builder> {
			private bool resultIsReadOnly;
			private InitPlayer result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(InitPlayer cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private InitPlayer PrepareBuilder() { if (resultIsReadOnly) { InitPlayer original = result; result = new InitPlayer(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override InitPlayer MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override InitPlayer DefaultInstanceForType => DefaultInstance;
			public override InitPlayer BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(InitPlayer other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayer) { result.player_ = result.hasPlayer ? result.player_.ToBuilder().MergeFrom(other.player_).BuildPartial() : other.player_; result.hasPlayer = true; }
				if (other.hasState) { result.state_ = result.hasState ? result.state_.ToBuilder().MergeFrom(other.state_).BuildPartial() : other.state_; result.hasState = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayer ? result.player_.ToBuilder() : Player.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.player_ = subBuilder.BuildPartial(); result.hasPlayer = true; break; }
						case 18: { var subBuilder = result.hasState ? result.state_.ToBuilder() : PlayerState.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.state_ = subBuilder.BuildPartial(); result.hasState = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Player Player => result.Player;
			public Builder SetPlayer(Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
			public Builder SetPlayer(Player.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayer(builderForValue.Build()); }
			public bool HasState => result.hasState;
			public PlayerState State => result.State;
			public Builder SetState(PlayerState value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasState = true; result.state_ = value; return this; }
			public Builder SetState(PlayerState.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetState(builderForValue.Build()); }
		}
	}
	public sealed partial class WarpableObjectStats : pb::GeneratedMessage<WarpableObjectStats, WarpableObjectStats.Builder> {
		private static readonly WarpableObjectStats defaultInstance;
		private static readonly string[] _warpableObjectStatsFieldNames;
		private static readonly uint[] _warpableObjectStatsFieldTags;
		private bool hasExtractor;
		private WObjectStats.Types.Extractor extractor_;
		private bool hasWarpLinker;
		private WObjectStats.Types.WarpLinker warpLinker_;
		private bool hasPopulationTower;
		private WObjectStats.Types.PopulationTower populationTower_;
		private bool hasLaserTower;
		private WObjectStats.Types.LaserTower laserTower_;
		private bool hasCorvette;
		private WObjectStats.Types.Corvette corvette_;
		private bool hasWasp;
		private WObjectStats.Types.Wasp wasp_;
		private bool hasScout;
		private WObjectStats.Types.Scout scout_;
		private bool hasRayShip;
		private WObjectStats.Types.RayShip rayShip_;
		private bool hasRocketFrigate;
		private WObjectStats.Types.RocketFrigate rocketFrigate_;
		private bool hasGunship;
		private WObjectStats.Types.Gunship gunship_;
		private bool hasFortress;
		private WObjectStats.Types.Fortress fortress_;
		private bool hasDrone;
		private WObjectStats.Types.Drone drone_;
		private bool hasWarpPrism;
		private WObjectStats.Types.WarpPrism warpPrism_;
		private bool hasActionTower;
		private WObjectStats.Types.ActionTower actionTower_;
		private int memoizedSerializedSize = -1;
		private WarpableObjectStats() { }
		public static WarpableObjectStats DefaultInstance => defaultInstance;
		public override WarpableObjectStats DefaultInstanceForType => DefaultInstance;
		protected override WarpableObjectStats ThisMessage => this;
		public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WarpableObjectStats__Descriptor;
		protected override pb::FieldAccess.FieldAccessorTable<WarpableObjectStats, WarpableObjectStats.Builder> InternalFieldAccessors => Game.internal__static_game_WarpableObjectStats__FieldAccessorTable;
		public bool HasExtractor => hasExtractor;
		public WObjectStats.Types.Extractor Extractor => extractor_ ?? WObjectStats.Types.Extractor.DefaultInstance;
		public bool HasWarpLinker => hasWarpLinker;
		public WObjectStats.Types.WarpLinker WarpLinker => warpLinker_ ?? WObjectStats.Types.WarpLinker.DefaultInstance;
		public bool HasPopulationTower => hasPopulationTower;
		public WObjectStats.Types.PopulationTower PopulationTower => populationTower_ ?? WObjectStats.Types.PopulationTower.DefaultInstance;
		public bool HasLaserTower => hasLaserTower;
		public WObjectStats.Types.LaserTower LaserTower => laserTower_ ?? WObjectStats.Types.LaserTower.DefaultInstance;
		public bool HasCorvette => hasCorvette;
		public WObjectStats.Types.Corvette Corvette => corvette_ ?? WObjectStats.Types.Corvette.DefaultInstance;
		public bool HasWasp => hasWasp;
		public WObjectStats.Types.Wasp Wasp => wasp_ ?? WObjectStats.Types.Wasp.DefaultInstance;
		public bool HasScout => hasScout;
		public WObjectStats.Types.Scout Scout => scout_ ?? WObjectStats.Types.Scout.DefaultInstance;
		public bool HasRayShip => hasRayShip;
		public WObjectStats.Types.RayShip RayShip => rayShip_ ?? WObjectStats.Types.RayShip.DefaultInstance;
		public bool HasRocketFrigate => hasRocketFrigate;
		public WObjectStats.Types.RocketFrigate RocketFrigate => rocketFrigate_ ?? WObjectStats.Types.RocketFrigate.DefaultInstance;
		public bool HasGunship => hasGunship;
		public WObjectStats.Types.Gunship Gunship => gunship_ ?? WObjectStats.Types.Gunship.DefaultInstance;
		public bool HasFortress => hasFortress;
		public sealed partial class Builder : pb::GeneratedBuilder<WarpableObjectStats, Builder> {
			public Builder MergeRocketFrigate(WObjectStats.Types.RocketFrigate value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.rocketFrigate_ = result.hasRocketFrigate ? result.rocketFrigate_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasRocketFrigate = true;
				return this;
			}
			public bool HasGunship => result.hasGunship;
			public WObjectStats.Types.Gunship Gunship { get { return result.Gunship; } set { SetGunship(value); } }
			public Builder SetGunship(WObjectStats.Types.Gunship value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGunship = true; result.gunship_ = value; return this; }
			public Builder SetGunship(WObjectStats.Types.Gunship.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetGunship(builderForValue.Build()); }
			public Builder MergeGunship(WObjectStats.Types.Gunship value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.gunship_ = result.hasGunship ? result.gunship_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasGunship = true;
				return this;
			}
			public bool HasFortress => result.hasFortress;
			public WObjectStats.Types.Fortress Fortress { get { return result.Fortress; } set { SetFortress(value); } }
			public Builder SetFortress(WObjectStats.Types.Fortress value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasFortress = true; result.fortress_ = value; return this; }
			public Builder SetFortress(WObjectStats.Types.Fortress.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetFortress(builderForValue.Build()); }
			public Builder MergeFortress(WObjectStats.Types.Fortress value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.fortress_ = result.hasFortress ? result.fortress_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasFortress = true;
				return this;
			}
			public WObjectStats.Types.Drone Drone { get { return result.Drone; } set { SetDrone(value); } }
			public Builder SetDrone(WObjectStats.Types.Drone value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDrone = true; result.drone_ = value; return this; }
			public Builder SetDrone(WObjectStats.Types.Drone.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetDrone(builderForValue.Build()); }
			public Builder MergeDrone(WObjectStats.Types.Drone value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.drone_ = result.hasDrone ? result.drone_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasDrone = true;
				return this;
			}
			public bool HasWarpPrism => result.hasWarpPrism;
			public WObjectStats.Types.WarpPrism WarpPrism { get { return result.WarpPrism; } set { SetWarpPrism(value); } }
			public Builder SetWarpPrism(WObjectStats.Types.WarpPrism value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpPrism = true; result.warpPrism_ = value; return this; }
			public Builder SetWarpPrism(WObjectStats.Types.WarpPrism.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpPrism(builderForValue.Build()); }
			public Builder MergeWarpPrism(WObjectStats.Types.WarpPrism value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.warpPrism_ = result.hasWarpPrism ? result.warpPrism_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasWarpPrism = true;
				return this;
			}
			public bool HasActionTower => result.hasActionTower;
			public WObjectStats.Types.ActionTower ActionTower { get { return result.ActionTower; } set { SetActionTower(value); } }
			public Builder SetActionTower(WObjectStats.Types.ActionTower value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasActionTower = true;
				result.actionTower_ = value;
				return this;
			}
			public Builder SetActionTower(WObjectStats.Types.ActionTower.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetActionTower(builderForValue.Build());
			}
			public Builder MergeActionTower(WObjectStats.Types.ActionTower value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.actionTower_ = result.hasActionTower ? result.actionTower_.ToBuilder().MergeFrom(value).BuildPartial() : value;
				result.hasActionTower = true;
				return this;
			}
		}
	}
	public sealed partial class Objectives : pb::GeneratedMessage<Objectives, Objectives.Builder> {
		private static readonly Objectives defaultInstance = new Objectives().MakeReadOnly();
		private bool hasGatherResourcesLeft;
		private uint gatherResourcesLeft_;
		private bool hasCollectVpsLeft;
		private uint collectVpsLeft_;
		private bool hasDestroyAllCriticalObjectsLeft;
		private uint destroyAllCriticalObjectsLeft_;
		private int memoizedSerializedSize = -1;
		private Objectives() { }
		public static Objectives DefaultInstance => defaultInstance;
		public override Objectives DefaultInstanceForType => DefaultInstance;
		protected override Objectives ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<Objectives, Objectives.Builder> InternalFieldAccessors => Game.internal__static_game_Objectives__FieldAccessorTable;
		public bool HasGatherResourcesLeft => hasGatherResourcesLeft;
		public uint GatherResourcesLeft => gatherResourcesLeft_;
		public bool HasCollectVpsLeft => hasCollectVpsLeft;
		public uint CollectVpsLeft => collectVpsLeft_;
		public bool HasDestroyAllCriticalObjectsLeft => hasDestroyAllCriticalObjectsLeft;
		public uint DestroyAllCriticalObjectsLeft => destroyAllCriticalObjectsLeft_;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasGatherResourcesLeft) output.WriteUInt32(1, "gather_resources_left", gatherResourcesLeft_);
			if (hasCollectVpsLeft) output.WriteUInt32(2, "collect_vps_left", collectVpsLeft_);
			if (hasDestroyAllCriticalObjectsLeft) output.WriteUInt32(3, "destroy_all_critical_objects_left", destroyAllCriticalObjectsLeft_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasGatherResourcesLeft) size += pb::CodedOutputStream.ComputeUInt32Size(1, gatherResourcesLeft_);
				if (hasCollectVpsLeft) size += pb::CodedOutputStream.ComputeUInt32Size(2, collectVpsLeft_);
				if (hasDestroyAllCriticalObjectsLeft) size += pb::CodedOutputStream.ComputeUInt32Size(3, destroyAllCriticalObjectsLeft_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private Objectives MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(Objectives prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<Objectives, Builder> {
			private bool resultIsReadOnly;
			private Objectives result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(Objectives cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private Objectives PrepareBuilder() { if (resultIsReadOnly) { Objectives original = result; result = new Objectives(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override Objectives MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override Objectives DefaultInstanceForType => DefaultInstance;
			public override Objectives BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Objectives other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasGatherResourcesLeft) { result.hasGatherResourcesLeft = true; result.gatherResourcesLeft_ = other.gatherResourcesLeft_; }
				if (other.hasCollectVpsLeft) { result.hasCollectVpsLeft = true; result.collectVpsLeft_ = other.collectVpsLeft_; }
				if (other.hasDestroyAllCriticalObjectsLeft) { result.hasDestroyAllCriticalObjectsLeft = true; result.destroyAllCriticalObjectsLeft_ = other.destroyAllCriticalObjectsLeft_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 8: result.hasGatherResourcesLeft = input.ReadUInt32(ref result.gatherResourcesLeft_); break;
						case 16: result.hasCollectVpsLeft = input.ReadUInt32(ref result.collectVpsLeft_); break;
						case 24: result.hasDestroyAllCriticalObjectsLeft = input.ReadUInt32(ref result.destroyAllCriticalObjectsLeft_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasGatherResourcesLeft => result.hasGatherResourcesLeft;
			public uint GatherResourcesLeft => result.GatherResourcesLeft;
			public bool HasCollectVpsLeft => result.hasCollectVpsLeft;
			public uint CollectVpsLeft => result.CollectVpsLeft;
			public bool HasDestroyAllCriticalObjectsLeft => result.hasDestroyAllCriticalObjectsLeft;
			public uint DestroyAllCriticalObjectsLeft => result.DestroyAllCriticalObjectsLeft;
			public Builder SetDestroyAllCriticalObjectsLeft(uint value) { PrepareBuilder(); result.hasDestroyAllCriticalObjectsLeft = true; result.destroyAllCriticalObjectsLeft_ = value; return this; }
		}
	}
	public sealed partial class WObject : pb::GeneratedMessage<WObject, WObject.Builder> {

		public static partial class Types {
			public sealed partial class Base : pb::GeneratedMessage<Base, Base.Builder> {
				private static readonly Base defaultInstance = new Base().MakeReadOnly();
				private bool hasId;
				private WObjID id_;
				private bool hasPosition;
				private global::game_general.Networking.Messages.Base.Vect2 position_;
				private int memoizedSerializedSize = -1;
				private Base() { }
				public static Base DefaultInstance => defaultInstance;
				public override Base DefaultInstanceForType => DefaultInstance;
				protected override Base ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObject_Base__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<Base, Base.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Base__FieldAccessorTable;
				public WObjID Id => id_ ?? WObjID.DefaultInstance;
				public global::game_general.Networking.Messages.Base.Vect2 Position => position_ ?? global::game_general.Networking.Messages.Base.Vect2.DefaultInstance;
				public override bool IsInitialized => hasId && id_.IsInitialized && hasPosition && position_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasId) output.WriteMessage(1, "id", id_);
					if (hasPosition) output.WriteMessage(2, "position", position_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasId) size += pb::CodedOutputStream.ComputeMessageSize(1, id_);
						if (hasPosition) size += pb::CodedOutputStream.ComputeMessageSize(2, position_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Base MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Base prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Base, Builder> {
					private bool resultIsReadOnly;
					private Base result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Base cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Base PrepareBuilder() { if (resultIsReadOnly) { Base original = result; result = new Base(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Base MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Base DefaultInstanceForType => DefaultInstance;
					public override Base BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Base other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasId) { result.id_ = result.hasId ? result.id_.ToBuilder().MergeFrom(other.id_).BuildPartial() : other.id_; result.hasId = true; }
						if (other.hasPosition) { result.position_ = result.hasPosition ? result.position_.ToBuilder().MergeFrom(other.position_).BuildPartial() : other.position_; result.hasPosition = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasId ? result.id_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.id_ = subBuilder.BuildPartial(); result.hasId = true; break; }
								case 18: { var subBuilder = result.hasPosition ? result.position_.ToBuilder() : global::game_general.Networking.Messages.Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.position_ = subBuilder.BuildPartial(); result.hasPosition = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjID Id => result.Id;
					public Builder SetId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
					public Builder SetId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetId(builderForValue.Build()); }
					public global::game_general.Networking.Messages.Base.Vect2 Position => result.Position;
					public Builder SetPosition(global::game_general.Networking.Messages.Base.Vect2 value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.hasPosition = true;
						result.position_ = value;
						return this;
					}
					public Builder SetPosition(global::game_general.Networking.Messages.Base.Vect2.Builder builderForValue) {
						pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
						return SetPosition(builderForValue.Build());
					}
				}
			}
			public sealed partial class OwnedObj : pb::GeneratedMessage<OwnedObj, OwnedObj.Builder> {
				private static readonly OwnedObj defaultInstance = new OwnedObj().MakeReadOnly();
				private static readonly string[] _ownedObjFieldNames = new string[] { "hp", "owner_id" };
				private static readonly uint[] _ownedObjFieldTags = new uint[] { 16, 10 };
				private bool hasOwnerId;
				private OwnerID ownerId_;
				private bool hasHp;
				private uint hp_;
				private int memoizedSerializedSize = -1;
				private OwnedObj() { }
				public static OwnedObj DefaultInstance => defaultInstance;
				public override OwnedObj DefaultInstanceForType => DefaultInstance;
				protected override OwnedObj ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObject_OwnedObj__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<OwnedObj, OwnedObj.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_OwnedObj__FieldAccessorTable;
				public OwnerID OwnerId => ownerId_ ?? OwnerID.DefaultInstance;
				public uint Hp => hp_;
				public override bool IsInitialized => hasOwnerId && ownerId_.IsInitialized && hasHp;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasOwnerId) output.WriteMessage(1, "owner_id", ownerId_);
					if (hasHp) output.WriteUInt32(2, "hp", hp_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasOwnerId) size += pb::CodedOutputStream.ComputeMessageSize(1, ownerId_);
						if (hasHp) size += pb::CodedOutputStream.ComputeUInt32Size(2, hp_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private OwnedObj MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(OwnedObj prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<OwnedObj, Builder> {
					private bool resultIsReadOnly;
					private OwnedObj result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(OwnedObj cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private OwnedObj PrepareBuilder() { if (resultIsReadOnly) { OwnedObj original = result; result = new OwnedObj(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override OwnedObj MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override OwnedObj DefaultInstanceForType => DefaultInstance;
					public override OwnedObj BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(OwnedObj other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasOwnerId) { result.ownerId_ = result.hasOwnerId ? result.ownerId_.ToBuilder().MergeFrom(other.ownerId_).BuildPartial() : other.ownerId_; result.hasOwnerId = true; }
						if (other.hasHp) { result.hasHp = true; result.hp_ = other.hp_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasOwnerId ? result.ownerId_.ToBuilder() : OwnerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.ownerId_ = subBuilder.BuildPartial(); result.hasOwnerId = true; break; }
								case 16: result.hasHp = input.ReadUInt32(ref result.hp_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public OwnerID OwnerId => result.OwnerId;
					public uint Hp => result.Hp;
				}
			}
			public sealed partial class Warpable : pb::GeneratedMessage<Warpable, Warpable.Builder> {
				private static readonly Warpable defaultInstance = new Warpable().MakeReadOnly();
				private bool hasWarpState;
				private uint warpState_;
				private int memoizedSerializedSize = -1;
				private Warpable() { }
				public static Warpable DefaultInstance => defaultInstance;
				public override Warpable DefaultInstanceForType => DefaultInstance;
				protected override Warpable ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Warpable, Warpable.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Warpable__FieldAccessorTable;
				public uint WarpState => warpState_;
				public override bool IsInitialized => hasWarpState;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasWarpState) output.WriteUInt32(1, "warp_state", warpState_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasWarpState) size += pb::CodedOutputStream.ComputeUInt32Size(1, warpState_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Warpable MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Warpable prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Warpable, Builder> {
					private bool resultIsReadOnly;
					private Warpable result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Warpable cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Warpable PrepareBuilder() { if (resultIsReadOnly) { Warpable original = result; result = new Warpable(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Warpable MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Warpable DefaultInstanceForType => DefaultInstance;
					public override Warpable BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Warpable other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasWarpState) { result.hasWarpState = true; result.warpState_ = other.warpState_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasWarpState = input.ReadUInt32(ref result.warpState_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint WarpState => result.WarpState;
				}
			}
			public sealed partial class Fighter : pb::GeneratedMessage<Fighter, Fighter.Builder> {
				private static readonly Fighter defaultInstance = new Fighter().MakeReadOnly();
				private bool hasAttacksLeft;
				private uint attacksLeft_;
				private bool hasLevel;
				private uint level_;
				private int memoizedSerializedSize = -1;
				private Fighter() { }
				public static Fighter DefaultInstance => defaultInstance;
				public override Fighter DefaultInstanceForType => DefaultInstance;
				protected override Fighter ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Fighter, Fighter.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Fighter__FieldAccessorTable;
				public uint AttacksLeft => attacksLeft_;
				public uint Level => level_;
				public override bool IsInitialized => hasAttacksLeft && hasLevel;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasAttacksLeft) output.WriteUInt32(1, "attacks_left", attacksLeft_);
					if (hasLevel) output.WriteUInt32(2, "level", level_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasAttacksLeft) size += pb::CodedOutputStream.ComputeUInt32Size(1, attacksLeft_);
						if (hasLevel) size += pb::CodedOutputStream.ComputeUInt32Size(2, level_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Fighter MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Fighter prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Fighter, Builder> {
					private bool resultIsReadOnly;
					private Fighter result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Fighter cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Fighter PrepareBuilder() { if (resultIsReadOnly) { Fighter original = result; result = new Fighter(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Fighter MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Fighter DefaultInstanceForType => DefaultInstance;
					public override Fighter BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Fighter other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasAttacksLeft) { result.hasAttacksLeft = true; result.attacksLeft_ = other.attacksLeft_; }
						if (other.hasLevel) { result.hasLevel = true; result.level_ = other.level_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasAttacksLeft = input.ReadUInt32(ref result.attacksLeft_); break;
								case 16: result.hasLevel = input.ReadUInt32(ref result.level_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint AttacksLeft => result.AttacksLeft;
					public Builder SetAttacksLeft(uint value) { PrepareBuilder(); result.hasAttacksLeft = true; result.attacksLeft_ = value; return this; }
					public uint Level => result.Level;
				}
			}
			public sealed partial class Movable : pb::GeneratedMessage<Movable, Movable.Builder> {
				private static readonly Movable defaultInstance = new Movable().MakeReadOnly();
				private bool hasMovement;
				private uint movement_;
				private int memoizedSerializedSize = -1;
				private Movable() { }
				public static Movable DefaultInstance => defaultInstance;
				public override Movable DefaultInstanceForType => DefaultInstance;
				protected override Movable ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Movable, Movable.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Movable__FieldAccessorTable;
				public uint Movement => movement_;
				public override bool IsInitialized => hasMovement;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasMovement) output.WriteUInt32(1, "movement", movement_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasMovement) size += pb::CodedOutputStream.ComputeUInt32Size(1, movement_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Movable MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Movable prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Movable, Builder> {
					private bool resultIsReadOnly;
					private Movable result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Movable cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Movable PrepareBuilder() { if (resultIsReadOnly) { Movable original = result; result = new Movable(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Movable MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Movable DefaultInstanceForType => DefaultInstance;
					public override Movable BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Movable other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasMovement) { result.hasMovement = true; result.movement_ = other.movement_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasMovement = input.ReadUInt32(ref result.movement_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint Movement => result.Movement;
				}
			}
			public sealed partial class Asteroid : pb::GeneratedMessage<Asteroid, Asteroid.Builder> {
				private static readonly Asteroid defaultInstance = new Asteroid().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Asteroid stats_;
				private bool hasBase;
				private Base base_;
				private bool hasResources;
				private uint resources_;
				private bool hasExtractionSpeed;
				private Types.ExtractionSpeed extractionSpeed_ = Types.ExtractionSpeed.SLOW;
				private int memoizedSerializedSize = -1;
				private Asteroid() { }
				public static Asteroid DefaultInstance => defaultInstance;
				public override Asteroid DefaultInstanceForType => DefaultInstance;
				protected override Asteroid ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Asteroid, Asteroid.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Asteroid__FieldAccessorTable;
				public WObjectStats.Types.Asteroid Stats => stats_ ?? WObjectStats.Types.Asteroid.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public uint Resources => resources_;
				public Types.ExtractionSpeed ExtractionSpeed => extractionSpeed_;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasResources && hasExtractionSpeed;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasResources) output.WriteUInt32(3, "resources", resources_);
					if (hasExtractionSpeed) output.WriteEnum(4, "extraction_speed", (int) extractionSpeed_, extractionSpeed_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasResources) size += pb::CodedOutputStream.ComputeUInt32Size(3, resources_);
						if (hasExtractionSpeed) size += pb::CodedOutputStream.ComputeEnumSize(4, (int) extractionSpeed_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Asteroid MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Asteroid prototype) => new Builder(prototype);
				public static partial class Types {
					public enum ExtractionSpeed {
						FAST = 0,
						MEDIUM = 1,
						SLOW = 2
					}
				}
				public sealed partial class Builder : pb::GeneratedBuilder<Asteroid, Builder> {
					private bool resultIsReadOnly;
					private Asteroid result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Asteroid cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Asteroid PrepareBuilder() { if (resultIsReadOnly) { Asteroid original = result; result = new Asteroid(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Asteroid MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Asteroid DefaultInstanceForType => DefaultInstance;
					public override Asteroid BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Asteroid other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasResources) { result.hasResources = true; result.resources_ = other.resources_; }
						if (other.hasExtractionSpeed) { result.hasExtractionSpeed = true; result.extractionSpeed_ = other.extractionSpeed_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Asteroid.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 24: result.hasResources = input.ReadUInt32(ref result.resources_); break;
								case 32: { object unknown; result.hasExtractionSpeed = input.ReadEnum(ref result.extractionSpeed_, out unknown); break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Asteroid Stats => result.Stats;
					public Base Base => result.Base;
					public uint Resources => result.Resources;
					public Builder SetResources(uint value) { PrepareBuilder(); result.hasResources = true; result.resources_ = value; return this; }
					public Types.ExtractionSpeed ExtractionSpeed => result.ExtractionSpeed;
					public Builder SetExtractionSpeed(Types.ExtractionSpeed value) { PrepareBuilder(); result.hasExtractionSpeed = true; result.extractionSpeed_ = value; return this; }
				}
			}
			public sealed partial class Rock : pb::GeneratedMessage<Rock, Rock.Builder> {
				private static readonly Rock defaultInstance = new Rock().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Rock stats_;
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Rock() { }
				public static Rock DefaultInstance => defaultInstance;
				public override Rock DefaultInstanceForType => DefaultInstance;
				protected override Rock ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Rock, Rock.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Rock__FieldAccessorTable;
				public WObjectStats.Types.Rock Stats => stats_ ?? WObjectStats.Types.Rock.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Rock MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Rock prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Rock, Builder> {
					private bool resultIsReadOnly;
					private Rock result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Rock cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Rock PrepareBuilder() { if (resultIsReadOnly) { Rock original = result; result = new Rock(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Rock MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Rock DefaultInstanceForType => DefaultInstance;
					public override Rock BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Rock other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Rock.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Rock Stats => result.Stats;
					public Base Base => result.Base;
				}
			}
			public sealed partial class Crystal : pb::GeneratedMessage<Crystal, Crystal.Builder> {
				private static readonly Crystal defaultInstance = new Crystal().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Crystal stats_;
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Crystal() { }
				public static Crystal DefaultInstance => defaultInstance;
				public override Crystal DefaultInstanceForType => DefaultInstance;
				protected override Crystal ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Crystal, Crystal.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Crystal__FieldAccessorTable;
				public WObjectStats.Types.Crystal Stats => stats_ ?? WObjectStats.Types.Crystal.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Crystal MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Crystal prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Crystal, Builder> {
					private bool resultIsReadOnly;
					private Crystal result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Crystal cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Crystal PrepareBuilder() { if (resultIsReadOnly) { Crystal original = result; result = new Crystal(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Crystal MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Crystal DefaultInstanceForType => DefaultInstance;
					public override Crystal BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Crystal other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Crystal.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Crystal Stats => result.Stats;
					public Base Base => result.Base;
				}
			}
			public sealed partial class Brush : pb::GeneratedMessage<Brush, Brush.Builder> {
				private static readonly Brush defaultInstance = new Brush().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Brush stats_;
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Brush() { }
				public static Brush DefaultInstance => defaultInstance;
				public override Brush DefaultInstanceForType => DefaultInstance;
				protected override Brush ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Brush, Brush.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Brush__FieldAccessorTable;
				public WObjectStats.Types.Brush Stats => stats_ ?? WObjectStats.Types.Brush.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Brush MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Brush prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Brush, Builder> {
					private bool resultIsReadOnly;
					private Brush result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Brush cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Brush PrepareBuilder() { if (resultIsReadOnly) { Brush original = result; result = new Brush(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Brush MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Brush DefaultInstanceForType => DefaultInstance;
					public override Brush BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Brush other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Brush.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Brush Stats => result.Stats;
					public Base Base => result.Base;
				}
			}
			public sealed partial class WarpGate : pb::GeneratedMessage<WarpGate, WarpGate.Builder> {
				private static readonly WarpGate defaultInstance = new WarpGate().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.WarpGate stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private int memoizedSerializedSize = -1;
				private WarpGate() { }
				public static WarpGate DefaultInstance => defaultInstance;
				public override WarpGate DefaultInstanceForType => DefaultInstance;
				protected override WarpGate ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpGate, WarpGate.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_WarpGate__FieldAccessorTable;
				public WObjectStats.Types.WarpGate Stats => stats_ ?? WObjectStats.Types.WarpGate.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpGate MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpGate prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpGate, Builder> {
					private bool resultIsReadOnly;
					private WarpGate result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpGate cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpGate PrepareBuilder() { if (resultIsReadOnly) { WarpGate original = result; result = new WarpGate(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpGate MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpGate DefaultInstanceForType => DefaultInstance;
					public override WarpGate BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpGate other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.WarpGate.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.WarpGate Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
				}
			}
			public sealed partial class Spawner : pb::GeneratedMessage<Spawner, Spawner.Builder> {
				private static readonly Spawner defaultInstance = new Spawner().MakeReadOnly();
				private static readonly string[] _spawnerFieldNames = new string[] { "base", "owned", "stats" };
				private static readonly uint[] _spawnerFieldTags = new uint[] { 18, 26, 10 };
				private bool hasStats;
				private WObjectStats.Types.Spawner stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private int memoizedSerializedSize = -1;
				private Spawner() { }
				public static Spawner DefaultInstance => defaultInstance;
				public override Spawner DefaultInstanceForType => DefaultInstance;
				protected override Spawner ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Spawner, Spawner.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Spawner__FieldAccessorTable;
				public bool HasStats => hasStats;
				public WObjectStats.Types.Spawner Stats => stats_ ?? WObjectStats.Types.Spawner.DefaultInstance;
				public bool HasBase => hasBase;
				public Base Base => base_ ?? Base.DefaultInstance;
				public bool HasOwned => hasOwned;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Spawner MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Spawner prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Spawner, Builder> {
					private bool resultIsReadOnly;
					private Spawner result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Spawner cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Spawner PrepareBuilder() { if (resultIsReadOnly) { Spawner original = result; result = new Spawner(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Spawner MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Spawner DefaultInstanceForType => DefaultInstance;
					public override Spawner BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Spawner other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
				}
			}
			public sealed partial class VpTower : pb::GeneratedMessage<VpTower, VpTower.Builder> {
				private static readonly VpTower defaultInstance = new VpTower().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.VpTower stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private int memoizedSerializedSize = -1;
				private VpTower() { }
				public static VpTower DefaultInstance => defaultInstance;
				public override VpTower DefaultInstanceForType => DefaultInstance;
				protected override VpTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<VpTower, VpTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_VpTower__FieldAccessorTable;
				public WObjectStats.Types.VpTower Stats => stats_ ?? WObjectStats.Types.VpTower.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private VpTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(VpTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<VpTower, Builder> {
					private bool resultIsReadOnly;
					private VpTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(VpTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private VpTower PrepareBuilder() { if (resultIsReadOnly) { VpTower original = result; result = new VpTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override VpTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override VpTower DefaultInstanceForType => DefaultInstance;
					public override VpTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(VpTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.VpTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.VpTower Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
				}
			}
			public sealed partial class Extractor : pb::GeneratedMessage<Extractor, Extractor.Builder> {
				private static readonly Extractor defaultInstance = new Extractor().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Extractor stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private Extractor() { }
				public static Extractor DefaultInstance => defaultInstance;
				public override Extractor DefaultInstanceForType => DefaultInstance;
				protected override Extractor ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Extractor, Extractor.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Extractor__FieldAccessorTable;
				public WObjectStats.Types.Extractor Stats => stats_ ?? WObjectStats.Types.Extractor.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Extractor MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Extractor prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Extractor, Builder> {
					private bool resultIsReadOnly;
					private Extractor result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Extractor cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Extractor PrepareBuilder() { if (resultIsReadOnly) { Extractor original = result; result = new Extractor(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Extractor MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Extractor DefaultInstanceForType => DefaultInstance;
					public override Extractor BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Extractor other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Extractor.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Extractor Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class PopulationTower : pb::GeneratedMessage<PopulationTower, PopulationTower.Builder> {
				private static readonly PopulationTower defaultInstance = new PopulationTower().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.PopulationTower stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private PopulationTower() { }
				public static PopulationTower DefaultInstance => defaultInstance;
				public override PopulationTower DefaultInstanceForType => DefaultInstance;
				protected override PopulationTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<PopulationTower, PopulationTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_PopulationTower__FieldAccessorTable;
				public WObjectStats.Types.PopulationTower Stats => stats_ ?? WObjectStats.Types.PopulationTower.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private PopulationTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(PopulationTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<PopulationTower, Builder> {
					private bool resultIsReadOnly;
					private PopulationTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(PopulationTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private PopulationTower PrepareBuilder() { if (resultIsReadOnly) { PopulationTower original = result; result = new PopulationTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override PopulationTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override PopulationTower DefaultInstanceForType => DefaultInstance;
					public override PopulationTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(PopulationTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.PopulationTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.PopulationTower Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class ActionTower : pb::GeneratedMessage<ActionTower, ActionTower.Builder> {
				private static readonly ActionTower defaultInstance = new ActionTower().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.ActionTower stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private ActionTower() { }
				public static ActionTower DefaultInstance => defaultInstance;
				public override ActionTower DefaultInstanceForType => DefaultInstance;
				protected override ActionTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<ActionTower, ActionTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_ActionTower__FieldAccessorTable;
				public WObjectStats.Types.ActionTower Stats => stats_ ?? WObjectStats.Types.ActionTower.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private ActionTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(ActionTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<ActionTower, Builder> {
					private bool resultIsReadOnly;
					private ActionTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(ActionTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private ActionTower PrepareBuilder() { if (resultIsReadOnly) { ActionTower original = result; result = new ActionTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override ActionTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override ActionTower DefaultInstanceForType => DefaultInstance;
					public override ActionTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(ActionTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.ActionTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.ActionTower Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class WarpLinker : pb::GeneratedMessage<WarpLinker, WarpLinker.Builder> {
				private static readonly WarpLinker defaultInstance = new WarpLinker().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.WarpLinker stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private WarpLinker() { }
				public static WarpLinker DefaultInstance => defaultInstance;
				public override WarpLinker DefaultInstanceForType => DefaultInstance;
				protected override WarpLinker ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpLinker, WarpLinker.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_WarpLinker__FieldAccessorTable;
				public WObjectStats.Types.WarpLinker Stats => stats_ ?? WObjectStats.Types.WarpLinker.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpLinker MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpLinker prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpLinker, Builder> {
					private bool resultIsReadOnly;
					private WarpLinker result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpLinker cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpLinker PrepareBuilder() { if (resultIsReadOnly) { WarpLinker original = result; result = new WarpLinker(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpLinker MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpLinker DefaultInstanceForType => DefaultInstance;
					public override WarpLinker BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpLinker other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.WarpLinker.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.WarpLinker Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class Corvette : pb::GeneratedMessage<Corvette, Corvette.Builder> {
				private static readonly Corvette defaultInstance = new Corvette().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Corvette stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Corvette() { }
				public static Corvette DefaultInstance => defaultInstance;
				public override Corvette DefaultInstanceForType => DefaultInstance;
				protected override Corvette ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Corvette, Corvette.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Corvette__FieldAccessorTable;
				public WObjectStats.Types.Corvette Stats => stats_ ?? WObjectStats.Types.Corvette.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(5, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(5, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Corvette MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Corvette prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Corvette, Builder> {
					private bool resultIsReadOnly;
					private Corvette result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Corvette cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Corvette PrepareBuilder() { if (resultIsReadOnly) { Corvette original = result; result = new Corvette(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Corvette MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Corvette DefaultInstanceForType => DefaultInstance;
					public override Corvette BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Corvette other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Corvette.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Corvette Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class RayShip : pb::GeneratedMessage<RayShip, RayShip.Builder> {
				private static readonly RayShip defaultInstance = new RayShip().MakeReadOnly();
				private static readonly string[] _rayShipFieldNames = new string[] { "base", "fighter", "movable", "owned", "stats", "warpable" };
				private static readonly uint[] _rayShipFieldTags = new uint[] { 18, 42, 50, 26, 10, 34 };
				private bool hasStats;
				private WObjectStats.Types.RayShip stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private RayShip() { }
				public static RayShip DefaultInstance => defaultInstance;
				public override RayShip DefaultInstanceForType => DefaultInstance;
				protected override RayShip ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObject_RayShip__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<RayShip, RayShip.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_RayShip__FieldAccessorTable;
				public WObjectStats.Types.RayShip Stats => stats_ ?? WObjectStats.Types.RayShip.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(5, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(5, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private RayShip MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(RayShip prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<RayShip, Builder> {
					private bool resultIsReadOnly;
					private RayShip result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(RayShip cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private RayShip PrepareBuilder() { if (resultIsReadOnly) { RayShip original = result; result = new RayShip(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override RayShip MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override RayShip DefaultInstanceForType => DefaultInstance;
					public override RayShip BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(RayShip other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.RayShip.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.RayShip Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Gunship : pb::GeneratedMessage<Gunship, Gunship.Builder> {
				private static readonly Gunship defaultInstance = new Gunship().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Gunship stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Gunship() { }
				public static Gunship DefaultInstance => defaultInstance;
				public override Gunship DefaultInstanceForType => DefaultInstance;
				protected override Gunship ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Gunship, Gunship.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Gunship__FieldAccessorTable;
				public WObjectStats.Types.Gunship Stats => stats_ ?? WObjectStats.Types.Gunship.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(5, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(5, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Gunship MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Gunship prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Gunship, Builder> {
					private bool resultIsReadOnly;
					private Gunship result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Gunship cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Gunship PrepareBuilder() { if (resultIsReadOnly) { Gunship original = result; result = new Gunship(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Gunship MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Gunship DefaultInstanceForType => DefaultInstance;
					public override Gunship BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Gunship other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Gunship.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Gunship Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Fortress : pb::GeneratedMessage<Fortress, Fortress.Builder> {
				private static readonly Fortress defaultInstance = new Fortress().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Fortress stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Fortress() { }
				public static Fortress DefaultInstance => defaultInstance;
				public override Fortress DefaultInstanceForType => DefaultInstance;
				protected override Fortress ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Fortress, Fortress.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Fortress__FieldAccessorTable;
				public WObjectStats.Types.Fortress Stats => stats_ ?? WObjectStats.Types.Fortress.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(5, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(5, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Fortress MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Fortress prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Fortress, Builder> {
					private bool resultIsReadOnly;
					private Fortress result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Fortress cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Fortress PrepareBuilder() { if (resultIsReadOnly) { Fortress original = result; result = new Fortress(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Fortress MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Fortress DefaultInstanceForType => DefaultInstance;
					public override Fortress BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Fortress other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Fortress.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Fortress Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class RocketFrigate : pb::GeneratedMessage<RocketFrigate, RocketFrigate.Builder> {
				private static readonly RocketFrigate defaultInstance = new RocketFrigate().MakeReadOnly();
				private static readonly string[] _rocketFrigateFieldNames = new string[] { "base", "fighter", "movable", "owned", "stats", "warpable" };
				private static readonly uint[] _rocketFrigateFieldTags = new uint[] { 18, 42, 50, 26, 10, 34 };
				private bool hasStats;
				private WObjectStats.Types.RocketFrigate stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private RocketFrigate() { }
				public static RocketFrigate DefaultInstance => defaultInstance;
				public override RocketFrigate DefaultInstanceForType => DefaultInstance;
				protected override RocketFrigate ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObject_RocketFrigate__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<RocketFrigate, RocketFrigate.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_RocketFrigate__FieldAccessorTable;
				public WObjectStats.Types.RocketFrigate Stats => stats_ ?? WObjectStats.Types.RocketFrigate.DefaultInstance;
				public bool HasBase => hasBase;
				public Base Base => base_ ?? Base.DefaultInstance;
				public bool HasOwned => hasOwned;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public bool HasWarpable => hasWarpable;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public bool HasFighter => hasFighter;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public bool HasMovable => hasMovable;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(5, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(5, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private RocketFrigate MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(RocketFrigate prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigate, Builder> {
					private bool resultIsReadOnly;
					private RocketFrigate result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(RocketFrigate cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private RocketFrigate PrepareBuilder() { if (resultIsReadOnly) { RocketFrigate original = result; result = new RocketFrigate(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override RocketFrigate MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override RocketFrigate DefaultInstanceForType => DefaultInstance;
					public override RocketFrigate BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(RocketFrigate other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.RocketFrigate.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Types.Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Types.Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Types.Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Types.Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.RocketFrigate Stats => result.Stats;
				}
			}
			public sealed partial class WarpPrism : pb::GeneratedMessage<WarpPrism, WarpPrism.Builder> {
				private static readonly WarpPrism defaultInstance = new WarpPrism().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.WarpPrism stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private WarpPrism() { }
				public static WarpPrism DefaultInstance => defaultInstance;
				public override WarpPrism DefaultInstanceForType => DefaultInstance;
				protected override WarpPrism ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpPrism, WarpPrism.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_WarpPrism__FieldAccessorTable;
				public WObjectStats.Types.WarpPrism Stats => stats_ ?? WObjectStats.Types.WarpPrism.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasMovable) output.WriteMessage(5, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(5, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpPrism MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpPrism prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpPrism, Builder> {
					private bool resultIsReadOnly;
					private WarpPrism result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpPrism cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpPrism PrepareBuilder() { if (resultIsReadOnly) { WarpPrism original = result; result = new WarpPrism(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpPrism MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpPrism DefaultInstanceForType => DefaultInstance;
					public override WarpPrism BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpPrism other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.WarpPrism.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.WarpPrism Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Scout : pb::GeneratedMessage<Scout, Scout.Builder> {
				private static readonly Scout defaultInstance = new Scout().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Scout stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Scout() { }
				public static Scout DefaultInstance => defaultInstance;
				public override Scout DefaultInstanceForType => DefaultInstance;
				protected override Scout ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Scout, Scout.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Scout__FieldAccessorTable;
				public WObjectStats.Types.Scout Stats => stats_ ?? WObjectStats.Types.Scout.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasMovable) output.WriteMessage(5, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(5, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Scout MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Scout prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Scout, Builder> {
					private bool resultIsReadOnly;
					private Scout result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Scout cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Scout PrepareBuilder() { if (resultIsReadOnly) { Scout original = result; result = new Scout(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Scout MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Scout DefaultInstanceForType => DefaultInstance;
					public override Scout BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Scout other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Scout.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Scout Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Drone : pb::GeneratedMessage<Drone, Drone.Builder> {
				private static readonly Drone defaultInstance = new Drone().MakeReadOnly();
				private bool hasStats;
				private WObjectStats.Types.Drone stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Drone() { }
				public static Drone DefaultInstance => defaultInstance;
				public override Drone DefaultInstanceForType => DefaultInstance;
				protected override Drone ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Drone, Drone.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Drone__FieldAccessorTable;
				public WObjectStats.Types.Drone Stats => stats_ ?? WObjectStats.Types.Drone.DefaultInstance;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasStats) output.WriteMessage(1, "stats", stats_);
					if (hasBase) output.WriteMessage(2, "base", base_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					if (hasMovable) output.WriteMessage(5, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasStats) size += pb::CodedOutputStream.ComputeMessageSize(1, stats_);
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(2, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(5, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Drone MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Drone prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Drone, Builder> {
					private bool resultIsReadOnly;
					private Drone result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Drone cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Drone PrepareBuilder() { if (resultIsReadOnly) { Drone original = result; result = new Drone(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Drone MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Drone DefaultInstanceForType => DefaultInstance;
					public override Drone BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Drone other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasStats) { result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(other.stats_).BuildPartial() : other.stats_; result.hasStats = true; }
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.Drone.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.Drone Stats => result.Stats;
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class LaserTower : pb::GeneratedMessage<LaserTower, LaserTower.Builder> {

				public sealed partial class Builder : pb::GeneratedBuilder<LaserTower, Builder> {
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.LaserTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.LaserTower Stats => result.Stats;
					public Builder MergeStats(WObjectStats.Types.LaserTower value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasStats = true;
						return this;
					}
					public Base Base => result.Base;
					public Builder MergeBase(Base value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasBase = true;
						return this;
					}
					public OwnedObj Owned => result.Owned;
					public Builder MergeOwned(OwnedObj value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasOwned = true;
						return this;
					}
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Builder MergeWarpable(Warpable value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasWarpable = true;
						return this;
					}
					public Fighter Fighter => result.Fighter;
					public Builder MergeFighter(Fighter value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasFighter = true;
						return this;
					}
				}
			}
			public sealed partial class Wasp : pb::GeneratedMessage<Wasp, Wasp.Builder> {
				private static readonly Wasp defaultInstance;
				private static readonly string[] _waspFieldNames;
				private static readonly uint[] _waspFieldTags;
				private bool hasStats;
				private WObjectStats.Types.Wasp stats_;
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Wasp() { }
				public static Wasp DefaultInstance => defaultInstance;
				public override Wasp DefaultInstanceForType => DefaultInstance;
				protected override Wasp ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObject_Wasp__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<Wasp, Wasp.Builder> InternalFieldAccessors => Game.internal__static_game_WObject_Wasp__FieldAccessorTable;
				public bool HasStats => hasStats;
				public WObjectStats.Types.Wasp Stats => stats_ ?? WObjectStats.Types.Wasp.DefaultInstance;
				public bool HasBase => hasBase;
				public Base Base => base_ ?? Base.DefaultInstance;
				public bool HasOwned => hasOwned;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public bool HasWarpable => hasWarpable;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public bool HasFighter => hasFighter;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public bool HasMovable => hasMovable;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasStats && stats_.IsInitialized && hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized;
			}
			public sealed partial class RocketFrigateDeployed : pb::GeneratedMessage<RocketFrigateDeployed, RocketFrigateDeployed.Builder> {

				public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigateDeployed, Builder> {
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasStats ? result.stats_.ToBuilder() : WObjectStats.Types.RocketFrigateDeployed.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.stats_ = subBuilder.BuildPartial(); result.hasStats = true; break; }
								case 18: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 42: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public WObjectStats.Types.RocketFrigateDeployed Stats => result.Stats;
					public Builder MergeStats(WObjectStats.Types.RocketFrigateDeployed value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.stats_ = result.hasStats ? result.stats_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasStats = true;
						return this;
					}
					public Base Base => result.Base;
					public Builder MergeBase(Base value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasBase = true;
						return this;
					}
					public OwnedObj Owned => result.Owned;
					public Builder MergeOwned(OwnedObj value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasOwned = true;
						return this;
					}
					public Fighter Fighter => result.Fighter;
					public Builder MergeFighter(Fighter value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasFighter = true;
						return this;
					}
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<WObject, Builder> {
			public override Builder MergeFrom(WObject other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasAsteroid) { result.asteroid_ = result.hasAsteroid ? result.asteroid_.ToBuilder().MergeFrom(other.asteroid_).BuildPartial() : other.asteroid_; result.hasAsteroid = true; }
				if (other.hasRock) { result.rock_ = result.hasRock ? result.rock_.ToBuilder().MergeFrom(other.rock_).BuildPartial() : other.rock_; result.hasRock = true; }
				if (other.hasCrystal) { result.crystal_ = result.hasCrystal ? result.crystal_.ToBuilder().MergeFrom(other.crystal_).BuildPartial() : other.crystal_; result.hasCrystal = true; }
				if (other.hasBrush) { result.brush_ = result.hasBrush ? result.brush_.ToBuilder().MergeFrom(other.brush_).BuildPartial() : other.brush_; result.hasBrush = true; }
				if (other.hasWarpGate) { result.warpGate_ = result.hasWarpGate ? result.warpGate_.ToBuilder().MergeFrom(other.warpGate_).BuildPartial() : other.warpGate_; result.hasWarpGate = true; }
				if (other.hasExtractor) { result.extractor_ = result.hasExtractor ? result.extractor_.ToBuilder().MergeFrom(other.extractor_).BuildPartial() : other.extractor_; result.hasExtractor = true; }
				if (other.hasWarpLinker) { result.warpLinker_ = result.hasWarpLinker ? result.warpLinker_.ToBuilder().MergeFrom(other.warpLinker_).BuildPartial() : other.warpLinker_; result.hasWarpLinker = true; }
				if (other.hasSpawner) { result.spawner_ = result.hasSpawner ? result.spawner_.ToBuilder().MergeFrom(other.spawner_).BuildPartial() : other.spawner_; result.hasSpawner = true; }
				if (other.hasLaserTower) { result.laserTower_ = result.hasLaserTower ? result.laserTower_.ToBuilder().MergeFrom(other.laserTower_).BuildPartial() : other.laserTower_; result.hasLaserTower = true; }
				if (other.hasCorvette) { result.corvette_ = result.hasCorvette ? result.corvette_.ToBuilder().MergeFrom(other.corvette_).BuildPartial() : other.corvette_; result.hasCorvette = true; }
				if (other.hasWasp) { result.wasp_ = result.hasWasp ? result.wasp_.ToBuilder().MergeFrom(other.wasp_).BuildPartial() : other.wasp_; result.hasWasp = true; }
				if (other.hasScout) { result.scout_ = result.hasScout ? result.scout_.ToBuilder().MergeFrom(other.scout_).BuildPartial() : other.scout_; result.hasScout = true; }
				if (other.hasRayShip) { result.rayShip_ = result.hasRayShip ? result.rayShip_.ToBuilder().MergeFrom(other.rayShip_).BuildPartial() : other.rayShip_; result.hasRayShip = true; }
				if (other.hasRocketFrigate) { result.rocketFrigate_ = result.hasRocketFrigate ? result.rocketFrigate_.ToBuilder().MergeFrom(other.rocketFrigate_).BuildPartial() : other.rocketFrigate_; result.hasRocketFrigate = true; }
				if (other.hasGunship) { result.gunship_ = result.hasGunship ? result.gunship_.ToBuilder().MergeFrom(other.gunship_).BuildPartial() : other.gunship_; result.hasGunship = true; }
				if (other.hasFortress) { result.fortress_ = result.hasFortress ? result.fortress_.ToBuilder().MergeFrom(other.fortress_).BuildPartial() : other.fortress_; result.hasFortress = true; }
				if (other.hasVpTower) { result.vpTower_ = result.hasVpTower ? result.vpTower_.ToBuilder().MergeFrom(other.vpTower_).BuildPartial() : other.vpTower_; result.hasVpTower = true; }
				if (other.hasPopulationTower) { result.populationTower_ = result.hasPopulationTower ? result.populationTower_.ToBuilder().MergeFrom(other.populationTower_).BuildPartial() : other.populationTower_; result.hasPopulationTower = true; }
				if (other.hasDrone) { result.drone_ = result.hasDrone ? result.drone_.ToBuilder().MergeFrom(other.drone_).BuildPartial() : other.drone_; result.hasDrone = true; }
				if (other.hasWarpPrism) { result.warpPrism_ = result.hasWarpPrism ? result.warpPrism_.ToBuilder().MergeFrom(other.warpPrism_).BuildPartial() : other.warpPrism_; result.hasWarpPrism = true; }
				if (other.hasActionTower) { result.actionTower_ = result.hasActionTower ? result.actionTower_.ToBuilder().MergeFrom(other.actionTower_).BuildPartial() : other.actionTower_; result.hasActionTower = true; }
				if (other.hasRocketFrigateDeployed) { result.rocketFrigateDeployed_ = result.hasRocketFrigateDeployed ? result.rocketFrigateDeployed_.ToBuilder().MergeFrom(other.rocketFrigateDeployed_).BuildPartial() : other.rocketFrigateDeployed_; result.hasRocketFrigateDeployed = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasAsteroid ? result.asteroid_.ToBuilder() : Types.Asteroid.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.asteroid_ = subBuilder.BuildPartial(); result.hasAsteroid = true; break; }
						case 18: { var subBuilder = result.hasRock ? result.rock_.ToBuilder() : Types.Rock.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.rock_ = subBuilder.BuildPartial(); result.hasRock = true; break; }
						case 26: { var subBuilder = result.hasCrystal ? result.crystal_.ToBuilder() : Types.Crystal.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.crystal_ = subBuilder.BuildPartial(); result.hasCrystal = true; break; }
						case 34: { var subBuilder = result.hasBrush ? result.brush_.ToBuilder() : Types.Brush.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.brush_ = subBuilder.BuildPartial(); result.hasBrush = true; break; }
						case 42: { var subBuilder = result.hasWarpGate ? result.warpGate_.ToBuilder() : Types.WarpGate.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpGate_ = subBuilder.BuildPartial(); result.hasWarpGate = true; break; }
						case 50: { var subBuilder = result.hasExtractor ? result.extractor_.ToBuilder() : Types.Extractor.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.extractor_ = subBuilder.BuildPartial(); result.hasExtractor = true; break; }
						case 58: { var subBuilder = result.hasWarpLinker ? result.warpLinker_.ToBuilder() : Types.WarpLinker.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpLinker_ = subBuilder.BuildPartial(); result.hasWarpLinker = true; break; }
						case 66: { var subBuilder = result.hasSpawner ? result.spawner_.ToBuilder() : Types.Spawner.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.spawner_ = subBuilder.BuildPartial(); result.hasSpawner = true; break; }
						case 74: { var subBuilder = result.hasLaserTower ? result.laserTower_.ToBuilder() : Types.LaserTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.laserTower_ = subBuilder.BuildPartial(); result.hasLaserTower = true; break; }
						case 82: { var subBuilder = result.hasCorvette ? result.corvette_.ToBuilder() : Types.Corvette.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.corvette_ = subBuilder.BuildPartial(); result.hasCorvette = true; break; }
						case 90: { var subBuilder = result.hasWasp ? result.wasp_.ToBuilder() : Types.Wasp.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.wasp_ = subBuilder.BuildPartial(); result.hasWasp = true; break; }
						case 98: { var subBuilder = result.hasScout ? result.scout_.ToBuilder() : Types.Scout.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.scout_ = subBuilder.BuildPartial(); result.hasScout = true; break; }
						case 106: { var subBuilder = result.hasRayShip ? result.rayShip_.ToBuilder() : Types.RayShip.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.rayShip_ = subBuilder.BuildPartial(); result.hasRayShip = true; break; }
						case 114: { var subBuilder = result.hasRocketFrigate ? result.rocketFrigate_.ToBuilder() : Types.RocketFrigate.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.rocketFrigate_ = subBuilder.BuildPartial(); result.hasRocketFrigate = true; break; }
						case 122: { var subBuilder = result.hasGunship ? result.gunship_.ToBuilder() : Types.Gunship.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.gunship_ = subBuilder.BuildPartial(); result.hasGunship = true; break; }
						case 130: { var subBuilder = result.hasFortress ? result.fortress_.ToBuilder() : Types.Fortress.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fortress_ = subBuilder.BuildPartial(); result.hasFortress = true; break; }
						case 138: { var subBuilder = result.hasVpTower ? result.vpTower_.ToBuilder() : Types.VpTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.vpTower_ = subBuilder.BuildPartial(); result.hasVpTower = true; break; }
						case 146: { var subBuilder = result.hasPopulationTower ? result.populationTower_.ToBuilder() : Types.PopulationTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.populationTower_ = subBuilder.BuildPartial(); result.hasPopulationTower = true; break; }
						case 154: { var subBuilder = result.hasDrone ? result.drone_.ToBuilder() : Types.Drone.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.drone_ = subBuilder.BuildPartial(); result.hasDrone = true; break; }
						case 162: { var subBuilder = result.hasWarpPrism ? result.warpPrism_.ToBuilder() : Types.WarpPrism.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpPrism_ = subBuilder.BuildPartial(); result.hasWarpPrism = true; break; }
						case 170: { var subBuilder = result.hasActionTower ? result.actionTower_.ToBuilder() : Types.ActionTower.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.actionTower_ = subBuilder.BuildPartial(); result.hasActionTower = true; break; }
						case 178: { var subBuilder = result.hasRocketFrigateDeployed ? result.rocketFrigateDeployed_.ToBuilder() : Types.RocketFrigateDeployed.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.rocketFrigateDeployed_ = subBuilder.BuildPartial(); result.hasRocketFrigateDeployed = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasAsteroid => result.hasAsteroid;
			public Types.Asteroid Asteroid => result.Asteroid;
			public bool HasRock => result.hasRock;
			public Types.Rock Rock => result.Rock;
			public bool HasCrystal => result.hasCrystal;
			public Types.Crystal Crystal => result.Crystal;
			public bool HasBrush => result.hasBrush;
			public Types.Brush Brush => result.Brush;
			public bool HasWarpGate => result.hasWarpGate;
			public Types.WarpGate WarpGate => result.WarpGate;
			public bool HasExtractor => result.hasExtractor;
			public Types.Extractor Extractor => result.Extractor;
			public Builder SetActionTower(Types.ActionTower value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasActionTower = true; result.actionTower_ = value; return this; }
			public Builder SetActionTower(Types.ActionTower.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetActionTower(builderForValue.Build()); }
			public bool HasRocketFrigateDeployed => result.hasRocketFrigateDeployed;
			public Types.RocketFrigateDeployed RocketFrigateDeployed => result.RocketFrigateDeployed;
		}
	}
	public sealed partial class WObjectStats : pb::GeneratedMessage<WObjectStats, WObjectStats.Builder> {
		private static readonly WObjectStats defaultInstance = new WObjectStats().MakeReadOnly();
		private int memoizedSerializedSize = -1;
		private WObjectStats() { }
		public static WObjectStats DefaultInstance => defaultInstance;
		public override WObjectStats DefaultInstanceForType => DefaultInstance;
		protected override WObjectStats ThisMessage => this;
		public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObjectStats__Descriptor;
		protected override pb::FieldAccess.FieldAccessorTable<WObjectStats, WObjectStats.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats__FieldAccessorTable;
		public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
		public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
		public static WObjectStats ParseFrom(byte[] data) => CreateBuilder().MergeFrom(data).BuildParsed();
		private WObjectStats MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WObjectStats prototype) => new Builder(prototype);
		public static partial class Types {
			public sealed partial class Base : pb::GeneratedMessage<Base, Base.Builder> {
				private static readonly Base defaultInstance = new Base().MakeReadOnly();
				private bool hasBlocksMovement;
				private bool blocksMovement_;
				private int memoizedSerializedSize = -1;
				private Base() { }
				public static Base DefaultInstance => defaultInstance;
				public override Base DefaultInstanceForType => DefaultInstance;
				protected override Base ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObjectStats_Base__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<Base, Base.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Base__FieldAccessorTable;
				public bool BlocksMovement => blocksMovement_;
				public override bool IsInitialized => hasBlocksMovement;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasBlocksMovement) output.WriteBool(1, "blocks_movement", blocksMovement_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBlocksMovement) size += pb::CodedOutputStream.ComputeBoolSize(1, blocksMovement_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Base MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Base prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Base, Builder> {
					private bool resultIsReadOnly;
					private Base result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Base cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Base PrepareBuilder() { if (resultIsReadOnly) { Base original = result; result = new Base(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Base MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Base DefaultInstanceForType => DefaultInstance;
					public override Base BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Base other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBlocksMovement) { result.hasBlocksMovement = true; result.blocksMovement_ = other.blocksMovement_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasBlocksMovement = input.ReadBool(ref result.blocksMovement_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public bool BlocksMovement => result.BlocksMovement;
					public Builder SetBlocksMovement(bool value) { PrepareBuilder(); result.hasBlocksMovement = true; result.blocksMovement_ = value; return this; }
				}
			}
			public sealed partial class SizedObj : pb::GeneratedMessage<SizedObj, SizedObj.Builder> {
				private static readonly SizedObj defaultInstance = new SizedObj().MakeReadOnly();
				private bool hasSize;
				private global::game_general.Networking.Messages.Base.Vect2 size_;
				private int memoizedSerializedSize = -1;
				private SizedObj() { }
				public static SizedObj DefaultInstance => defaultInstance;
				public override SizedObj DefaultInstanceForType => DefaultInstance;
				protected override SizedObj ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<SizedObj, SizedObj.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_SizedObj__FieldAccessorTable;
				public global::game_general.Networking.Messages.Base.Vect2 Size => size_ ?? global::game_general.Networking.Messages.Base.Vect2.DefaultInstance;
				public override bool IsInitialized => hasSize && size_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasSize) output.WriteMessage(1, "size", size_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasSize) size += pb::CodedOutputStream.ComputeMessageSize(1, size_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private SizedObj MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(SizedObj prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<SizedObj, Builder> {
					private bool resultIsReadOnly;
					private SizedObj result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(SizedObj cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private SizedObj PrepareBuilder() { if (resultIsReadOnly) { SizedObj original = result; result = new SizedObj(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override SizedObj MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override SizedObj DefaultInstanceForType => DefaultInstance;
					public override SizedObj BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(SizedObj other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasSize) { result.size_ = result.hasSize ? result.size_.ToBuilder().MergeFrom(other.size_).BuildPartial() : other.size_; result.hasSize = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasSize ? result.size_.ToBuilder() : global::game_general.Networking.Messages.Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.size_ = subBuilder.BuildPartial(); result.hasSize = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public global::game_general.Networking.Messages.Base.Vect2 Size => result.Size;
				}
			}
			public sealed partial class GivingActions : pb::GeneratedMessage<GivingActions, GivingActions.Builder> {
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(GivingActions prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<GivingActions, Builder> {
					private bool resultIsReadOnly;
					private GivingActions result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(GivingActions cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private GivingActions PrepareBuilder() { if (resultIsReadOnly) { GivingActions original = result; result = new GivingActions(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override GivingActions MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override GivingActions DefaultInstanceForType => DefaultInstance;
					public override GivingActions BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(GivingActions other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasActionsGiven) { result.hasActionsGiven = true; result.actionsGiven_ = other.actionsGiven_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasActionsGiven = input.ReadUInt32(ref result.actionsGiven_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint ActionsGiven => result.ActionsGiven;
				}
			}
			public sealed partial class Warpable : pb::GeneratedMessage<Warpable, Warpable.Builder> {
				private static readonly Warpable defaultInstance = new Warpable().MakeReadOnly();
				private bool hasWarpTime;
				private uint warpTime_;
				private bool hasCost;
				private uint cost_;
				private bool hasPopulationCost;
				private uint populationCost_;
				private bool hasGroup;
				private Types.Group group_;
				private int memoizedSerializedSize = -1;
				private Warpable() { }
				public static Warpable DefaultInstance => defaultInstance;
				public override Warpable DefaultInstanceForType => DefaultInstance;
				protected override Warpable ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Warpable, Warpable.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Warpable__FieldAccessorTable;
				public uint WarpTime => warpTime_;
				public uint Cost => cost_;
				public uint PopulationCost => populationCost_;
				public Types.Group Group => group_;
				public override bool IsInitialized => hasWarpTime && hasCost && hasPopulationCost && hasGroup;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasWarpTime) output.WriteUInt32(1, "warp_time", warpTime_);
					if (hasCost) output.WriteUInt32(2, "cost", cost_);
					if (hasPopulationCost) output.WriteUInt32(3, "population_cost", populationCost_);
					if (hasGroup) output.WriteEnum(4, "group", (int) group_, group_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasWarpTime) size += pb::CodedOutputStream.ComputeUInt32Size(1, warpTime_);
						if (hasCost) size += pb::CodedOutputStream.ComputeUInt32Size(2, cost_);
						if (hasPopulationCost) size += pb::CodedOutputStream.ComputeUInt32Size(3, populationCost_);
						if (hasGroup) size += pb::CodedOutputStream.ComputeEnumSize(4, (int) group_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Warpable MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Warpable prototype) => new Builder(prototype);
				public static partial class Types {
					public enum Group {
						BUILDING = 0,
						UNIT = 1
					}
				}
				public sealed partial class Builder : pb::GeneratedBuilder<Warpable, Builder> {
					private bool resultIsReadOnly;
					private Warpable result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Warpable cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Warpable PrepareBuilder() { if (resultIsReadOnly) { Warpable original = result; result = new Warpable(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Warpable MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Warpable DefaultInstanceForType => DefaultInstance;
					public override Warpable BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Warpable other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasWarpTime) { result.hasWarpTime = true; result.warpTime_ = other.warpTime_; }
						if (other.hasCost) { result.hasCost = true; result.cost_ = other.cost_; }
						if (other.hasPopulationCost) { result.hasPopulationCost = true; result.populationCost_ = other.populationCost_; }
						if (other.hasGroup) { result.hasGroup = true; result.group_ = other.group_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasWarpTime = input.ReadUInt32(ref result.warpTime_); break;
								case 16: result.hasCost = input.ReadUInt32(ref result.cost_); break;
								case 24: result.hasPopulationCost = input.ReadUInt32(ref result.populationCost_); break;
								case 32: { object unknown; result.hasGroup = input.ReadEnum(ref result.group_, out unknown); break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint WarpTime => result.WarpTime;
					public uint Cost => result.Cost;
					public uint PopulationCost => result.PopulationCost;
					public Types.Group Group => result.Group;
				}
			}
			public sealed partial class SpecialAction : pb::GeneratedMessage<SpecialAction, SpecialAction.Builder> {
				private static readonly SpecialAction defaultInstance = new SpecialAction().MakeReadOnly();
				private bool hasActionsNeeded;
				private uint actionsNeeded_;
				private int memoizedSerializedSize = -1;
				private SpecialAction() { }
				public static SpecialAction DefaultInstance => defaultInstance;
				public override SpecialAction DefaultInstanceForType => DefaultInstance;
				protected override SpecialAction ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<SpecialAction, SpecialAction.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_SpecialAction__FieldAccessorTable;
				public uint ActionsNeeded => actionsNeeded_;
				public override bool IsInitialized => hasActionsNeeded;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasActionsNeeded) output.WriteUInt32(1, "actions_needed", actionsNeeded_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasActionsNeeded) size += pb::CodedOutputStream.ComputeUInt32Size(1, actionsNeeded_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private SpecialAction MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(SpecialAction prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<SpecialAction, Builder> {
					private bool resultIsReadOnly;
					private SpecialAction result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(SpecialAction cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private SpecialAction PrepareBuilder() { if (resultIsReadOnly) { SpecialAction original = result; result = new SpecialAction(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override SpecialAction MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override SpecialAction DefaultInstanceForType => DefaultInstance;
					public override SpecialAction BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(SpecialAction other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasActionsNeeded) { result.hasActionsNeeded = true; result.actionsNeeded_ = other.actionsNeeded_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasActionsNeeded = input.ReadUInt32(ref result.actionsNeeded_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint ActionsNeeded => result.ActionsNeeded;
				}
			}
			public sealed partial class Fighter : pb::GeneratedMessage<Fighter, Fighter.Builder> {
				private static readonly Fighter defaultInstance = new Fighter().MakeReadOnly();
				private bool hasAttack;
				private global::game_general.Networking.Messages.Base.Range attack_;
				private bool hasAttackRange;
				private float attackRange_;
				private bool hasAttacks;
				private uint attacks_;
				private pbc::PopsicleList<Types.AttackOverride> attackOverrides_ = new pbc::PopsicleList<Types.AttackOverride>();
				private int memoizedSerializedSize = -1;
				private Fighter() { }
				public static Fighter DefaultInstance => defaultInstance;
				public override Fighter DefaultInstanceForType => DefaultInstance;
				protected override Fighter ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Fighter, Fighter.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Fighter__FieldAccessorTable;
				public bool HasAttack => hasAttack;
				public global::game_general.Networking.Messages.Base.Range Attack => attack_ ?? global::game_general.Networking.Messages.Base.Range.DefaultInstance;
				public float AttackRange => attackRange_;
				public uint Attacks => attacks_;
				public scg::IList<Types.AttackOverride> AttackOverridesList => attackOverrides_;
				public override bool IsInitialized => hasAttack && attack_.IsInitialized && hasAttackRange && hasAttacks && attackOverrides_.All(element => element.IsInitialized);
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasAttack) output.WriteMessage(1, "attack", attack_);
					if (hasAttackRange) output.WriteFloat(2, "attack_range", attackRange_);
					if (hasAttacks) output.WriteUInt32(3, "attacks", attacks_);
					foreach (Types.AttackOverride element in attackOverrides_) output.WriteMessage(4, "attack_overrides", element);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasAttack) size += pb::CodedOutputStream.ComputeMessageSize(1, attack_);
						if (hasAttackRange) size += pb::CodedOutputStream.ComputeFloatSize(2, attackRange_);
						if (hasAttacks) size += pb::CodedOutputStream.ComputeUInt32Size(3, attacks_);
						foreach (Types.AttackOverride element in attackOverrides_) size += pb::CodedOutputStream.ComputeMessageSize(4, element);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Fighter MakeReadOnly() { attackOverrides_.MakeReadOnly(); return this; }
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Fighter prototype) => new Builder(prototype);
				public static partial class Types {
					public sealed partial class AttackOverride : pb::GeneratedMessage<AttackOverride, AttackOverride.Builder> {
						private static readonly AttackOverride defaultInstance = new AttackOverride().MakeReadOnly();
						private bool hasKind;
						private WObjKind kind_;
						private bool hasAttack;
						private global::game_general.Networking.Messages.Base.Range attack_;
						private int memoizedSerializedSize = -1;
						private AttackOverride() { }
						public static AttackOverride DefaultInstance => defaultInstance;
						public override AttackOverride DefaultInstanceForType => DefaultInstance;
						protected override AttackOverride ThisMessage => this;
						protected override pb::FieldAccess.FieldAccessorTable<AttackOverride, AttackOverride.Builder> InternalFieldAccessors {
							get { return Game.internal__static_game_WObjectStats_Fighter_AttackOverride__FieldAccessorTable; }
						}
						public WObjKind Kind => kind_;
						public bool HasAttack => hasAttack;
						public global::game_general.Networking.Messages.Base.Range Attack => attack_ ?? global::game_general.Networking.Messages.Base.Range.DefaultInstance;
						public override bool IsInitialized => hasKind && hasAttack && attack_.IsInitialized;
						public override void WriteTo(pb::ICodedOutputStream output) {
							if (hasKind) output.WriteEnum(1, "kind", (int) kind_, kind_);
							if (hasAttack) output.WriteMessage(2, "attack", attack_);
							UnknownFields.WriteTo(output);
						}
						public override int SerializedSize {
							get {
								int size = memoizedSerializedSize;
								if (size != -1) return size;
								size = 0;
								if (hasKind) size += pb::CodedOutputStream.ComputeEnumSize(1, (int) kind_);
								if (hasAttack) size += pb::CodedOutputStream.ComputeMessageSize(2, attack_);
								size += UnknownFields.SerializedSize;
								return memoizedSerializedSize = size;
							}
						}
						private AttackOverride MakeReadOnly() => this;
						public static Builder CreateBuilder() => new Builder();
						public override Builder ToBuilder() => CreateBuilder(this);
						public override Builder CreateBuilderForType() => new Builder();
						public static Builder CreateBuilder(AttackOverride prototype) => new Builder(prototype);
						public sealed partial class Builder : pb::GeneratedBuilder<AttackOverride, Builder> {
							private bool resultIsReadOnly;
							private AttackOverride result;
							protected override Builder ThisBuilder => this;
							public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
							internal Builder(AttackOverride cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
							private AttackOverride PrepareBuilder() { if (resultIsReadOnly) { AttackOverride original = result; result = new AttackOverride(); resultIsReadOnly = false; MergeFrom(original); } return result; }
							protected override AttackOverride MessageBeingBuilt => PrepareBuilder();
							public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
							public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
							public override AttackOverride DefaultInstanceForType => DefaultInstance;
							public override AttackOverride BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
							public override Builder MergeFrom(AttackOverride other) {
								if (other == DefaultInstance) return this;
								PrepareBuilder();
								if (other.hasKind) { result.hasKind = true; result.kind_ = other.kind_; }
								if (other.hasAttack) { result.attack_ = result.hasAttack ? result.attack_.ToBuilder().MergeFrom(other.attack_).BuildPartial() : other.attack_; result.hasAttack = true; }
								return MergeUnknownFields(other.UnknownFields);
							}
							public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
								PrepareBuilder();
								while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
									switch (tag) {
										case 8: { object unknown; result.hasKind = input.ReadEnum(ref result.kind_, out unknown); break; }
										case 18: { var subBuilder = result.hasAttack ? result.attack_.ToBuilder() : global::game_general.Networking.Messages.Base.Range.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attack_ = subBuilder.BuildPartial(); result.hasAttack = true; break; }
										default:
											if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
											var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
											ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
											UnknownFields = unknownFields.Build(); break;
									}
								}
								return this;
							}
							public WObjKind Kind { get { return result.Kind; } set { SetKind(value); } }
							public Builder SetKind(WObjKind value) { PrepareBuilder(); result.hasKind = true; result.kind_ = value; return this; }
							public bool HasAttack => result.hasAttack;
							public global::game_general.Networking.Messages.Base.Range Attack => result.Attack;
							public Builder SetAttack(global::game_general.Networking.Messages.Base.Range value) {
								pb::ThrowHelper.ThrowIfNull(value, "value");
								PrepareBuilder();
								result.hasAttack = true;
								result.attack_ = value;
								return this;
							}
							public Builder SetAttack(global::game_general.Networking.Messages.Base.Range.Builder builderForValue) {
								pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
								return SetAttack(builderForValue.Build());
							}
						}
					}
				}
				public sealed partial class Builder : pb::GeneratedBuilder<Fighter, Builder> {
					private bool resultIsReadOnly;
					private Fighter result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Fighter cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Fighter PrepareBuilder() { if (resultIsReadOnly) { Fighter original = result; result = new Fighter(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Fighter MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Fighter DefaultInstanceForType => DefaultInstance;
					public override Fighter BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Fighter other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasAttack) { result.attack_ = result.hasAttack ? result.attack_.ToBuilder().MergeFrom(other.attack_).BuildPartial() : other.attack_; result.hasAttack = true; }
						if (other.hasAttackRange) { result.hasAttackRange = true; result.attackRange_ = other.attackRange_; }
						if (other.hasAttacks) { result.hasAttacks = true; result.attacks_ = other.attacks_; }
						if (other.attackOverrides_.Count != 0) result.attackOverrides_.Add(other.attackOverrides_);
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasAttack ? result.attack_.ToBuilder() : global::game_general.Networking.Messages.Base.Range.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attack_ = subBuilder.BuildPartial(); result.hasAttack = true; break; }
								case 21: result.hasAttackRange = input.ReadFloat(ref result.attackRange_); break;
								case 24: result.hasAttacks = input.ReadUInt32(ref result.attacks_); break;
								case 34: { var subBuilder = Types.AttackOverride.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attackOverrides_.Add(subBuilder.BuildPartial()); break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public bool HasAttack => result.hasAttack;
					public global::game_general.Networking.Messages.Base.Range Attack => result.Attack;
					public Builder SetAttack(global::game_general.Networking.Messages.Base.Range value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.hasAttack = true;
						result.attack_ = value;
						return this;
					}
					public Builder SetAttack(global::game_general.Networking.Messages.Base.Range.Builder builderForValue) {
						pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
						return SetAttack(builderForValue.Build());
					}
					public float AttackRange => result.AttackRange;
					public uint Attacks => result.Attacks;
					public pbc::IPopsicleList<Types.AttackOverride> AttackOverridesList => PrepareBuilder().attackOverrides_;
				}
			}
			public sealed partial class Movable : pb::GeneratedMessage<Movable, Movable.Builder> {
				private static readonly Movable defaultInstance = new Movable().MakeReadOnly();
				private bool hasMovementRange;
				private uint movementRange_;
				private int memoizedSerializedSize = -1;
				private Movable() { }
				public static Movable DefaultInstance => defaultInstance;
				public override Movable DefaultInstanceForType => DefaultInstance;
				protected override Movable ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Movable, Movable.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Movable__FieldAccessorTable;
				public uint MovementRange => movementRange_;
				public override bool IsInitialized => hasMovementRange;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasMovementRange) output.WriteUInt32(1, "movement_range", movementRange_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasMovementRange) size += pb::CodedOutputStream.ComputeUInt32Size(1, movementRange_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Movable MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Movable prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Movable, Builder> {
					private bool resultIsReadOnly;
					private Movable result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Movable cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Movable PrepareBuilder() { if (resultIsReadOnly) { Movable original = result; result = new Movable(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Movable MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Movable DefaultInstanceForType => DefaultInstance;
					public override Movable BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Movable other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasMovementRange) { result.hasMovementRange = true; result.movementRange_ = other.movementRange_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 8: result.hasMovementRange = input.ReadUInt32(ref result.movementRange_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public uint MovementRange => result.MovementRange;
				}
			}
			public sealed partial class GivingPopulation : pb::GeneratedMessage<GivingPopulation, GivingPopulation.Builder> {
				private static readonly GivingPopulation defaultInstance = new GivingPopulation().MakeReadOnly();
				private int memoizedSerializedSize = -1;
				private GivingPopulation() { }
				public static GivingPopulation DefaultInstance => defaultInstance;
				public override GivingPopulation DefaultInstanceForType => DefaultInstance;
				protected override GivingPopulation ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<GivingPopulation, GivingPopulation.Builder> InternalFieldAccessors {
					get { return Game.internal__static_game_WObjectStats_GivingPopulation__FieldAccessorTable; }
				}
				public override void WriteTo(pb::ICodedOutputStream output) { UnknownFields.WriteTo(output); }
				public override int SerializedSize { get { int size = memoizedSerializedSize; if (size != -1) return size; size = 0;  size += UnknownFields.SerializedSize; return memoizedSerializedSize = size; } }
				private GivingPopulation MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(GivingPopulation prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<GivingPopulation, Builder> {
					private bool resultIsReadOnly;
					private GivingPopulation result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(GivingPopulation cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private GivingPopulation PrepareBuilder() {
						if (resultIsReadOnly) {
							GivingPopulation original = result;
							result = new GivingPopulation();
							resultIsReadOnly = false;
							MergeFrom(original);
						}
						return result;
					}
					protected override GivingPopulation MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override GivingPopulation DefaultInstanceForType => DefaultInstance;
					public override GivingPopulation BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(GivingPopulation other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
			public sealed partial class Asteroid : pb::GeneratedMessage<Asteroid, Asteroid.Builder> {
				private static readonly Asteroid defaultInstance = new Asteroid().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Asteroid() { }
				public static Asteroid DefaultInstance => defaultInstance;
				public override Asteroid DefaultInstanceForType => DefaultInstance;
				protected override Asteroid ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Asteroid, Asteroid.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Asteroid__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasBase) output.WriteMessage(1, "base", base_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Asteroid MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Asteroid prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Asteroid, Builder> {
					private bool resultIsReadOnly;
					private Asteroid result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Asteroid cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Asteroid PrepareBuilder() { if (resultIsReadOnly) { Asteroid original = result; result = new Asteroid(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Asteroid MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Asteroid DefaultInstanceForType => DefaultInstance;
					public override Asteroid BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Asteroid other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
				}
			}
			public sealed partial class Rock : pb::GeneratedMessage<Rock, Rock.Builder> {
				private static readonly Rock defaultInstance = new Rock().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Rock() { }
				public static Rock DefaultInstance => defaultInstance;
				public override Rock DefaultInstanceForType => DefaultInstance;
				protected override Rock ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Rock, Rock.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Rock__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasBase) output.WriteMessage(1, "base", base_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Rock MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Rock prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Rock, Builder> {
					private bool resultIsReadOnly;
					private Rock result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Rock cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Rock PrepareBuilder() { if (resultIsReadOnly) { Rock original = result; result = new Rock(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Rock MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Rock DefaultInstanceForType => DefaultInstance;
					public override Rock BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Rock other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
				}
			}
			public sealed partial class Crystal : pb::GeneratedMessage<Crystal, Crystal.Builder> {
				private static readonly Crystal defaultInstance = new Crystal().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Crystal() { }
				public static Crystal DefaultInstance => defaultInstance;
				public override Crystal DefaultInstanceForType => DefaultInstance;
				protected override Crystal ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Crystal, Crystal.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Crystal__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasBase) output.WriteMessage(1, "base", base_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Crystal MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Crystal prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Crystal, Builder> {
					private bool resultIsReadOnly;
					private Crystal result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Crystal cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Crystal PrepareBuilder() { if (resultIsReadOnly) { Crystal original = result; result = new Crystal(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Crystal MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Crystal DefaultInstanceForType => DefaultInstance;
					public override Crystal BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Crystal other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
				}
			}
			public sealed partial class Brush : pb::GeneratedMessage<Brush, Brush.Builder> {
				private static readonly Brush defaultInstance = new Brush().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private int memoizedSerializedSize = -1;
				private Brush() { }
				public static Brush DefaultInstance => defaultInstance;
				public override Brush DefaultInstanceForType => DefaultInstance;
				protected override Brush ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Brush, Brush.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Brush__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) { if (hasBase) output.WriteMessage(1, "base", base_); UnknownFields.WriteTo(output); }
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Brush MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Brush prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Brush, Builder> {
					private bool resultIsReadOnly;
					private Brush result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Brush cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Brush PrepareBuilder() { if (resultIsReadOnly) { Brush original = result; result = new Brush(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Brush MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Brush DefaultInstanceForType => DefaultInstance;
					public override Brush BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Brush other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
				}
			}
			public sealed partial class WarpGate : pb::GeneratedMessage<WarpGate, WarpGate.Builder> {
				private static readonly WarpGate defaultInstance = new WarpGate().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasSized;
				private SizedObj sized_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasGivingActions;
				private GivingActions givingActions_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private int memoizedSerializedSize = -1;
				private WarpGate() { }
				public static WarpGate DefaultInstance => defaultInstance;
				public override WarpGate DefaultInstanceForType => DefaultInstance;
				protected override WarpGate ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpGate, WarpGate.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_WarpGate__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public SizedObj Sized => sized_ ?? SizedObj.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public GivingActions GivingActions => givingActions_ ?? GivingActions.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasSized && sized_.IsInitialized && hasOwned && owned_.IsInitialized && hasGivingActions && givingActions_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasSized) output.WriteMessage(2, "sized", sized_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasGivingActions) output.WriteMessage(4, "giving_actions", givingActions_);
					if (hasSpecialAction) output.WriteMessage(5, "special_action", specialAction_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasSized) size += pb::CodedOutputStream.ComputeMessageSize(2, sized_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasGivingActions) size += pb::CodedOutputStream.ComputeMessageSize(4, givingActions_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(5, specialAction_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpGate MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpGate prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpGate, Builder> {
					private bool resultIsReadOnly;
					private WarpGate result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpGate cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpGate PrepareBuilder() { if (resultIsReadOnly) { WarpGate original = result; result = new WarpGate(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpGate MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpGate DefaultInstanceForType => DefaultInstance;
					public override WarpGate BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpGate other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasSized) { result.sized_ = result.hasSized ? result.sized_.ToBuilder().MergeFrom(other.sized_).BuildPartial() : other.sized_; result.hasSized = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasGivingActions) { result.givingActions_ = result.hasGivingActions ? result.givingActions_.ToBuilder().MergeFrom(other.givingActions_).BuildPartial() : other.givingActions_; result.hasGivingActions = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasSized ? result.sized_.ToBuilder() : SizedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.sized_ = subBuilder.BuildPartial(); result.hasSized = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasGivingActions ? result.givingActions_.ToBuilder() : GivingActions.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.givingActions_ = subBuilder.BuildPartial(); result.hasGivingActions = true; break; }
								case 42: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public SizedObj Sized => result.Sized;
					public OwnedObj Owned => result.Owned;
					public GivingActions GivingActions => result.GivingActions;
					public SpecialAction SpecialAction => result.SpecialAction;
				}
			}
			public sealed partial class Extractor : pb::GeneratedMessage<Extractor, Extractor.Builder> {
				private static readonly Extractor defaultInstance = new Extractor().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private bool hasSpecialExtractsFixed;
				private uint specialExtractsFixed_;
				private bool hasSpecialExtractsPercentage;
				private global::game_general.Networking.Messages.Base.Rational specialExtractsPercentage_;
				private int memoizedSerializedSize = -1;
				private Extractor() { }
				public static Extractor DefaultInstance => defaultInstance;
				public override Extractor DefaultInstanceForType => DefaultInstance;
				protected override Extractor ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Extractor, Extractor.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Extractor__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public uint SpecialExtractsFixed => specialExtractsFixed_;
				public global::game_general.Networking.Messages.Base.Rational SpecialExtractsPercentage => specialExtractsPercentage_ ?? global::game_general.Networking.Messages.Base.Rational.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized && hasSpecialExtractsFixed && hasSpecialExtractsPercentage && specialExtractsPercentage_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					if (hasSpecialAction) output.WriteMessage(4, "special_action", specialAction_);
					if (hasSpecialExtractsFixed) output.WriteUInt32(5, "special_extracts_fixed", specialExtractsFixed_);
					if (hasSpecialExtractsPercentage) output.WriteMessage(6, "special_extracts_percentage", specialExtractsPercentage_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(4, specialAction_);
						if (hasSpecialExtractsFixed) size += pb::CodedOutputStream.ComputeUInt32Size(5, specialExtractsFixed_);
						if (hasSpecialExtractsPercentage) size += pb::CodedOutputStream.ComputeMessageSize(6, specialExtractsPercentage_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Extractor MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Extractor prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Extractor, Builder> {
					private bool resultIsReadOnly;
					private Extractor result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Extractor cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Extractor PrepareBuilder() { if (resultIsReadOnly) { Extractor original = result; result = new Extractor(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Extractor MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Extractor DefaultInstanceForType => DefaultInstance;
					public override Extractor BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Extractor other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						if (other.hasSpecialExtractsFixed) { result.hasSpecialExtractsFixed = true; result.specialExtractsFixed_ = other.specialExtractsFixed_; }
						if (other.hasSpecialExtractsPercentage) { result.specialExtractsPercentage_ = result.hasSpecialExtractsPercentage ? result.specialExtractsPercentage_.ToBuilder().MergeFrom(other.specialExtractsPercentage_).BuildPartial() : other.specialExtractsPercentage_; result.hasSpecialExtractsPercentage = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 34: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								case 40: result.hasSpecialExtractsFixed = input.ReadUInt32(ref result.specialExtractsFixed_); break;
								case 50: { var subBuilder = result.hasSpecialExtractsPercentage ? result.specialExtractsPercentage_.ToBuilder() : global::game_general.Networking.Messages.Base.Rational.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialExtractsPercentage_ = subBuilder.BuildPartial(); result.hasSpecialExtractsPercentage = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public SpecialAction SpecialAction => result.SpecialAction;
					public uint SpecialExtractsFixed => result.SpecialExtractsFixed;
					public global::game_general.Networking.Messages.Base.Rational SpecialExtractsPercentage => result.SpecialExtractsPercentage;
				}
			}
			public sealed partial class PopulationTower : pb::GeneratedMessage<PopulationTower, PopulationTower.Builder> {
				private static readonly PopulationTower defaultInstance = new PopulationTower().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private PopulationTower() { }
				public static PopulationTower DefaultInstance => defaultInstance;
				public override PopulationTower DefaultInstanceForType => DefaultInstance;
				protected override PopulationTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<PopulationTower, PopulationTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_PopulationTower__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private PopulationTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(PopulationTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<PopulationTower, Builder> {
					private bool resultIsReadOnly;
					private PopulationTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(PopulationTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private PopulationTower PrepareBuilder() { if (resultIsReadOnly) { PopulationTower original = result; result = new PopulationTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override PopulationTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override PopulationTower DefaultInstanceForType => DefaultInstance;
					public override PopulationTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(PopulationTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class ActionTower : pb::GeneratedMessage<ActionTower, ActionTower.Builder> {
				private static readonly ActionTower defaultInstance = new ActionTower().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private ActionTower() { }
				public static ActionTower DefaultInstance => defaultInstance;
				public override ActionTower DefaultInstanceForType => DefaultInstance;
				protected override ActionTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<ActionTower, ActionTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_ActionTower__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private ActionTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(ActionTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<ActionTower, Builder> {
					private bool resultIsReadOnly;
					private ActionTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(ActionTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private ActionTower PrepareBuilder() { if (resultIsReadOnly) { ActionTower original = result; result = new ActionTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override ActionTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override ActionTower DefaultInstanceForType => DefaultInstance;
					public override ActionTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(ActionTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class WarpLinker : pb::GeneratedMessage<WarpLinker, WarpLinker.Builder> {
				private static readonly WarpLinker defaultInstance = new WarpLinker().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private WarpLinker() { }
				public static WarpLinker DefaultInstance => defaultInstance;
				public override WarpLinker DefaultInstanceForType => DefaultInstance;
				protected override WarpLinker ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpLinker, WarpLinker.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_WarpLinker__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpLinker MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpLinker prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpLinker, Builder> {
					private bool resultIsReadOnly;
					private WarpLinker result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpLinker cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpLinker PrepareBuilder() { if (resultIsReadOnly) { WarpLinker original = result; result = new WarpLinker(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpLinker MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpLinker DefaultInstanceForType => DefaultInstance;
					public override WarpLinker BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpLinker other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class Spawner : pb::GeneratedMessage<Spawner, Spawner.Builder> {
				private static readonly Spawner defaultInstance = new Spawner().MakeReadOnly();
				private static readonly string[] _spawnerFieldNames = new string[] { "base", "owned", "sized" };
				private static readonly uint[] _spawnerFieldTags = new uint[] { 10, 26, 18 };
				private bool hasBase;
				private Base base_;
				private bool hasSized;
				private SizedObj sized_;
				private bool hasOwned;
				private OwnedObj owned_;
				private int memoizedSerializedSize = -1;
				private Spawner() { }
				public static Spawner DefaultInstance => defaultInstance;
				public override Spawner DefaultInstanceForType => DefaultInstance;
				protected override Spawner ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Spawner, Spawner.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Spawner__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public SizedObj Sized => sized_ ?? SizedObj.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasSized && sized_.IsInitialized && hasOwned && owned_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasSized) output.WriteMessage(2, "sized", sized_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasSized) size += pb::CodedOutputStream.ComputeMessageSize(2, sized_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Spawner MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Spawner prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Spawner, Builder> {
					private bool resultIsReadOnly;
					private Spawner result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Spawner cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Spawner PrepareBuilder() { if (resultIsReadOnly) { Spawner original = result; result = new Spawner(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Spawner MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Spawner DefaultInstanceForType => DefaultInstance;
					public override Spawner BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Spawner other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasSized) { result.sized_ = result.hasSized ? result.sized_.ToBuilder().MergeFrom(other.sized_).BuildPartial() : other.sized_; result.hasSized = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasSized ? result.sized_.ToBuilder() : SizedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.sized_ = subBuilder.BuildPartial(); result.hasSized = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public SizedObj Sized => result.Sized;
					public OwnedObj Owned => result.Owned;
				}
			}
			public sealed partial class LaserTower : pb::GeneratedMessage<LaserTower, LaserTower.Builder> {
				private static readonly LaserTower defaultInstance = new LaserTower().MakeReadOnly();
				private static readonly string[] _laserTowerFieldNames = new string[] { "base", "fighter", "owned", "special_action", "warpable" };
				private static readonly uint[] _laserTowerFieldTags = new uint[] { 10, 34, 18, 42, 26 };
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private int memoizedSerializedSize = -1;
				private LaserTower() { }
				public static LaserTower DefaultInstance => defaultInstance;
				public override LaserTower DefaultInstanceForType => DefaultInstance;
				protected override LaserTower ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObjectStats_LaserTower__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<LaserTower, LaserTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_LaserTower__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(4, "fighter", fighter_);
					if (hasSpecialAction) output.WriteMessage(5, "special_action", specialAction_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(4, fighter_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(5, specialAction_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private LaserTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(LaserTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<LaserTower, Builder> {
					private bool resultIsReadOnly;
					private LaserTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(LaserTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private LaserTower PrepareBuilder() { if (resultIsReadOnly) { LaserTower original = result; result = new LaserTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override LaserTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override LaserTower DefaultInstanceForType => DefaultInstance;
					public override LaserTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(LaserTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 34: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 42: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public SpecialAction SpecialAction => result.SpecialAction;
				}
			}
			public sealed partial class Corvette : pb::GeneratedMessage<Corvette, Corvette.Builder> {
				private static readonly Corvette defaultInstance = new Corvette().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private bool hasMovable;
				private Movable movable_;
				private bool hasSpecialMovementAdded;
				private uint specialMovementAdded_;
				private int memoizedSerializedSize = -1;
				private Corvette() { }
				public static Corvette DefaultInstance => defaultInstance;
				public override Corvette DefaultInstanceForType => DefaultInstance;
				protected override Corvette ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Corvette, Corvette.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Corvette__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public uint SpecialMovementAdded => specialMovementAdded_;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasFighter && fighter_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized && hasMovable && movable_.IsInitialized && hasSpecialMovementAdded;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					if (hasFighter) output.WriteMessage(4, "fighter", fighter_);
					if (hasSpecialAction) output.WriteMessage(5, "special_action", specialAction_);
					if (hasMovable) output.WriteMessage(6, "movable", movable_);
					if (hasSpecialMovementAdded) output.WriteUInt32(7, "special_movement_added", specialMovementAdded_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(4, fighter_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(5, specialAction_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(6, movable_);
						if (hasSpecialMovementAdded) size += pb::CodedOutputStream.ComputeUInt32Size(7, specialMovementAdded_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Corvette MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Corvette prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Corvette, Builder> {
					private bool resultIsReadOnly;
					private Corvette result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Corvette cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Corvette PrepareBuilder() { if (resultIsReadOnly) { Corvette original = result; result = new Corvette(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Corvette MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Corvette DefaultInstanceForType => DefaultInstance;
					public override Corvette BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Corvette other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						if (other.hasSpecialMovementAdded) { result.hasSpecialMovementAdded = true; result.specialMovementAdded_ = other.specialMovementAdded_; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 34: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 42: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								case 50: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 56: result.hasSpecialMovementAdded = input.ReadUInt32(ref result.specialMovementAdded_); break;
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Fighter Fighter => result.Fighter;
					public SpecialAction SpecialAction => result.SpecialAction;
					public Movable Movable => result.Movable;
					public uint SpecialMovementAdded => result.SpecialMovementAdded;
				}
			}
			public sealed partial class WarpPrism : pb::GeneratedMessage<WarpPrism, WarpPrism.Builder> {
				private static readonly WarpPrism defaultInstance = new WarpPrism().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private WarpPrism() { }
				public static WarpPrism DefaultInstance => defaultInstance;
				public override WarpPrism DefaultInstanceForType => DefaultInstance;
				protected override WarpPrism ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<WarpPrism, WarpPrism.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_WarpPrism__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					if (hasSpecialAction) output.WriteMessage(4, "special_action", specialAction_);
					if (hasMovable) output.WriteMessage(5, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(4, specialAction_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(5, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private WarpPrism MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(WarpPrism prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<WarpPrism, Builder> {
					private bool resultIsReadOnly;
					private WarpPrism result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(WarpPrism cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private WarpPrism PrepareBuilder() { if (resultIsReadOnly) { WarpPrism original = result; result = new WarpPrism(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override WarpPrism MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override WarpPrism DefaultInstanceForType => DefaultInstance;
					public override WarpPrism BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(WarpPrism other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 34: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								case 42: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public SpecialAction SpecialAction => result.SpecialAction;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Drone : pb::GeneratedMessage<Drone, Drone.Builder> {
				private static readonly Drone defaultInstance = new Drone().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasWarpable;
				private Warpable warpable_;
				private bool hasMovable;
				private Movable movable_;
				private int memoizedSerializedSize = -1;
				private Drone() { }
				public static Drone DefaultInstance => defaultInstance;
				public override Drone DefaultInstanceForType => DefaultInstance;
				protected override Drone ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Drone, Drone.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Drone__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasWarpable && warpable_.IsInitialized && hasMovable && movable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasWarpable) output.WriteMessage(3, "warpable", warpable_);
					if (hasMovable) output.WriteMessage(4, "movable", movable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(3, warpable_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(4, movable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Drone MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Drone prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Drone, Builder> {
					private bool resultIsReadOnly;
					private Drone result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Drone cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Drone PrepareBuilder() { if (resultIsReadOnly) { Drone original = result; result = new Drone(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Drone MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Drone DefaultInstanceForType => DefaultInstance;
					public override Drone BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Drone other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 34: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class Wasp : pb::GeneratedMessage<Wasp, Wasp.Builder> {
				private static readonly Wasp defaultInstance = new Wasp().MakeReadOnly();
				private static readonly string[] _waspFieldNames = new string[] { "base", "fighter", "movable", "owned", "warpable" };
				private static readonly uint[] _waspFieldTags = new uint[] { 10, 26, 34, 18, 42 };
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private Wasp() { }
				public static Wasp DefaultInstance => defaultInstance;
				public override Wasp DefaultInstanceForType => DefaultInstance;
				protected override Wasp ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObjectStats_Wasp__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<Wasp, Wasp.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Wasp__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasFighter) output.WriteMessage(3, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(4, "movable", movable_);
					if (hasWarpable) output.WriteMessage(5, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(3, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(4, movable_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(5, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Wasp MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Wasp prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Wasp, Builder> {
					private bool resultIsReadOnly;
					private Wasp result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Wasp cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Wasp PrepareBuilder() { if (resultIsReadOnly) { Wasp original = result; result = new Wasp(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Wasp MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Wasp DefaultInstanceForType => DefaultInstance;
					public override Wasp BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Wasp other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 34: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 42: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class Scout : pb::GeneratedMessage<Scout, Scout.Builder> {
				private static readonly Scout defaultInstance = new Scout().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasMovable;
				private Movable movable_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private Scout() { }
				public static Scout DefaultInstance => defaultInstance;
				public override Scout DefaultInstanceForType => DefaultInstance;
				protected override Scout ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Scout, Scout.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Scout__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public bool HasWarpable => hasWarpable;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasMovable && movable_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasMovable) output.WriteMessage(3, "movable", movable_);
					if (hasWarpable) output.WriteMessage(4, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(3, movable_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(4, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Scout MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Scout prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Scout, Builder> {
					private bool resultIsReadOnly;
					private Scout result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Scout cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Scout PrepareBuilder() { if (resultIsReadOnly) { Scout original = result; result = new Scout(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Scout MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Scout DefaultInstanceForType => DefaultInstance;
					public override Scout BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Scout other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 34: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Types.Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Movable Movable => result.Movable;
				}
			}
			public sealed partial class RocketFrigate : pb::GeneratedMessage<RocketFrigate, RocketFrigate.Builder> {

				public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigate, Builder> {
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 34: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 42: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								case 50: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public Builder MergeBase(Base value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasBase = true;
						return this;
					}
					public OwnedObj Owned => result.Owned;
					public Builder MergeOwned(OwnedObj value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasOwned = true;
						return this;
					}
					public Fighter Fighter => result.Fighter;
					public Builder MergeFighter(Fighter value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasFighter = true;
						return this;
					}
					public Movable Movable => result.Movable;
					public Builder MergeMovable(Movable value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasMovable = true;
						return this;
					}
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
					public Builder MergeWarpable(Warpable value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasWarpable = true;
						return this;
					}
					public SpecialAction SpecialAction => result.SpecialAction;
					public Builder MergeSpecialAction(SpecialAction value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(value).BuildPartial() : value;
						result.hasSpecialAction = true;
						return this;
					}
				}
			}
			public sealed partial class RocketFrigateDeployed : pb::GeneratedMessage<RocketFrigateDeployed, RocketFrigateDeployed.Builder> {
				private static readonly RocketFrigateDeployed defaultInstance = new RocketFrigateDeployed().MakeReadOnly();
				private static readonly string[] _rocketFrigateDeployedFieldNames = new string[] { "base", "fighter", "owned", "special_action" };
				private static readonly uint[] _rocketFrigateDeployedFieldTags = new uint[] { 10, 26, 18, 34 };
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasSpecialAction;
				private SpecialAction specialAction_;
				private int memoizedSerializedSize = -1;
				private RocketFrigateDeployed() { }
				public static RocketFrigateDeployed DefaultInstance => defaultInstance;
				public override RocketFrigateDeployed DefaultInstanceForType => DefaultInstance;
				protected override RocketFrigateDeployed ThisMessage => this;
				public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_WObjectStats_RocketFrigateDeployed__Descriptor;
				protected override pb::FieldAccess.FieldAccessorTable<RocketFrigateDeployed, RocketFrigateDeployed.Builder> InternalFieldAccessors {
					get { return Game.internal__static_game_WObjectStats_RocketFrigateDeployed__FieldAccessorTable; }
				}
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public SpecialAction SpecialAction => specialAction_ ?? SpecialAction.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasFighter && fighter_.IsInitialized && hasSpecialAction && specialAction_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasFighter) output.WriteMessage(3, "fighter", fighter_);
					if (hasSpecialAction) output.WriteMessage(4, "special_action", specialAction_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(3, fighter_);
						if (hasSpecialAction) size += pb::CodedOutputStream.ComputeMessageSize(4, specialAction_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private RocketFrigateDeployed MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(RocketFrigateDeployed prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<RocketFrigateDeployed, Builder> {
					private bool resultIsReadOnly;
					private RocketFrigateDeployed result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(RocketFrigateDeployed cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private RocketFrigateDeployed PrepareBuilder() {
						if (resultIsReadOnly) {
							RocketFrigateDeployed original = result;
							result = new RocketFrigateDeployed();
							resultIsReadOnly = false;
							MergeFrom(original);
						}
						return result;
					}
					protected override RocketFrigateDeployed MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override RocketFrigateDeployed DefaultInstanceForType => DefaultInstance;
					public override RocketFrigateDeployed BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(RocketFrigateDeployed other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasSpecialAction) { result.specialAction_ = result.hasSpecialAction ? result.specialAction_.ToBuilder().MergeFrom(other.specialAction_).BuildPartial() : other.specialAction_; result.hasSpecialAction = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 34: { var subBuilder = result.hasSpecialAction ? result.specialAction_.ToBuilder() : SpecialAction.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.specialAction_ = subBuilder.BuildPartial(); result.hasSpecialAction = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Fighter Fighter => result.Fighter;
					public SpecialAction SpecialAction => result.SpecialAction;
				}
			}
			public sealed partial class Gunship : pb::GeneratedMessage<Gunship, Gunship.Builder> {
				private static readonly Gunship defaultInstance = new Gunship().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private Gunship() { }
				public static Gunship DefaultInstance => defaultInstance;
				public override Gunship DefaultInstanceForType => DefaultInstance;
				protected override Gunship ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Gunship, Gunship.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Gunship__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasFighter) output.WriteMessage(3, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(4, "movable", movable_);
					if (hasWarpable) output.WriteMessage(5, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(3, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(4, movable_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(5, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Gunship MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Gunship prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Gunship, Builder> {
					private bool resultIsReadOnly;
					private Gunship result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Gunship cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Gunship PrepareBuilder() { if (resultIsReadOnly) { Gunship original = result; result = new Gunship(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Gunship MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Gunship DefaultInstanceForType => DefaultInstance;
					public override Gunship BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Gunship other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 34: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 42: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class Fortress : pb::GeneratedMessage<Fortress, Fortress.Builder> {
				private static readonly Fortress defaultInstance = new Fortress().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasFighter;
				private Fighter fighter_;
				private bool hasMovable;
				private Movable movable_;
				private bool hasWarpable;
				private Warpable warpable_;
				private int memoizedSerializedSize = -1;
				private Fortress() { }
				public static Fortress DefaultInstance => defaultInstance;
				public override Fortress DefaultInstanceForType => DefaultInstance;
				protected override Fortress ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<Fortress, Fortress.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_Fortress__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public Fighter Fighter => fighter_ ?? Fighter.DefaultInstance;
				public Movable Movable => movable_ ?? Movable.DefaultInstance;
				public Warpable Warpable => warpable_ ?? Warpable.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasOwned && owned_.IsInitialized && hasFighter && fighter_.IsInitialized && hasMovable && movable_.IsInitialized && hasWarpable && warpable_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasOwned) output.WriteMessage(2, "owned", owned_);
					if (hasFighter) output.WriteMessage(3, "fighter", fighter_);
					if (hasMovable) output.WriteMessage(4, "movable", movable_);
					if (hasWarpable) output.WriteMessage(5, "warpable", warpable_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(2, owned_);
						if (hasFighter) size += pb::CodedOutputStream.ComputeMessageSize(3, fighter_);
						if (hasMovable) size += pb::CodedOutputStream.ComputeMessageSize(4, movable_);
						if (hasWarpable) size += pb::CodedOutputStream.ComputeMessageSize(5, warpable_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private Fortress MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(Fortress prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<Fortress, Builder> {
					private bool resultIsReadOnly;
					private Fortress result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(Fortress cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private Fortress PrepareBuilder() { if (resultIsReadOnly) { Fortress original = result; result = new Fortress(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override Fortress MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override Fortress DefaultInstanceForType => DefaultInstance;
					public override Fortress BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(Fortress other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasFighter) { result.fighter_ = result.hasFighter ? result.fighter_.ToBuilder().MergeFrom(other.fighter_).BuildPartial() : other.fighter_; result.hasFighter = true; }
						if (other.hasMovable) { result.movable_ = result.hasMovable ? result.movable_.ToBuilder().MergeFrom(other.movable_).BuildPartial() : other.movable_; result.hasMovable = true; }
						if (other.hasWarpable) { result.warpable_ = result.hasWarpable ? result.warpable_.ToBuilder().MergeFrom(other.warpable_).BuildPartial() : other.warpable_; result.hasWarpable = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 26: { var subBuilder = result.hasFighter ? result.fighter_.ToBuilder() : Fighter.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.fighter_ = subBuilder.BuildPartial(); result.hasFighter = true; break; }
								case 34: { var subBuilder = result.hasMovable ? result.movable_.ToBuilder() : Movable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movable_ = subBuilder.BuildPartial(); result.hasMovable = true; break; }
								case 42: { var subBuilder = result.hasWarpable ? result.warpable_.ToBuilder() : Warpable.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpable_ = subBuilder.BuildPartial(); result.hasWarpable = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public OwnedObj Owned => result.Owned;
					public Fighter Fighter => result.Fighter;
					public Movable Movable => result.Movable;
					public Warpable Warpable => result.Warpable;
					public Builder SetWarpable(Warpable value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarpable = true; result.warpable_ = value; return this; }
					public Builder SetWarpable(Warpable.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarpable(builderForValue.Build()); }
				}
			}
			public sealed partial class VpTower : pb::GeneratedMessage<VpTower, VpTower.Builder> {
				private static readonly VpTower defaultInstance = new VpTower().MakeReadOnly();
				private bool hasBase;
				private Base base_;
				private bool hasSized;
				private SizedObj sized_;
				private bool hasOwned;
				private OwnedObj owned_;
				private bool hasGivingActions;
				private GivingActions givingActions_;
				private int memoizedSerializedSize = -1;
				private VpTower() { }
				public static VpTower DefaultInstance => defaultInstance;
				public override VpTower DefaultInstanceForType => DefaultInstance;
				protected override VpTower ThisMessage => this;
				protected override pb::FieldAccess.FieldAccessorTable<VpTower, VpTower.Builder> InternalFieldAccessors => Game.internal__static_game_WObjectStats_VpTower__FieldAccessorTable;
				public Base Base => base_ ?? Base.DefaultInstance;
				public SizedObj Sized => sized_ ?? SizedObj.DefaultInstance;
				public OwnedObj Owned => owned_ ?? OwnedObj.DefaultInstance;
				public GivingActions GivingActions => givingActions_ ?? GivingActions.DefaultInstance;
				public override bool IsInitialized => hasBase && base_.IsInitialized && hasSized && sized_.IsInitialized && hasOwned && owned_.IsInitialized && hasGivingActions && givingActions_.IsInitialized;
				public override void WriteTo(pb::ICodedOutputStream output) {
					if (hasBase) output.WriteMessage(1, "base", base_);
					if (hasSized) output.WriteMessage(2, "sized", sized_);
					if (hasOwned) output.WriteMessage(3, "owned", owned_);
					if (hasGivingActions) output.WriteMessage(4, "giving_actions", givingActions_);
					UnknownFields.WriteTo(output);
				}
				public override int SerializedSize {
					get {
						int size = memoizedSerializedSize;
						if (size != -1) return size;
						size = 0;
						if (hasBase) size += pb::CodedOutputStream.ComputeMessageSize(1, base_);
						if (hasSized) size += pb::CodedOutputStream.ComputeMessageSize(2, sized_);
						if (hasOwned) size += pb::CodedOutputStream.ComputeMessageSize(3, owned_);
						if (hasGivingActions) size += pb::CodedOutputStream.ComputeMessageSize(4, givingActions_);
						size += UnknownFields.SerializedSize;
						return memoizedSerializedSize = size;
					}
				}
				private VpTower MakeReadOnly() => this;
				public static Builder CreateBuilder() => new Builder();
				public override Builder ToBuilder() => CreateBuilder(this);
				public override Builder CreateBuilderForType() => new Builder();
				public static Builder CreateBuilder(VpTower prototype) => new Builder(prototype);
				public sealed partial class Builder : pb::GeneratedBuilder<VpTower, Builder> {
					private bool resultIsReadOnly;
					private VpTower result;
					protected override Builder ThisBuilder => this;
					public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
					internal Builder(VpTower cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
					private VpTower PrepareBuilder() { if (resultIsReadOnly) { VpTower original = result; result = new VpTower(); resultIsReadOnly = false; MergeFrom(original); } return result; }
					protected override VpTower MessageBeingBuilt => PrepareBuilder();
					public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
					public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
					public override VpTower DefaultInstanceForType => DefaultInstance;
					public override VpTower BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
					public override Builder MergeFrom(VpTower other) {
						if (other == DefaultInstance) return this;
						PrepareBuilder();
						if (other.hasBase) { result.base_ = result.hasBase ? result.base_.ToBuilder().MergeFrom(other.base_).BuildPartial() : other.base_; result.hasBase = true; }
						if (other.hasSized) { result.sized_ = result.hasSized ? result.sized_.ToBuilder().MergeFrom(other.sized_).BuildPartial() : other.sized_; result.hasSized = true; }
						if (other.hasOwned) { result.owned_ = result.hasOwned ? result.owned_.ToBuilder().MergeFrom(other.owned_).BuildPartial() : other.owned_; result.hasOwned = true; }
						if (other.hasGivingActions) { result.givingActions_ = result.hasGivingActions ? result.givingActions_.ToBuilder().MergeFrom(other.givingActions_).BuildPartial() : other.givingActions_; result.hasGivingActions = true; }
						return MergeUnknownFields(other.UnknownFields);
					}
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
							switch (tag) {
								case 10: { var subBuilder = result.hasBase ? result.base_.ToBuilder() : Base.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.base_ = subBuilder.BuildPartial(); result.hasBase = true; break; }
								case 18: { var subBuilder = result.hasSized ? result.sized_.ToBuilder() : SizedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.sized_ = subBuilder.BuildPartial(); result.hasSized = true; break; }
								case 26: { var subBuilder = result.hasOwned ? result.owned_.ToBuilder() : OwnedObj.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_ = subBuilder.BuildPartial(); result.hasOwned = true; break; }
								case 34: { var subBuilder = result.hasGivingActions ? result.givingActions_.ToBuilder() : GivingActions.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.givingActions_ = subBuilder.BuildPartial(); result.hasGivingActions = true; break; }
								default:
									if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
									var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
									ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
									UnknownFields = unknownFields.Build(); break;
							}
						}
						return this;
					}
					public Base Base => result.Base;
					public SizedObj Sized => result.Sized;
					public OwnedObj Owned => result.Owned;
					public GivingActions GivingActions => result.GivingActions;
				}
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<WObjectStats, Builder> {
			private bool resultIsReadOnly;
			private WObjectStats result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WObjectStats cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WObjectStats PrepareBuilder() { if (resultIsReadOnly) { WObjectStats original = result; result = new WObjectStats(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override WObjectStats MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WObjectStats DefaultInstanceForType => DefaultInstance;
			public override WObjectStats BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WObjectStats other) { if (other == DefaultInstance) return this; PrepareBuilder(); return MergeUnknownFields(other.UnknownFields); }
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
	public sealed partial class Event : pb::GeneratedMessage<Event, Event.Builder> {
		private static readonly Event defaultInstance;
		private static readonly string[] _eventFieldNames;
		private static readonly uint[] _eventFieldTags;
		private bool hasRoundStarted;
		private RoundStartedEvt roundStarted_;
		private bool hasTurnStarted;
		private TurnStartedEvt turnStarted_;
		private bool hasPointOwnerMapChange;
		private PointOwnerMapChangeEvt pointOwnerMapChange_;
		private bool hasWarp;
		private WarpEvt warp_;
		private bool hasObjVisible;
		private ObjVisibleEvt objVisible_;
		private bool hasMove;
		private MoveEvt move_;
		private bool hasAttack;
		private AttackEvt attack_;
		private bool hasMovementChange;
		private MovementChangeEvt movementChange_;
		private bool hasObjAdded;
		private ObjAddedEvt objAdded_;
		private bool hasResourceChange;
		private ResourceChangeEvt resourceChange_;
		private bool hasActionsChange;
		private ActionsChangeEvt actionsChange_;
		private bool hasWarpChange;
		private WarpStateChangeEvt warpChange_;
		private bool hasAttacksChange;
		private AttacksChangeEvt attacksChange_;
		private bool hasWaitingForRoundEndChange;
		private WaitingForRoundEndChangeEvt waitingForRoundEndChange_;
		private bool hasObjDestroyed;
		private ObjDestroyedEvt objDestroyed_;
		private bool hasHpChange;
		private HPChangeEvt hpChange_;
		private bool hasLevelChange;
		private LevelChangeEvt levelChange_;
		private bool hasOwnerChange;
		private OwnerChangeEvt ownerChange_;
		private bool hasObjectivesUpdate;
		private ObjectivesUpdateEvt objectivesUpdate_;
		private bool hasPopulationChange;
		private PopulationChangeEvt populationChange_;
		private bool hasAttackPos;
		private AttackPosEvt attackPos_;
		private bool hasJoin;
		private JoinEvt join_;
		private bool hasLeave;
		private LeaveEvt leave_;
		private bool hasGameWon;
		private GameWonEvt gameWon_;
		private int memoizedSerializedSize = -1;
		public static Event DefaultInstance => defaultInstance;
		public override Event DefaultInstanceForType => DefaultInstance;
		protected override Event ThisMessage => this;
		public static pbd::MessageDescriptor Descriptor => Game.internal__static_game_Event__Descriptor;
		public sealed partial class Builder : pb::GeneratedBuilder<Event, Builder> {
			public override Builder MergeFrom(Event other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasRoundStarted) { result.roundStarted_ = result.hasRoundStarted ? result.roundStarted_.ToBuilder().MergeFrom(other.roundStarted_).BuildPartial() : other.roundStarted_; result.hasRoundStarted = true; }
				if (other.hasTurnStarted) { result.turnStarted_ = result.hasTurnStarted ? result.turnStarted_.ToBuilder().MergeFrom(other.turnStarted_).BuildPartial() : other.turnStarted_; result.hasTurnStarted = true; }
				if (other.hasPointOwnerMapChange) { result.pointOwnerMapChange_ = result.hasPointOwnerMapChange ? result.pointOwnerMapChange_.ToBuilder().MergeFrom(other.pointOwnerMapChange_).BuildPartial() : other.pointOwnerMapChange_; result.hasPointOwnerMapChange = true; }
				if (other.hasWarp) { result.warp_ = result.hasWarp ? result.warp_.ToBuilder().MergeFrom(other.warp_).BuildPartial() : other.warp_; result.hasWarp = true; }
				if (other.hasObjVisible) { result.objVisible_ = result.hasObjVisible ? result.objVisible_.ToBuilder().MergeFrom(other.objVisible_).BuildPartial() : other.objVisible_; result.hasObjVisible = true; }
				if (other.hasMove) { result.move_ = result.hasMove ? result.move_.ToBuilder().MergeFrom(other.move_).BuildPartial() : other.move_; result.hasMove = true; }
				if (other.hasAttack) { result.attack_ = result.hasAttack ? result.attack_.ToBuilder().MergeFrom(other.attack_).BuildPartial() : other.attack_; result.hasAttack = true; }
				if (other.hasMovementChange) { result.movementChange_ = result.hasMovementChange ? result.movementChange_.ToBuilder().MergeFrom(other.movementChange_).BuildPartial() : other.movementChange_; result.hasMovementChange = true; }
				if (other.hasObjAdded) { result.objAdded_ = result.hasObjAdded ? result.objAdded_.ToBuilder().MergeFrom(other.objAdded_).BuildPartial() : other.objAdded_; result.hasObjAdded = true; }
				if (other.hasResourceChange) { result.resourceChange_ = result.hasResourceChange ? result.resourceChange_.ToBuilder().MergeFrom(other.resourceChange_).BuildPartial() : other.resourceChange_; result.hasResourceChange = true; }
				if (other.hasActionsChange) { result.actionsChange_ = result.hasActionsChange ? result.actionsChange_.ToBuilder().MergeFrom(other.actionsChange_).BuildPartial() : other.actionsChange_; result.hasActionsChange = true; }
				if (other.hasWarpChange) { result.warpChange_ = result.hasWarpChange ? result.warpChange_.ToBuilder().MergeFrom(other.warpChange_).BuildPartial() : other.warpChange_; result.hasWarpChange = true; }
				if (other.hasAttacksChange) { result.attacksChange_ = result.hasAttacksChange ? result.attacksChange_.ToBuilder().MergeFrom(other.attacksChange_).BuildPartial() : other.attacksChange_; result.hasAttacksChange = true; }
				if (other.hasWaitingForRoundEndChange) { result.waitingForRoundEndChange_ = result.hasWaitingForRoundEndChange ? result.waitingForRoundEndChange_.ToBuilder().MergeFrom(other.waitingForRoundEndChange_).BuildPartial() : other.waitingForRoundEndChange_; result.hasWaitingForRoundEndChange = true; }
				if (other.hasObjDestroyed) { result.objDestroyed_ = result.hasObjDestroyed ? result.objDestroyed_.ToBuilder().MergeFrom(other.objDestroyed_).BuildPartial() : other.objDestroyed_; result.hasObjDestroyed = true; }
				if (other.hasHpChange) { result.hpChange_ = result.hasHpChange ? result.hpChange_.ToBuilder().MergeFrom(other.hpChange_).BuildPartial() : other.hpChange_; result.hasHpChange = true; }
				if (other.hasLevelChange) { result.levelChange_ = result.hasLevelChange ? result.levelChange_.ToBuilder().MergeFrom(other.levelChange_).BuildPartial() : other.levelChange_; result.hasLevelChange = true; }
				if (other.hasOwnerChange) { result.ownerChange_ = result.hasOwnerChange ? result.ownerChange_.ToBuilder().MergeFrom(other.ownerChange_).BuildPartial() : other.ownerChange_; result.hasOwnerChange = true; }
				if (other.hasObjectivesUpdate) { result.objectivesUpdate_ = result.hasObjectivesUpdate ? result.objectivesUpdate_.ToBuilder().MergeFrom(other.objectivesUpdate_).BuildPartial() : other.objectivesUpdate_; result.hasObjectivesUpdate = true; }
				if (other.hasPopulationChange) { result.populationChange_ = result.hasPopulationChange ? result.populationChange_.ToBuilder().MergeFrom(other.populationChange_).BuildPartial() : other.populationChange_; result.hasPopulationChange = true; }
				if (other.hasAttackPos) { result.attackPos_ = result.hasAttackPos ? result.attackPos_.ToBuilder().MergeFrom(other.attackPos_).BuildPartial() : other.attackPos_; result.hasAttackPos = true; }
				if (other.hasJoin) { result.join_ = result.hasJoin ? result.join_.ToBuilder().MergeFrom(other.join_).BuildPartial() : other.join_; result.hasJoin = true; }
				if (other.hasLeave) { result.leave_ = result.hasLeave ? result.leave_.ToBuilder().MergeFrom(other.leave_).BuildPartial() : other.leave_; result.hasLeave = true; }
				if (other.hasGameWon) { result.gameWon_ = result.hasGameWon ? result.gameWon_.ToBuilder().MergeFrom(other.gameWon_).BuildPartial() : other.gameWon_; result.hasGameWon = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasRoundStarted ? result.roundStarted_.ToBuilder() : RoundStartedEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.roundStarted_ = subBuilder.BuildPartial(); result.hasRoundStarted = true; break; }
						case 18: { var subBuilder = result.hasTurnStarted ? result.turnStarted_.ToBuilder() : TurnStartedEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.turnStarted_ = subBuilder.BuildPartial(); result.hasTurnStarted = true; break; }
						case 26: { var subBuilder = result.hasPointOwnerMapChange ? result.pointOwnerMapChange_.ToBuilder() : PointOwnerMapChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.pointOwnerMapChange_ = subBuilder.BuildPartial(); result.hasPointOwnerMapChange = true; break; }
						case 34: { var subBuilder = result.hasWarp ? result.warp_.ToBuilder() : WarpEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warp_ = subBuilder.BuildPartial(); result.hasWarp = true; break; }
						case 42: { var subBuilder = result.hasObjVisible ? result.objVisible_.ToBuilder() : ObjVisibleEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objVisible_ = subBuilder.BuildPartial(); result.hasObjVisible = true; break; }
						case 50: { var subBuilder = result.hasMove ? result.move_.ToBuilder() : MoveEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.move_ = subBuilder.BuildPartial(); result.hasMove = true; break; }
						case 58: { var subBuilder = result.hasAttack ? result.attack_.ToBuilder() : AttackEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attack_ = subBuilder.BuildPartial(); result.hasAttack = true; break; }
						case 66: { var subBuilder = result.hasMovementChange ? result.movementChange_.ToBuilder() : MovementChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.movementChange_ = subBuilder.BuildPartial(); result.hasMovementChange = true; break; }
						case 74: { var subBuilder = result.hasObjAdded ? result.objAdded_.ToBuilder() : ObjAddedEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objAdded_ = subBuilder.BuildPartial(); result.hasObjAdded = true; break; }
						case 82: { var subBuilder = result.hasResourceChange ? result.resourceChange_.ToBuilder() : ResourceChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.resourceChange_ = subBuilder.BuildPartial(); result.hasResourceChange = true; break; }
						case 90: { var subBuilder = result.hasActionsChange ? result.actionsChange_.ToBuilder() : ActionsChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.actionsChange_ = subBuilder.BuildPartial(); result.hasActionsChange = true; break; }
						case 98: { var subBuilder = result.hasWarpChange ? result.warpChange_.ToBuilder() : WarpStateChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.warpChange_ = subBuilder.BuildPartial(); result.hasWarpChange = true; break; }
						case 106: { var subBuilder = result.hasAttacksChange ? result.attacksChange_.ToBuilder() : AttacksChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attacksChange_ = subBuilder.BuildPartial(); result.hasAttacksChange = true; break; }
						case 114: { var subBuilder = result.hasWaitingForRoundEndChange ? result.waitingForRoundEndChange_.ToBuilder() : WaitingForRoundEndChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.waitingForRoundEndChange_ = subBuilder.BuildPartial(); result.hasWaitingForRoundEndChange = true; break; }
						case 122: { var subBuilder = result.hasObjDestroyed ? result.objDestroyed_.ToBuilder() : ObjDestroyedEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objDestroyed_ = subBuilder.BuildPartial(); result.hasObjDestroyed = true; break; }
						case 130: { var subBuilder = result.hasHpChange ? result.hpChange_.ToBuilder() : HPChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.hpChange_ = subBuilder.BuildPartial(); result.hasHpChange = true; break; }
						case 138: { var subBuilder = result.hasLevelChange ? result.levelChange_.ToBuilder() : LevelChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.levelChange_ = subBuilder.BuildPartial(); result.hasLevelChange = true; break; }
						case 146: { var subBuilder = result.hasOwnerChange ? result.ownerChange_.ToBuilder() : OwnerChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.ownerChange_ = subBuilder.BuildPartial(); result.hasOwnerChange = true; break; }
						case 154: { var subBuilder = result.hasObjectivesUpdate ? result.objectivesUpdate_.ToBuilder() : ObjectivesUpdateEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objectivesUpdate_ = subBuilder.BuildPartial(); result.hasObjectivesUpdate = true; break; }
						case 162: { var subBuilder = result.hasPopulationChange ? result.populationChange_.ToBuilder() : PopulationChangeEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.populationChange_ = subBuilder.BuildPartial(); result.hasPopulationChange = true; break; }
						case 170: { var subBuilder = result.hasAttackPos ? result.attackPos_.ToBuilder() : AttackPosEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attackPos_ = subBuilder.BuildPartial(); result.hasAttackPos = true; break; }
						case 8002: { var subBuilder = result.hasJoin ? result.join_.ToBuilder() : JoinEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.join_ = subBuilder.BuildPartial(); result.hasJoin = true; break; }
						case 8010: { var subBuilder = result.hasLeave ? result.leave_.ToBuilder() : LeaveEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.leave_ = subBuilder.BuildPartial(); result.hasLeave = true; break; }
						case 8018: { var subBuilder = result.hasGameWon ? result.gameWon_.ToBuilder() : GameWonEvt.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.gameWon_ = subBuilder.BuildPartial(); result.hasGameWon = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasRoundStarted => result.hasRoundStarted;
			public RoundStartedEvt RoundStarted => result.RoundStarted;
			public Builder SetRoundStarted(RoundStartedEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRoundStarted = true; result.roundStarted_ = value; return this; }
			public Builder SetRoundStarted(RoundStartedEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetRoundStarted(builderForValue.Build()); }
			public bool HasTurnStarted => result.hasTurnStarted;
			public TurnStartedEvt TurnStarted => result.TurnStarted;
			public Builder SetTurnStarted(TurnStartedEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTurnStarted = true; result.turnStarted_ = value; return this; }
			public Builder SetTurnStarted(TurnStartedEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTurnStarted(builderForValue.Build()); }
			public bool HasPointOwnerMapChange => result.hasPointOwnerMapChange;
			public PointOwnerMapChangeEvt PointOwnerMapChange => result.PointOwnerMapChange;
			public Builder SetPointOwnerMapChange(PointOwnerMapChangeEvt value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasPointOwnerMapChange = true;
				result.pointOwnerMapChange_ = value;
				return this;
			}
			public Builder SetPointOwnerMapChange(PointOwnerMapChangeEvt.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				return SetPointOwnerMapChange(builderForValue.Build());
			}
			public bool HasWarp => result.hasWarp;
			public WarpEvt Warp => result.Warp;
			public Builder SetWarp(WarpEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWarp = true; result.warp_ = value; return this; }
			public Builder SetWarp(WarpEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetWarp(builderForValue.Build()); }
			public bool HasObjVisible => result.hasObjVisible;
			public ObjVisibleEvt ObjVisible => result.ObjVisible;
			public Builder SetObjVisible(ObjVisibleEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjVisible = true; result.objVisible_ = value; return this; }
			public Builder SetObjVisible(ObjVisibleEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjVisible(builderForValue.Build()); }
			public bool HasMove => result.hasMove;
			public MoveEvt Move => result.Move;
			public bool HasAttackPos => result.hasAttackPos;
			public AttackPosEvt AttackPos => result.AttackPos;
			public Builder SetAttackPos(AttackPosEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAttackPos = true; result.attackPos_ = value; return this; }
			public Builder SetAttackPos(AttackPosEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetAttackPos(builderForValue.Build()); }
			public bool HasJoin => result.hasJoin;
			public JoinEvt Join => result.Join;
			public Builder SetJoin(JoinEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasJoin = true; result.join_ = value; return this; }
			public Builder SetJoin(JoinEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetJoin(builderForValue.Build()); }
			public bool HasLeave => result.hasLeave;
			public LeaveEvt Leave => result.Leave;
			public Builder SetLeave(LeaveEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLeave = true; result.leave_ = value; return this; }
			public Builder SetLeave(LeaveEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetLeave(builderForValue.Build()); }
			public bool HasGameWon => result.hasGameWon;
			public GameWonEvt GameWon => result.GameWon;
			public Builder SetGameWon(GameWonEvt value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGameWon = true; result.gameWon_ = value; return this; }
			public Builder SetGameWon(GameWonEvt.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetGameWon(builderForValue.Build()); }
		}
	}
	public sealed partial class JoinEvt : pb::GeneratedMessage<JoinEvt, JoinEvt.Builder> {
		private static readonly JoinEvt defaultInstance = new JoinEvt().MakeReadOnly();
		private bool hasPlayer;
		private InitPlayer player_;
		private int memoizedSerializedSize = -1;
		private JoinEvt() { }
		public static JoinEvt DefaultInstance => defaultInstance;
		public override JoinEvt DefaultInstanceForType => DefaultInstance;
		protected override JoinEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<JoinEvt, JoinEvt.Builder> InternalFieldAccessors => Game.internal__static_game_JoinEvt__FieldAccessorTable;
		public InitPlayer Player => player_ ?? InitPlayer.DefaultInstance;
		public override bool IsInitialized => hasPlayer && player_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasPlayer) output.WriteMessage(1, "player", player_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayer) size += pb::CodedOutputStream.ComputeMessageSize(1, player_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private JoinEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(JoinEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<JoinEvt, Builder> {
			private bool resultIsReadOnly;
			private JoinEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(JoinEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private JoinEvt PrepareBuilder() { if (resultIsReadOnly) { JoinEvt original = result; result = new JoinEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override JoinEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override JoinEvt DefaultInstanceForType => DefaultInstance;
			public override JoinEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(JoinEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayer) { result.player_ = result.hasPlayer ? result.player_.ToBuilder().MergeFrom(other.player_).BuildPartial() : other.player_; result.hasPlayer = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayer ? result.player_.ToBuilder() : InitPlayer.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.player_ = subBuilder.BuildPartial(); result.hasPlayer = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public InitPlayer Player => result.Player;
			public Builder SetPlayer(InitPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
			public Builder SetPlayer(InitPlayer.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayer(builderForValue.Build()); }
		}
	}
	public sealed partial class LeaveEvt : pb::GeneratedMessage<LeaveEvt, LeaveEvt.Builder> {
		private static readonly LeaveEvt defaultInstance = new LeaveEvt().MakeReadOnly();
		private bool hasPlayerId;
		private PlayerID playerId_;
		private int memoizedSerializedSize = -1;
		private LeaveEvt() { }
		public static LeaveEvt DefaultInstance => defaultInstance;
		public override LeaveEvt DefaultInstanceForType => DefaultInstance;
		protected override LeaveEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<LeaveEvt, LeaveEvt.Builder> InternalFieldAccessors => Game.internal__static_game_LeaveEvt__FieldAccessorTable;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public override bool IsInitialized => hasPlayerId && playerId_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasPlayerId) output.WriteMessage(1, "player_id", playerId_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(1, playerId_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private LeaveEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(LeaveEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<LeaveEvt, Builder> {
			private bool resultIsReadOnly;
			private LeaveEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(LeaveEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private LeaveEvt PrepareBuilder() { if (resultIsReadOnly) { LeaveEvt original = result; result = new LeaveEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override LeaveEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override LeaveEvt DefaultInstanceForType => DefaultInstance;
			public override LeaveEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(LeaveEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
		}
	}
	public sealed partial class RoundStartedEvt : pb::GeneratedMessage<RoundStartedEvt, RoundStartedEvt.Builder> {
		private static readonly RoundStartedEvt defaultInstance = new RoundStartedEvt().MakeReadOnly();
		private bool hasRoundIndex;
		private uint roundIndex_;
		private int memoizedSerializedSize = -1;
		private RoundStartedEvt() { }
		public static RoundStartedEvt DefaultInstance => defaultInstance;
		public override RoundStartedEvt DefaultInstanceForType => DefaultInstance;
		protected override RoundStartedEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<RoundStartedEvt, RoundStartedEvt.Builder> InternalFieldAccessors => Game.internal__static_game_RoundStartedEvt__FieldAccessorTable;
		public uint RoundIndex => roundIndex_;
		public override bool IsInitialized => hasRoundIndex;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasRoundIndex) output.WriteUInt32(1, "round_index", roundIndex_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasRoundIndex) size += pb::CodedOutputStream.ComputeUInt32Size(1, roundIndex_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private RoundStartedEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(RoundStartedEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<RoundStartedEvt, Builder> {
			private bool resultIsReadOnly;
			private RoundStartedEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(RoundStartedEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private RoundStartedEvt PrepareBuilder() { if (resultIsReadOnly) { RoundStartedEvt original = result; result = new RoundStartedEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override RoundStartedEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override RoundStartedEvt DefaultInstanceForType => DefaultInstance;
			public override RoundStartedEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(RoundStartedEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasRoundIndex) { result.hasRoundIndex = true; result.roundIndex_ = other.roundIndex_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 8: result.hasRoundIndex = input.ReadUInt32(ref result.roundIndex_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public uint RoundIndex => result.RoundIndex;
			public Builder SetRoundIndex(uint value) { PrepareBuilder(); result.hasRoundIndex = true; result.roundIndex_ = value; return this; }
		}
	}
	public sealed partial class TurnStartedEvt : pb::GeneratedMessage<TurnStartedEvt, TurnStartedEvt.Builder> {
		private static readonly TurnStartedEvt defaultInstance = new TurnStartedEvt().MakeReadOnly();
		private bool hasPlayerId;
		private PlayerID playerId_;
		private bool hasTurnTimeframe;
		private Base.Timeframe turnTimeframe_;
		private int memoizedSerializedSize = -1;
		private TurnStartedEvt() { }
		public static TurnStartedEvt DefaultInstance => defaultInstance;
		public override TurnStartedEvt DefaultInstanceForType => DefaultInstance;
		protected override TurnStartedEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<TurnStartedEvt, TurnStartedEvt.Builder> InternalFieldAccessors => Game.internal__static_game_TurnStartedEvt__FieldAccessorTable;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public bool HasTurnTimeframe => hasTurnTimeframe;
		public Base.Timeframe TurnTimeframe => turnTimeframe_ ?? Base.Timeframe.DefaultInstance;
		public override bool IsInitialized => hasPlayerId && playerId_.IsInitialized && (!hasTurnTimeframe || turnTimeframe_.IsInitialized);
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasPlayerId) output.WriteMessage(1, "player_id", playerId_);
			if (hasTurnTimeframe) output.WriteMessage(2, "turn_timeframe", turnTimeframe_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(1, playerId_);
				if (hasTurnTimeframe) size += pb::CodedOutputStream.ComputeMessageSize(2, turnTimeframe_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private TurnStartedEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(TurnStartedEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<TurnStartedEvt, Builder> {
			private bool resultIsReadOnly;
			private TurnStartedEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(TurnStartedEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private TurnStartedEvt PrepareBuilder() { if (resultIsReadOnly) { TurnStartedEvt original = result; result = new TurnStartedEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override TurnStartedEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override TurnStartedEvt DefaultInstanceForType => DefaultInstance;
			public override TurnStartedEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(TurnStartedEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				if (other.hasTurnTimeframe) { result.turnTimeframe_ = result.hasTurnTimeframe ? result.turnTimeframe_.ToBuilder().MergeFrom(other.turnTimeframe_).BuildPartial() : other.turnTimeframe_; result.hasTurnTimeframe = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						case 18: { var subBuilder = result.hasTurnTimeframe ? result.turnTimeframe_.ToBuilder() : Base.Timeframe.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.turnTimeframe_ = subBuilder.BuildPartial(); result.hasTurnTimeframe = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
			public bool HasTurnTimeframe => result.hasTurnTimeframe;
			public Base.Timeframe TurnTimeframe => result.TurnTimeframe;
			public Builder SetTurnTimeframe(Base.Timeframe value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTurnTimeframe = true; result.turnTimeframe_ = value; return this; }
			public Builder SetTurnTimeframe(Base.Timeframe.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTurnTimeframe(builderForValue.Build()); }
		}
	}
	public sealed partial class PointOwnerMapChangeEvt : pb::GeneratedMessage<PointOwnerMapChangeEvt, PointOwnerMapChangeEvt.Builder> {
		private static readonly PointOwnerMapChangeEvt defaultInstance = new PointOwnerMapChangeEvt().MakeReadOnly();
		private pbc::PopsicleList<Base.Vect2> owned_ = new pbc::PopsicleList<Base.Vect2>();
		private pbc::PopsicleList<Base.Vect2> unowned_ = new pbc::PopsicleList<Base.Vect2>();
		private bool hasKind;
		private Types.Kind kind_;
		private int memoizedSerializedSize = -1;
		private PointOwnerMapChangeEvt() { }
		public static PointOwnerMapChangeEvt DefaultInstance => defaultInstance;
		public override PointOwnerMapChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override PointOwnerMapChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<PointOwnerMapChangeEvt, PointOwnerMapChangeEvt.Builder> InternalFieldAccessors {
			get { return Game.internal__static_game_PointOwnerMapChangeEvt__FieldAccessorTable; }
		}
		public scg::IList<Base.Vect2> OwnedList => owned_;
		public scg::IList<Base.Vect2> UnownedList => unowned_;
		public Types.Kind Kind => kind_;
		public override bool IsInitialized => owned_.All(element => element.IsInitialized) && unowned_.All(element => element.IsInitialized) && hasKind;
		public override void WriteTo(pb::ICodedOutputStream output) {
			foreach (Base.Vect2 element in owned_) output.WriteMessage(1, "owned", element);
			foreach (Base.Vect2 element in unowned_) output.WriteMessage(2, "unowned", element);
			if (hasKind) output.WriteEnum(3, "kind", (int) kind_, kind_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				foreach (Base.Vect2 element in owned_) size += pb::CodedOutputStream.ComputeMessageSize(1, element);
				foreach (Base.Vect2 element in unowned_) size += pb::CodedOutputStream.ComputeMessageSize(2, element);
				if (hasKind) size += pb::CodedOutputStream.ComputeEnumSize(3, (int) kind_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private PointOwnerMapChangeEvt MakeReadOnly() { owned_.MakeReadOnly(); unowned_.MakeReadOnly(); return this; }
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(PointOwnerMapChangeEvt prototype) => new Builder(prototype);
		public static partial class Types {
			public enum Kind {
				VISIBILITY = 0,
				WARP_ZONE = 1
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<PointOwnerMapChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private PointOwnerMapChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(PointOwnerMapChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private PointOwnerMapChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					PointOwnerMapChangeEvt original = result;
					result = new PointOwnerMapChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override PointOwnerMapChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override PointOwnerMapChangeEvt DefaultInstanceForType => DefaultInstance;
			public override PointOwnerMapChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(PointOwnerMapChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.owned_.Count != 0) result.owned_.Add(other.owned_);
				if (other.unowned_.Count != 0) result.unowned_.Add(other.unowned_);
				if (other.hasKind) { result.hasKind = true; result.kind_ = other.kind_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.owned_.Add(subBuilder.BuildPartial()); break; }
						case 18: { var subBuilder = Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.unowned_.Add(subBuilder.BuildPartial()); break; }
						case 24: { object unknown; result.hasKind = input.ReadEnum(ref result.kind_, out unknown); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public pbc::IPopsicleList<Base.Vect2> OwnedList => PrepareBuilder().owned_;
			public Builder AddOwned(Base.Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.owned_.Add(value); return this; }
			public Builder AddOwned(Base.Vect2.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.owned_.Add(builderForValue.Build());
				return this;
			}
			public pbc::IPopsicleList<Base.Vect2> UnownedList => PrepareBuilder().unowned_;
			public Types.Kind Kind { get { return result.Kind; } set { SetKind(value); } }
			public Builder SetKind(Types.Kind value) { PrepareBuilder(); result.hasKind = true; result.kind_ = value; return this; }
		}
	}
	public sealed partial class WarpEvt : pb::GeneratedMessage<WarpEvt, WarpEvt.Builder> {
		private static readonly WarpEvt defaultInstance = new WarpEvt().MakeReadOnly();
		private bool hasObject;
		private WObject object_;
		private int memoizedSerializedSize = -1;
		private WarpEvt() { }
		public static WarpEvt DefaultInstance => defaultInstance;
		public override WarpEvt DefaultInstanceForType => DefaultInstance;
		protected override WarpEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WarpEvt, WarpEvt.Builder> InternalFieldAccessors => Game.internal__static_game_WarpEvt__FieldAccessorTable;
		public WObject Object => object_ ?? WObject.DefaultInstance;
		public override bool IsInitialized => hasObject && object_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasObject) output.WriteMessage(1, "object", object_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObject) size += pb::CodedOutputStream.ComputeMessageSize(1, object_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WarpEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WarpEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WarpEvt, Builder> {
			private bool resultIsReadOnly;
			private WarpEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WarpEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WarpEvt PrepareBuilder() { if (resultIsReadOnly) { WarpEvt original = result; result = new WarpEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override WarpEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WarpEvt DefaultInstanceForType => DefaultInstance;
			public override WarpEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WarpEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObject) { result.object_ = result.hasObject ? result.object_.ToBuilder().MergeFrom(other.object_).BuildPartial() : other.object_; result.hasObject = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObject ? result.object_.ToBuilder() : WObject.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.object_ = subBuilder.BuildPartial(); result.hasObject = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObject Object => result.Object;
			public Builder SetObject(WObject value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObject = true; result.object_ = value; return this; }
			public Builder SetObject(WObject.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObject(builderForValue.Build()); }
		}
	}
	public sealed partial class ObjVisibleEvt : pb::GeneratedMessage<ObjVisibleEvt, ObjVisibleEvt.Builder> {
		private static readonly ObjVisibleEvt defaultInstance = new ObjVisibleEvt().MakeReadOnly();
		private bool hasObject;
		private WObject object_;
		private int memoizedSerializedSize = -1;
		private ObjVisibleEvt() { }
		public static ObjVisibleEvt DefaultInstance => defaultInstance;
		public override ObjVisibleEvt DefaultInstanceForType => DefaultInstance;
		protected override ObjVisibleEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ObjVisibleEvt, ObjVisibleEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ObjVisibleEvt__FieldAccessorTable;
		public WObject Object => object_ ?? WObject.DefaultInstance;
		public override bool IsInitialized => hasObject && object_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasObject) output.WriteMessage(1, "object", object_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObject) size += pb::CodedOutputStream.ComputeMessageSize(1, object_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ObjVisibleEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ObjVisibleEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<ObjVisibleEvt, Builder> {
			private bool resultIsReadOnly;
			private ObjVisibleEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ObjVisibleEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ObjVisibleEvt PrepareBuilder() { if (resultIsReadOnly) { ObjVisibleEvt original = result; result = new ObjVisibleEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override ObjVisibleEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ObjVisibleEvt DefaultInstanceForType => DefaultInstance;
			public override ObjVisibleEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ObjVisibleEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObject) { result.object_ = result.hasObject ? result.object_.ToBuilder().MergeFrom(other.object_).BuildPartial() : other.object_; result.hasObject = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObject ? result.object_.ToBuilder() : WObject.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.object_ = subBuilder.BuildPartial(); result.hasObject = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObject Object => result.Object;
			public Builder SetObject(WObject value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObject = true; result.object_ = value; return this; }
			public Builder SetObject(WObject.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObject(builderForValue.Build()); }
		}
	}
	public sealed partial class ObjAddedEvt : pb::GeneratedMessage<ObjAddedEvt, ObjAddedEvt.Builder> {
		private static readonly ObjAddedEvt defaultInstance = new ObjAddedEvt().MakeReadOnly();
		private bool hasObject;
		private WObject object_;
		private bool hasReason;
		private Types.Reason reason_;
		private int memoizedSerializedSize = -1;
		private ObjAddedEvt() { }
		public static ObjAddedEvt DefaultInstance => defaultInstance;
		public override ObjAddedEvt DefaultInstanceForType => DefaultInstance;
		protected override ObjAddedEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ObjAddedEvt, ObjAddedEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ObjAddedEvt__FieldAccessorTable;
		public WObject Object => object_ ?? WObject.DefaultInstance;
		public Types.Reason Reason => reason_;
		public override bool IsInitialized => hasObject && object_.IsInitialized && hasReason;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObject) output.WriteMessage(1, "object", object_);
			if (hasReason) output.WriteEnum(2, "reason", (int) reason_, reason_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObject) size += pb::CodedOutputStream.ComputeMessageSize(1, object_);
				if (hasReason) size += pb::CodedOutputStream.ComputeEnumSize(2, (int) reason_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ObjAddedEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ObjAddedEvt prototype) => new Builder(prototype);
		public static partial class Types {
			public enum Reason {
				DEFAULT = 0,
				DEPLOYMENT = 1
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<ObjAddedEvt, Builder> {
			private bool resultIsReadOnly;
			private ObjAddedEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ObjAddedEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ObjAddedEvt PrepareBuilder() { if (resultIsReadOnly) { ObjAddedEvt original = result; result = new ObjAddedEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override ObjAddedEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ObjAddedEvt DefaultInstanceForType => DefaultInstance;
			public override ObjAddedEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ObjAddedEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObject) { result.object_ = result.hasObject ? result.object_.ToBuilder().MergeFrom(other.object_).BuildPartial() : other.object_; result.hasObject = true; }
				if (other.hasReason) { result.hasReason = true; result.reason_ = other.reason_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObject ? result.object_.ToBuilder() : WObject.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.object_ = subBuilder.BuildPartial(); result.hasObject = true; break; }
						case 16: { object unknown; result.hasReason = input.ReadEnum(ref result.reason_, out unknown); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObject Object => result.Object;
			public Builder SetObject(WObject value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObject = true; result.object_ = value; return this; }
			public Builder SetObject(WObject.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObject(builderForValue.Build()); }
			public Types.Reason Reason => result.Reason;
			public Builder SetReason(Types.Reason value) { PrepareBuilder(); result.hasReason = true; result.reason_ = value; return this; }
		}
	}
	public sealed partial class MoveEvt : pb::GeneratedMessage<MoveEvt, MoveEvt.Builder> {
		private static readonly MoveEvt defaultInstance = new MoveEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasTo;
		private Base.Vect2 to_;
		private bool hasMovesLeft;
		private uint movesLeft_;
		private int memoizedSerializedSize = -1;
		private MoveEvt() { }
		public static MoveEvt DefaultInstance => defaultInstance;
		public override MoveEvt DefaultInstanceForType => DefaultInstance;
		protected override MoveEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MoveEvt, MoveEvt.Builder> InternalFieldAccessors => Game.internal__static_game_MoveEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public Base.Vect2 To => to_ ?? Base.Vect2.DefaultInstance;
		public uint MovesLeft => movesLeft_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasTo && to_.IsInitialized && hasMovesLeft;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasTo) output.WriteMessage(2, "to", to_);
			if (hasMovesLeft) output.WriteUInt32(3, "moves_left", movesLeft_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasTo) size += pb::CodedOutputStream.ComputeMessageSize(2, to_);
				if (hasMovesLeft) size += pb::CodedOutputStream.ComputeUInt32Size(3, movesLeft_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MoveEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MoveEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MoveEvt, Builder> {
			private bool resultIsReadOnly;
			private MoveEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MoveEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MoveEvt PrepareBuilder() { if (resultIsReadOnly) { MoveEvt original = result; result = new MoveEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override MoveEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MoveEvt DefaultInstanceForType => DefaultInstance;
			public override MoveEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MoveEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasTo) { result.to_ = result.hasTo ? result.to_.ToBuilder().MergeFrom(other.to_).BuildPartial() : other.to_; result.hasTo = true; }
				if (other.hasMovesLeft) { result.hasMovesLeft = true; result.movesLeft_ = other.movesLeft_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 18: { var subBuilder = result.hasTo ? result.to_.ToBuilder() : Base.Vect2.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.to_ = subBuilder.BuildPartial(); result.hasTo = true; break; }
						case 24: result.hasMovesLeft = input.ReadUInt32(ref result.movesLeft_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public Base.Vect2 To => result.To;
			public Builder SetTo(Base.Vect2 value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTo = true; result.to_ = value; return this; }
			public Builder SetTo(Base.Vect2.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTo(builderForValue.Build()); }
			public uint MovesLeft => result.MovesLeft;
			public Builder SetMovesLeft(uint value) { PrepareBuilder(); result.hasMovesLeft = true; result.movesLeft_ = value; return this; }
		}
	}
	public sealed partial class AttackEvt : pb::GeneratedMessage<AttackEvt, AttackEvt.Builder> {
		private static readonly AttackEvt defaultInstance = new AttackEvt().MakeReadOnly();
		private bool hasAttackerId;
		private WObjID attackerId_;
		private bool hasDefenderId;
		private WObjID defenderId_;
		private bool hasHpLeft;
		private uint hpLeft_;
		private bool hasAttack;
		private Attack attack_;
		private int memoizedSerializedSize = -1;
		private AttackEvt() { }
		public static AttackEvt DefaultInstance => defaultInstance;
		public override AttackEvt DefaultInstanceForType => DefaultInstance;
		protected override AttackEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<AttackEvt, AttackEvt.Builder> InternalFieldAccessors => Game.internal__static_game_AttackEvt__FieldAccessorTable;
		public WObjID AttackerId => attackerId_ ?? WObjID.DefaultInstance;
		public WObjID DefenderId => defenderId_ ?? WObjID.DefaultInstance;
		public bool HasHpLeft => hasHpLeft;
		public uint HpLeft => hpLeft_;
		public bool HasAttack => hasAttack;
		public Attack Attack => attack_ ?? Attack.DefaultInstance;
		public override bool IsInitialized => hasAttackerId && attackerId_.IsInitialized && hasDefenderId && defenderId_.IsInitialized && hasHpLeft && hasAttack && attack_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasAttackerId) output.WriteMessage(1, "attacker_id", attackerId_);
			if (hasDefenderId) output.WriteMessage(2, "defender_id", defenderId_);
			if (hasHpLeft) output.WriteUInt32(3, "hp_left", hpLeft_);
			if (hasAttack) output.WriteMessage(4, "attack", attack_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasAttackerId) size += pb::CodedOutputStream.ComputeMessageSize(1, attackerId_);
				if (hasDefenderId) size += pb::CodedOutputStream.ComputeMessageSize(2, defenderId_);
				if (hasHpLeft) size += pb::CodedOutputStream.ComputeUInt32Size(3, hpLeft_);
				if (hasAttack) size += pb::CodedOutputStream.ComputeMessageSize(4, attack_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private AttackEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(AttackEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<AttackEvt, Builder> {
			private bool resultIsReadOnly;
			private AttackEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(AttackEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private AttackEvt PrepareBuilder() { if (resultIsReadOnly) { AttackEvt original = result; result = new AttackEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override AttackEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override AttackEvt DefaultInstanceForType => DefaultInstance;
			public override AttackEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(AttackEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasAttackerId) { result.attackerId_ = result.hasAttackerId ? result.attackerId_.ToBuilder().MergeFrom(other.attackerId_).BuildPartial() : other.attackerId_; result.hasAttackerId = true; }
				if (other.hasDefenderId) { result.defenderId_ = result.hasDefenderId ? result.defenderId_.ToBuilder().MergeFrom(other.defenderId_).BuildPartial() : other.defenderId_; result.hasDefenderId = true; }
				if (other.hasHpLeft) { result.hasHpLeft = true; result.hpLeft_ = other.hpLeft_; }
				if (other.hasAttack) { result.attack_ = result.hasAttack ? result.attack_.ToBuilder().MergeFrom(other.attack_).BuildPartial() : other.attack_; result.hasAttack = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasAttackerId ? result.attackerId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attackerId_ = subBuilder.BuildPartial(); result.hasAttackerId = true; break; }
						case 18: { var subBuilder = result.hasDefenderId ? result.defenderId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.defenderId_ = subBuilder.BuildPartial(); result.hasDefenderId = true; break; }
						case 24: result.hasHpLeft = input.ReadUInt32(ref result.hpLeft_); break;
						case 34: { var subBuilder = result.hasAttack ? result.attack_.ToBuilder() : Game.Attack.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.attack_ = subBuilder.BuildPartial(); result.hasAttack = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public WObjID AttackerId => result.AttackerId;
			public Builder SetAttackerId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAttackerId = true; result.attackerId_ = value; return this; }
			public Builder SetAttackerId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetAttackerId(builderForValue.Build()); }
			public WObjID DefenderId => result.DefenderId;
			public Builder SetDefenderId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDefenderId = true; result.defenderId_ = value; return this; }
			public Builder SetDefenderId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetDefenderId(builderForValue.Build()); }
		}
	}
	public sealed partial class Attack : pb::GeneratedMessage<Attack, Attack.Builder> {

		public sealed partial class Builder : pb::GeneratedBuilder<Attack, Builder> {
			public override Attack DefaultInstanceForType => DefaultInstance;
			public override Attack BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(Attack other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasAttackerRoll) { result.hasAttackerRoll = true; result.attackerRoll_ = other.attackerRoll_; }
				if (other.hasIsCritical) { result.hasIsCritical = true; result.isCritical_ = other.isCritical_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 8: result.hasAttackerRoll = input.ReadUInt32(ref result.attackerRoll_); break;
						case 16: result.hasIsCritical = input.ReadBool(ref result.isCritical_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public uint AttackerRoll => result.AttackerRoll;
			public Builder SetAttackerRoll(uint value) { PrepareBuilder(); result.hasAttackerRoll = true; result.attackerRoll_ = value; return this; }
			public bool IsCritical { get { return result.IsCritical; } set { SetIsCritical(value); } }
			public Builder SetIsCritical(bool value) { PrepareBuilder(); result.hasIsCritical = true; result.isCritical_ = value; return this; }
		}
	}
	public sealed partial class MovementChangeEvt : pb::GeneratedMessage<MovementChangeEvt, MovementChangeEvt.Builder> {
		private static readonly MovementChangeEvt defaultInstance = new MovementChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasNewMovement;
		private uint newMovement_;
		private int memoizedSerializedSize = -1;
		private MovementChangeEvt() { }
		public static MovementChangeEvt DefaultInstance => defaultInstance;
		public override MovementChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override MovementChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<MovementChangeEvt, MovementChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_MovementChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public uint NewMovement => newMovement_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasNewMovement;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasNewMovement) output.WriteUInt32(2, "new_movement", newMovement_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasNewMovement) size += pb::CodedOutputStream.ComputeUInt32Size(2, newMovement_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private MovementChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(MovementChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<MovementChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private MovementChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(MovementChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private MovementChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					MovementChangeEvt original = result;
					result = new MovementChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override MovementChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override MovementChangeEvt DefaultInstanceForType => DefaultInstance;
			public override MovementChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(MovementChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasNewMovement) { result.hasNewMovement = true; result.newMovement_ = other.newMovement_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 16: result.hasNewMovement = input.ReadUInt32(ref result.newMovement_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public uint NewMovement => result.NewMovement;
			public Builder SetNewMovement(uint value) { PrepareBuilder(); result.hasNewMovement = true; result.newMovement_ = value; return this; }
		}
	}
	public sealed partial class HPChangeEvt : pb::GeneratedMessage<HPChangeEvt, HPChangeEvt.Builder> {
		private static readonly HPChangeEvt defaultInstance = new HPChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasNewHp;
		private Base.ValWithMax newHp_;
		private int memoizedSerializedSize = -1;
		private HPChangeEvt() { }
		public static HPChangeEvt DefaultInstance => defaultInstance;
		public override HPChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override HPChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<HPChangeEvt, HPChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_HPChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public Base.ValWithMax NewHp => newHp_ ?? Base.ValWithMax.DefaultInstance;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasNewHp && newHp_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasNewHp) output.WriteMessage(2, "new_hp", newHp_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasNewHp) size += pb::CodedOutputStream.ComputeMessageSize(2, newHp_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private HPChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(HPChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<HPChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private HPChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(HPChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private HPChangeEvt PrepareBuilder() { if (resultIsReadOnly) { HPChangeEvt original = result; result = new HPChangeEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override HPChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override HPChangeEvt DefaultInstanceForType => DefaultInstance;
			public override HPChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(HPChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasNewHp) { result.newHp_ = result.hasNewHp ? result.newHp_.ToBuilder().MergeFrom(other.newHp_).BuildPartial() : other.newHp_; result.hasNewHp = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 18: { var subBuilder = result.hasNewHp ? result.newHp_.ToBuilder() : Base.ValWithMax.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.newHp_ = subBuilder.BuildPartial(); result.hasNewHp = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public Base.ValWithMax NewHp => result.NewHp;
			public Builder SetNewHp(Base.ValWithMax value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewHp = true; result.newHp_ = value; return this; }
			public Builder SetNewHp(Base.ValWithMax.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetNewHp(builderForValue.Build()); }
		}
	}
	public sealed partial class LevelChangeEvt : pb::GeneratedMessage<LevelChangeEvt, LevelChangeEvt.Builder> {
		private static readonly LevelChangeEvt defaultInstance = new LevelChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasNewLevel;
		private uint newLevel_;
		private int memoizedSerializedSize = -1;
		private LevelChangeEvt() { }
		public static LevelChangeEvt DefaultInstance => defaultInstance;
		public override LevelChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override LevelChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<LevelChangeEvt, LevelChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_LevelChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public uint NewLevel => newLevel_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasNewLevel;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasNewLevel) output.WriteUInt32(2, "new_level", newLevel_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasNewLevel) size += pb::CodedOutputStream.ComputeUInt32Size(2, newLevel_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private LevelChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(LevelChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<LevelChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private LevelChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(LevelChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private LevelChangeEvt PrepareBuilder() { if (resultIsReadOnly) { LevelChangeEvt original = result; result = new LevelChangeEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override LevelChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override LevelChangeEvt DefaultInstanceForType => DefaultInstance;
			public override LevelChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(LevelChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasNewLevel) { result.hasNewLevel = true; result.newLevel_ = other.newLevel_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 16: result.hasNewLevel = input.ReadUInt32(ref result.newLevel_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public uint NewLevel => result.NewLevel;
			public Builder SetNewLevel(uint value) { PrepareBuilder(); result.hasNewLevel = true; result.newLevel_ = value; return this; }
		}
	}
	public sealed partial class ResourceChangeEvt : pb::GeneratedMessage<ResourceChangeEvt, ResourceChangeEvt.Builder> {
		private static readonly ResourceChangeEvt defaultInstance = new ResourceChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasPlayerId;
		private PlayerID playerId_;
		private bool hasNewResources;
		private uint newResources_;
		private int memoizedSerializedSize = -1;
		private ResourceChangeEvt() { }
		public static ResourceChangeEvt DefaultInstance => defaultInstance;
		public override ResourceChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override ResourceChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ResourceChangeEvt, ResourceChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ResourceChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public uint NewResources => newResources_;
		public override bool IsInitialized => (!hasObjId || objId_.IsInitialized) && (!hasPlayerId || playerId_.IsInitialized) && hasNewResources;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasPlayerId) output.WriteMessage(2, "player_id", playerId_);
			if (hasNewResources) output.WriteUInt32(3, "new_resources", newResources_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(2, playerId_);
				if (hasNewResources) size += pb::CodedOutputStream.ComputeUInt32Size(3, newResources_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ResourceChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ResourceChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<ResourceChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private ResourceChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ResourceChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ResourceChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					ResourceChangeEvt original = result;
					result = new ResourceChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override ResourceChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ResourceChangeEvt DefaultInstanceForType => DefaultInstance;
			public override ResourceChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ResourceChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				if (other.hasNewResources) { result.hasNewResources = true; result.newResources_ = other.newResources_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 18: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						case 24: result.hasNewResources = input.ReadUInt32(ref result.newResources_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
			public uint NewResources => result.NewResources;
			public Builder SetNewResources(uint value) { PrepareBuilder(); result.hasNewResources = true; result.newResources_ = value; return this; }
		}
	}
	public sealed partial class ActionsChangeEvt : pb::GeneratedMessage<ActionsChangeEvt, ActionsChangeEvt.Builder> {
		private static readonly ActionsChangeEvt defaultInstance = new ActionsChangeEvt().MakeReadOnly();
		private bool hasPlayerId;
		private PlayerID playerId_;
		private bool hasNewActions;
		private uint newActions_;
		private int memoizedSerializedSize = -1;
		private ActionsChangeEvt() { }
		public static ActionsChangeEvt DefaultInstance => defaultInstance;
		public override ActionsChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override ActionsChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ActionsChangeEvt, ActionsChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ActionsChangeEvt__FieldAccessorTable;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public uint NewActions => newActions_;
		public override bool IsInitialized => hasPlayerId && playerId_.IsInitialized && hasNewActions;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasPlayerId) output.WriteMessage(1, "player_id", playerId_);
			if (hasNewActions) output.WriteUInt32(2, "new_actions", newActions_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(1, playerId_);
				if (hasNewActions) size += pb::CodedOutputStream.ComputeUInt32Size(2, newActions_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ActionsChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ActionsChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<ActionsChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private ActionsChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ActionsChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ActionsChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					ActionsChangeEvt original = result;
					result = new ActionsChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override ActionsChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ActionsChangeEvt DefaultInstanceForType => DefaultInstance;
			public override ActionsChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ActionsChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				if (other.hasNewActions) { result.hasNewActions = true; result.newActions_ = other.newActions_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						case 16: result.hasNewActions = input.ReadUInt32(ref result.newActions_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
			public uint NewActions => result.NewActions;
			public Builder SetNewActions(uint value) { PrepareBuilder(); result.hasNewActions = true; result.newActions_ = value; return this; }
		}
	}
	public sealed partial class WarpStateChangeEvt : pb::GeneratedMessage<WarpStateChangeEvt, WarpStateChangeEvt.Builder> {
		private static readonly WarpStateChangeEvt defaultInstance = new WarpStateChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasNewWarpState;
		private uint newWarpState_;
		private int memoizedSerializedSize = -1;
		private WarpStateChangeEvt() { }
		public static WarpStateChangeEvt DefaultInstance => defaultInstance;
		public override WarpStateChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override WarpStateChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WarpStateChangeEvt, WarpStateChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_WarpStateChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public uint NewWarpState => newWarpState_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasNewWarpState;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasNewWarpState) output.WriteUInt32(2, "new_warp_state", newWarpState_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasNewWarpState) size += pb::CodedOutputStream.ComputeUInt32Size(2, newWarpState_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WarpStateChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WarpStateChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WarpStateChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private WarpStateChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WarpStateChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WarpStateChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					WarpStateChangeEvt original = result;
					result = new WarpStateChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override WarpStateChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WarpStateChangeEvt DefaultInstanceForType => DefaultInstance;
			public override WarpStateChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WarpStateChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasNewWarpState) { result.hasNewWarpState = true; result.newWarpState_ = other.newWarpState_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 16: result.hasNewWarpState = input.ReadUInt32(ref result.newWarpState_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public uint NewWarpState => result.NewWarpState;
			public Builder SetNewWarpState(uint value) { PrepareBuilder(); result.hasNewWarpState = true; result.newWarpState_ = value; return this; }
		}
	}
	public sealed partial class AttacksChangeEvt : pb::GeneratedMessage<AttacksChangeEvt, AttacksChangeEvt.Builder> {
		private static readonly AttacksChangeEvt defaultInstance = new AttacksChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasAttacksLeft;
		private uint attacksLeft_;
		private int memoizedSerializedSize = -1;
		private AttacksChangeEvt() { }
		public static AttacksChangeEvt DefaultInstance => defaultInstance;
		public override AttacksChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override AttacksChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<AttacksChangeEvt, AttacksChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_AttacksChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public uint AttacksLeft => attacksLeft_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasAttacksLeft;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasAttacksLeft) output.WriteUInt32(2, "attacks_left", attacksLeft_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasAttacksLeft) size += pb::CodedOutputStream.ComputeUInt32Size(2, attacksLeft_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private AttacksChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(AttacksChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<AttacksChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private AttacksChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(AttacksChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private AttacksChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					AttacksChangeEvt original = result;
					result = new AttacksChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override AttacksChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override AttacksChangeEvt DefaultInstanceForType => DefaultInstance;
			public override AttacksChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(AttacksChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasAttacksLeft) { result.hasAttacksLeft = true; result.attacksLeft_ = other.attacksLeft_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 16: result.hasAttacksLeft = input.ReadUInt32(ref result.attacksLeft_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public uint AttacksLeft => result.AttacksLeft;
			public Builder SetAttacksLeft(uint value) { PrepareBuilder(); result.hasAttacksLeft = true; result.attacksLeft_ = value; return this; }
		}
	}
	public sealed partial class WaitingForRoundEndChangeEvt : pb::GeneratedMessage<WaitingForRoundEndChangeEvt, WaitingForRoundEndChangeEvt.Builder> {
		private static readonly WaitingForRoundEndChangeEvt defaultInstance = new WaitingForRoundEndChangeEvt().MakeReadOnly();
		private bool hasPlayerId;
		private PlayerID playerId_;
		private bool hasToggled;
		private bool toggled_;
		private int memoizedSerializedSize = -1;
		private WaitingForRoundEndChangeEvt() { }
		public static WaitingForRoundEndChangeEvt DefaultInstance => defaultInstance;
		public override WaitingForRoundEndChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override WaitingForRoundEndChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<WaitingForRoundEndChangeEvt, WaitingForRoundEndChangeEvt.Builder> InternalFieldAccessors {
			get { return Game.internal__static_game_WaitingForRoundEndChangeEvt__FieldAccessorTable; }
		}
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public bool Toggled => toggled_;
		public override bool IsInitialized => hasPlayerId && playerId_.IsInitialized && hasToggled;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasPlayerId) output.WriteMessage(1, "player_id", playerId_);
			if (hasToggled) output.WriteBool(2, "toggled", toggled_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(1, playerId_);
				if (hasToggled) size += pb::CodedOutputStream.ComputeBoolSize(2, toggled_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private WaitingForRoundEndChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(WaitingForRoundEndChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<WaitingForRoundEndChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private WaitingForRoundEndChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(WaitingForRoundEndChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private WaitingForRoundEndChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					WaitingForRoundEndChangeEvt original = result;
					result = new WaitingForRoundEndChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override WaitingForRoundEndChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override WaitingForRoundEndChangeEvt DefaultInstanceForType => DefaultInstance;
			public override WaitingForRoundEndChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(WaitingForRoundEndChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				if (other.hasToggled) { result.hasToggled = true; result.toggled_ = other.toggled_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						case 16: result.hasToggled = input.ReadBool(ref result.toggled_); break;
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
			public bool Toggled => result.Toggled;
			public Builder SetToggled(bool value) { PrepareBuilder(); result.hasToggled = true; result.toggled_ = value; return this; }
		}
	}
	public sealed partial class ObjDestroyedEvt : pb::GeneratedMessage<ObjDestroyedEvt, ObjDestroyedEvt.Builder> {
		private static readonly ObjDestroyedEvt defaultInstance = new ObjDestroyedEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasReason;
		private Types.Reason reason_;
		private int memoizedSerializedSize = -1;
		private ObjDestroyedEvt() { }
		public static ObjDestroyedEvt DefaultInstance => defaultInstance;
		public override ObjDestroyedEvt DefaultInstanceForType => DefaultInstance;
		protected override ObjDestroyedEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ObjDestroyedEvt, ObjDestroyedEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ObjDestroyedEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public Types.Reason Reason => reason_;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasReason;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasReason) output.WriteEnum(2, "reason", (int) reason_, reason_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasReason) size += pb::CodedOutputStream.ComputeEnumSize(2, (int) reason_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ObjDestroyedEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ObjDestroyedEvt prototype) => new Builder(prototype);
		public static partial class Types {
			public enum Reason {
				DEFAULT = 0,
				DEPLOYMENT = 1,
				VISIBILITY = 2
			}
		}
		public sealed partial class Builder : pb::GeneratedBuilder<ObjDestroyedEvt, Builder> {
			private bool resultIsReadOnly;
			private ObjDestroyedEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ObjDestroyedEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ObjDestroyedEvt PrepareBuilder() { if (resultIsReadOnly) { ObjDestroyedEvt original = result; result = new ObjDestroyedEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override ObjDestroyedEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ObjDestroyedEvt DefaultInstanceForType => DefaultInstance;
			public override ObjDestroyedEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ObjDestroyedEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasReason) { result.hasReason = true; result.reason_ = other.reason_; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 16: { object unknown; result.hasReason = input.ReadEnum(ref result.reason_, out unknown); break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public Types.Reason Reason => result.Reason;
			public Builder SetReason(Types.Reason value) { PrepareBuilder(); result.hasReason = true; result.reason_ = value; return this; }
		}
	}
	public sealed partial class OwnerChangeEvt : pb::GeneratedMessage<OwnerChangeEvt, OwnerChangeEvt.Builder> {
		private static readonly OwnerChangeEvt defaultInstance = new OwnerChangeEvt().MakeReadOnly();
		private bool hasObjId;
		private WObjID objId_;
		private bool hasNewOwnerId;
		private OwnerID newOwnerId_;
		private int memoizedSerializedSize = -1;
		private OwnerChangeEvt() { }
		public static OwnerChangeEvt DefaultInstance => defaultInstance;
		public override OwnerChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override OwnerChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<OwnerChangeEvt, OwnerChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_OwnerChangeEvt__FieldAccessorTable;
		public bool HasObjId => hasObjId;
		public WObjID ObjId => objId_ ?? WObjID.DefaultInstance;
		public OwnerID NewOwnerId => newOwnerId_ ?? OwnerID.DefaultInstance;
		public override bool IsInitialized => hasObjId && objId_.IsInitialized && hasNewOwnerId && newOwnerId_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasObjId) output.WriteMessage(1, "obj_id", objId_);
			if (hasNewOwnerId) output.WriteMessage(2, "new_owner_id", newOwnerId_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasObjId) size += pb::CodedOutputStream.ComputeMessageSize(1, objId_);
				if (hasNewOwnerId) size += pb::CodedOutputStream.ComputeMessageSize(2, newOwnerId_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private OwnerChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(OwnerChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<OwnerChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private OwnerChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(OwnerChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private OwnerChangeEvt PrepareBuilder() { if (resultIsReadOnly) { OwnerChangeEvt original = result; result = new OwnerChangeEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override OwnerChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override OwnerChangeEvt DefaultInstanceForType => DefaultInstance;
			public override OwnerChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(OwnerChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasObjId) { result.objId_ = result.hasObjId ? result.objId_.ToBuilder().MergeFrom(other.objId_).BuildPartial() : other.objId_; result.hasObjId = true; }
				if (other.hasNewOwnerId) { result.newOwnerId_ = result.hasNewOwnerId ? result.newOwnerId_.ToBuilder().MergeFrom(other.newOwnerId_).BuildPartial() : other.newOwnerId_; result.hasNewOwnerId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasObjId ? result.objId_.ToBuilder() : WObjID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.objId_ = subBuilder.BuildPartial(); result.hasObjId = true; break; }
						case 18: { var subBuilder = result.hasNewOwnerId ? result.newOwnerId_.ToBuilder() : OwnerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.newOwnerId_ = subBuilder.BuildPartial(); result.hasNewOwnerId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasObjId => result.hasObjId;
			public WObjID ObjId => result.ObjId;
			public Builder SetObjId(WObjID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasObjId = true; result.objId_ = value; return this; }
			public Builder SetObjId(WObjID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetObjId(builderForValue.Build()); }
			public OwnerID NewOwnerId => result.NewOwnerId;
			public Builder SetNewOwnerId(OwnerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewOwnerId = true; result.newOwnerId_ = value; return this; }
			public Builder SetNewOwnerId(OwnerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetNewOwnerId(builderForValue.Build()); }
		}
	}
	public sealed partial class ObjectivesUpdateEvt : pb::GeneratedMessage<ObjectivesUpdateEvt, ObjectivesUpdateEvt.Builder> {
		private static readonly ObjectivesUpdateEvt defaultInstance = new ObjectivesUpdateEvt().MakeReadOnly();
		private bool hasNewObjectives;
		private Objectives newObjectives_;
		private int memoizedSerializedSize = -1;
		private ObjectivesUpdateEvt() { }
		public static ObjectivesUpdateEvt DefaultInstance => defaultInstance;
		public override ObjectivesUpdateEvt DefaultInstanceForType => DefaultInstance;
		protected override ObjectivesUpdateEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<ObjectivesUpdateEvt, ObjectivesUpdateEvt.Builder> InternalFieldAccessors => Game.internal__static_game_ObjectivesUpdateEvt__FieldAccessorTable;
		public Objectives NewObjectives => newObjectives_ ?? Objectives.DefaultInstance;
		public override bool IsInitialized => hasNewObjectives;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasNewObjectives) output.WriteMessage(1, "new_objectives", newObjectives_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasNewObjectives) size += pb::CodedOutputStream.ComputeMessageSize(1, newObjectives_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private ObjectivesUpdateEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(ObjectivesUpdateEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<ObjectivesUpdateEvt, Builder> {
			private bool resultIsReadOnly;
			private ObjectivesUpdateEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(ObjectivesUpdateEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private ObjectivesUpdateEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					ObjectivesUpdateEvt original = result;
					result = new ObjectivesUpdateEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override ObjectivesUpdateEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override ObjectivesUpdateEvt DefaultInstanceForType => DefaultInstance;
			public override ObjectivesUpdateEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(ObjectivesUpdateEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasNewObjectives) { result.newObjectives_ = result.hasNewObjectives ? result.newObjectives_.ToBuilder().MergeFrom(other.newObjectives_).BuildPartial() : other.newObjectives_; result.hasNewObjectives = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasNewObjectives ? result.newObjectives_.ToBuilder() : Objectives.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.newObjectives_ = subBuilder.BuildPartial(); result.hasNewObjectives = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public Objectives NewObjectives => result.NewObjectives;
			public Builder SetNewObjectives(Objectives value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewObjectives = true; result.newObjectives_ = value; return this; }
			public Builder SetNewObjectives(Objectives.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetNewObjectives(builderForValue.Build()); }
		}
	}
	public sealed partial class GameWonEvt : pb::GeneratedMessage<GameWonEvt, GameWonEvt.Builder> {
		private static readonly GameWonEvt defaultInstance = new GameWonEvt().MakeReadOnly();
		private bool hasTeamId;
		private TeamID teamId_;
		private int memoizedSerializedSize = -1;
		private GameWonEvt() { }
		public static GameWonEvt DefaultInstance => defaultInstance;
		public override GameWonEvt DefaultInstanceForType => DefaultInstance;
		protected override GameWonEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<GameWonEvt, GameWonEvt.Builder> InternalFieldAccessors => Game.internal__static_game_GameWonEvt__FieldAccessorTable;
		public TeamID TeamId => teamId_ ?? TeamID.DefaultInstance;
		public override bool IsInitialized => hasTeamId && teamId_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) { if (hasTeamId) output.WriteMessage(1, "team_id", teamId_); UnknownFields.WriteTo(output); }
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasTeamId) size += pb::CodedOutputStream.ComputeMessageSize(1, teamId_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private GameWonEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(GameWonEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<GameWonEvt, Builder> {
			private bool resultIsReadOnly;
			private GameWonEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(GameWonEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private GameWonEvt PrepareBuilder() { if (resultIsReadOnly) { GameWonEvt original = result; result = new GameWonEvt(); resultIsReadOnly = false; MergeFrom(original); } return result; }
			protected override GameWonEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override GameWonEvt DefaultInstanceForType => DefaultInstance;
			public override GameWonEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(GameWonEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasTeamId) { result.teamId_ = result.hasTeamId ? result.teamId_.ToBuilder().MergeFrom(other.teamId_).BuildPartial() : other.teamId_; result.hasTeamId = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasTeamId ? result.teamId_.ToBuilder() : TeamID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.teamId_ = subBuilder.BuildPartial(); result.hasTeamId = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public TeamID TeamId => result.TeamId;
			public Builder SetTeamId(TeamID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTeamId = true; result.teamId_ = value; return this; }
			public Builder SetTeamId(TeamID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetTeamId(builderForValue.Build()); }
		}
	}
	public sealed partial class PopulationChangeEvt : pb::GeneratedMessage<PopulationChangeEvt, PopulationChangeEvt.Builder> {
		private static readonly PopulationChangeEvt defaultInstance = new PopulationChangeEvt().MakeReadOnly();
		private bool hasPlayerId;
		private PlayerID playerId_;
		private bool hasNewPopulation;
		private Base.ValWithMax newPopulation_;
		private int memoizedSerializedSize = -1;
		private PopulationChangeEvt() { }
		public static PopulationChangeEvt DefaultInstance => defaultInstance;
		public override PopulationChangeEvt DefaultInstanceForType => DefaultInstance;
		protected override PopulationChangeEvt ThisMessage => this;
		protected override pb::FieldAccess.FieldAccessorTable<PopulationChangeEvt, PopulationChangeEvt.Builder> InternalFieldAccessors => Game.internal__static_game_PopulationChangeEvt__FieldAccessorTable;
		public bool HasPlayerId => hasPlayerId;
		public PlayerID PlayerId => playerId_ ?? PlayerID.DefaultInstance;
		public Base.ValWithMax NewPopulation => newPopulation_ ?? Base.ValWithMax.DefaultInstance;
		public override bool IsInitialized => hasPlayerId && playerId_.IsInitialized && hasNewPopulation && newPopulation_.IsInitialized;
		public override void WriteTo(pb::ICodedOutputStream output) {
			if (hasPlayerId) output.WriteMessage(1, "player_id", playerId_);
			if (hasNewPopulation) output.WriteMessage(2, "new_population", newPopulation_);
			UnknownFields.WriteTo(output);
		}
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				size = 0;
				if (hasPlayerId) size += pb::CodedOutputStream.ComputeMessageSize(1, playerId_);
				if (hasNewPopulation) size += pb::CodedOutputStream.ComputeMessageSize(2, newPopulation_);
				size += UnknownFields.SerializedSize;
				return memoizedSerializedSize = size;
			}
		}
		private PopulationChangeEvt MakeReadOnly() => this;
		public static Builder CreateBuilder() => new Builder();
		public override Builder ToBuilder() => CreateBuilder(this);
		public override Builder CreateBuilderForType() => new Builder();
		public static Builder CreateBuilder(PopulationChangeEvt prototype) => new Builder(prototype);
		public sealed partial class Builder : pb::GeneratedBuilder<PopulationChangeEvt, Builder> {
			private bool resultIsReadOnly;
			private PopulationChangeEvt result;
			protected override Builder ThisBuilder => this;
			public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
			internal Builder(PopulationChangeEvt cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
			private PopulationChangeEvt PrepareBuilder() {
				if (resultIsReadOnly) {
					PopulationChangeEvt original = result;
					result = new PopulationChangeEvt();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			protected override PopulationChangeEvt MessageBeingBuilt => PrepareBuilder();
			public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
			public override Builder Clone() => resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result);
			public override PopulationChangeEvt DefaultInstanceForType => DefaultInstance;
			public override PopulationChangeEvt BuildPartial() { if (resultIsReadOnly) return result; resultIsReadOnly = true; return result.MakeReadOnly(); }
			public override Builder MergeFrom(PopulationChangeEvt other) {
				if (other == DefaultInstance) return this;
				PrepareBuilder();
				if (other.hasPlayerId) { result.playerId_ = result.hasPlayerId ? result.playerId_.ToBuilder().MergeFrom(other.playerId_).BuildPartial() : other.playerId_; result.hasPlayerId = true; }
				if (other.hasNewPopulation) { result.newPopulation_ = result.hasNewPopulation ? result.newPopulation_.ToBuilder().MergeFrom(other.newPopulation_).BuildPartial() : other.newPopulation_; result.hasNewPopulation = true; }
				return MergeUnknownFields(other.UnknownFields);
			}
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				while (input.ReadTag(out uint tag, out string field_name) && !pb::WireFormat.IsEndGroupTag(tag)) {
					switch (tag) {
						case 10: { var subBuilder = result.hasPlayerId ? result.playerId_.ToBuilder() : PlayerID.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.playerId_ = subBuilder.BuildPartial(); result.hasPlayerId = true; break; }
						case 18: { var subBuilder = result.hasNewPopulation ? result.newPopulation_.ToBuilder() : Base.ValWithMax.CreateBuilder(); input.ReadMessage(subBuilder, extensionRegistry); result.newPopulation_ = subBuilder.BuildPartial(); result.hasNewPopulation = true; break; }
						default:
							if (tag == 0) throw pb::InvalidProtocolBufferException.InvalidTag();
							var unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							UnknownFields = unknownFields.Build(); break;
					}
				}
				return this;
			}
			public bool HasPlayerId => result.hasPlayerId;
			public PlayerID PlayerId => result.PlayerId;
			public Builder SetPlayerId(PlayerID value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
			public Builder SetPlayerId(PlayerID.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetPlayerId(builderForValue.Build()); }
			public Base.ValWithMax NewPopulation => result.NewPopulation;
			public Builder SetNewPopulation(Base.ValWithMax value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewPopulation = true; result.newPopulation_ = value; return this; }
			public Builder SetNewPopulation(Base.ValWithMax.Builder builderForValue) { pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue"); return SetNewPopulation(builderForValue.Build()); }
		}
	}
	public enum WObjKind {
		LIGHT = 0,
		MEDIUM = 1,
		ARMORED = 2,
		STRUCTURE = 3
	}
	public enum WarpableKind {
		B_EXTRACTOR = 0,
		B_LASER_TOWER = 1,
		B_WARP_LINKER = 2,
		B_POPULATION_TOWER = 3,
		B_ACTION_TOWER = 4,
		U_CORVETTE = 5,
		U_WASP = 6,
		U_GUNSHIP = 7,
		U_FORTRESS = 8,
		U_ROCKET_FRIGATE = 9,
		U_RAYSHIP = 10,
		U_SCOUT = 11,
		U_WARP_PRISM = 12
	}
	}
}
#endregion Designer generated code
