// Stand-in for the Google.ProtocolBuffers runtime: byte strings and unknown fields (kept through Google.Protobuf's UnknownFieldSet).
using System;
using G = Google.Protobuf;

namespace Google.ProtocolBuffers {
  public sealed class ByteString : IEquatable<ByteString> {
    internal readonly byte[] bytes;
    ByteString(byte[] bytes) { this.bytes = bytes; }
    internal static ByteString AttachBytes(byte[] bytes) { return new ByteString(bytes); }

    public static ByteString CopyFrom(byte[] bytes) { return new ByteString((byte[]) bytes.Clone()); }
    public int Length { get { return bytes.Length; } }
    public byte[] ToByteArray() { return (byte[]) bytes.Clone(); }

    public bool Equals(ByteString other) { return other is not null && bytes.AsSpan().SequenceEqual(other.bytes); }
    public override bool Equals(object obj) { return Equals(obj as ByteString); }
    public override int GetHashCode() {
      var hash = new HashCode();
      hash.AddBytes(bytes);
      return hash.ToHashCode();
    }
    public static bool operator ==(ByteString a, ByteString b) { return a is null ? b is null : a.Equals(b); }
    public static bool operator !=(ByteString a, ByteString b) { return !(a == b); }
  }

  public sealed class UnknownFieldSet {
    readonly G.UnknownFieldSet fields; // null when empty
    UnknownFieldSet(G.UnknownFieldSet fields) { this.fields = fields; }

    public static UnknownFieldSet DefaultInstance { get; } = new UnknownFieldSet(null);
    public int SerializedSize { get { return fields?.CalculateSize() ?? 0; } }
    /// <summary>
    /// Only a CodedOutputStream works here, since the cast throws for any other ICodedOutputStream.
    /// The runtime's UnknownFieldSet writes to any implementation of the interface.
    /// </summary>
    public void WriteTo(ICodedOutputStream output) { fields?.WriteTo(((CodedOutputStream) output).o); }
    public static Builder CreateBuilder() { return new Builder(null); }
    public static Builder CreateBuilder(UnknownFieldSet original) { return new Builder(original.fields); }

    public sealed class Builder {
      G.UnknownFieldSet fields;
      internal Builder(G.UnknownFieldSet from) { fields = G.UnknownFieldSet.Clone(from); }

      public UnknownFieldSet Build() {
        var set = fields == null ? DefaultInstance : new UnknownFieldSet(fields);
        fields = null;
        return set;
      }
      public Builder MergeFrom(UnknownFieldSet other) {
        fields = G.UnknownFieldSet.MergeFrom(fields, other.fields);
        return this;
      }
      // Reads the field whose tag was just read; an end-group tag is left to the caller.
      public bool MergeFieldFrom(uint tag, ICodedInputStream input) {
        if (WireFormat.IsEndGroupTag(tag)) return false;
        // As in WriteTo, the input must be a CodedInputStream, whereas the runtime accepts any
        // ICodedInputStream.
        fields = G.UnknownFieldSet.MergeFieldFrom(fields, ((CodedInputStream) input).i);
        return true;
      }
      public Builder MergeVarintField(int number, ulong value) {
        var bytes = new byte[G.CodedOutputStream.ComputeTagSize(number) + G.CodedOutputStream.ComputeUInt64Size(value)];
        var output = new G.CodedOutputStream(bytes);
        output.WriteTag(number, G.WireFormat.WireType.Varint);
        output.WriteUInt64(value);
        output.Flush();
        var input = new G.CodedInputStream(bytes);
        input.ReadTag();
        fields = G.UnknownFieldSet.MergeFieldFrom(fields, input);
        return this;
      }
    }
  }
}
