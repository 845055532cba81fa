// Stand-in for the Google.ProtocolBuffers runtime: coded streams, with the wire encoding done by Google.Protobuf.
using System;
using System.Collections.Generic;
using System.IO;
using G = Google.Protobuf;
using WT = Google.Protobuf.WireFormat.WireType;

namespace Google.ProtocolBuffers {
  public interface ICodedOutputStream {
    void Flush();
    void WriteFloat(int fieldNumber, string fieldName, float value);
    void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list);
    void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list);
    void WriteUInt64(int fieldNumber, string fieldName, ulong value);
    void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list);
    void WritePackedUInt64Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<ulong> list);
    void WriteInt32(int fieldNumber, string fieldName, int value);
    void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
    void WritePackedInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<int> list);
    void WriteBool(int fieldNumber, string fieldName, bool value);
    void WriteBoolArray(int fieldNumber, string fieldName, IEnumerable<bool> list);
    void WritePackedBoolArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<bool> list);
    void WriteString(int fieldNumber, string fieldName, string value);
    void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
    void WriteUInt32(int fieldNumber, string fieldName, uint value);
    void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list);
    void WritePackedUInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<uint> list);
    void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
    void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable;
    void WritePackedEnumArray<T>(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<T> list) where T : struct, IComparable, IFormattable;
    void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
    void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
  }

  public sealed class CodedOutputStream : ICodedOutputStream {
    internal readonly G.CodedOutputStream o;
    CodedOutputStream(G.CodedOutputStream o) { this.o = o; }
    public static CodedOutputStream CreateInstance(Stream output) { return new CodedOutputStream(new G.CodedOutputStream(output, true)); }
    public static CodedOutputStream CreateInstance(byte[] flatArray) { return new CodedOutputStream(new G.CodedOutputStream(flatArray)); }
    public void Flush() { o.Flush(); }
    public void CheckNoSpaceLeft() { o.CheckNoSpaceLeft(); }
    public void WriteRawVarint32(uint value) { o.WriteUInt32(value); }
    void Packed(int fieldNumber, int size) { o.WriteTag(fieldNumber, WT.LengthDelimited); o.WriteLength(size); }
    public void WriteFloat(int fieldNumber, string fieldName, float value) { o.WriteTag(fieldNumber, WT.Fixed32); o.WriteFloat(value); }
    public void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list) { foreach (var v in list) WriteFloat(fieldNumber, fieldName, v); }
    public void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list) { Packed(fieldNumber, calculatedSize); foreach (var v in list) o.WriteFloat(v); }
    public void WriteUInt64(int fieldNumber, string fieldName, ulong value) { o.WriteTag(fieldNumber, WT.Varint); o.WriteUInt64(value); }
    public void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list) { foreach (var v in list) WriteUInt64(fieldNumber, fieldName, v); }
    public void WritePackedUInt64Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<ulong> list) { Packed(fieldNumber, calculatedSize); foreach (var v in list) o.WriteUInt64(v); }
    public void WriteInt32(int fieldNumber, string fieldName, int value) { o.WriteTag(fieldNumber, WT.Varint); o.WriteInt32(value); }
    public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list) { foreach (var v in list) WriteInt32(fieldNumber, fieldName, v); }
    public void WritePackedInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<int> list) { Packed(fieldNumber, calculatedSize); foreach (var v in list) o.WriteInt32(v); }
    public void WriteBool(int fieldNumber, string fieldName, bool value) { o.WriteTag(fieldNumber, WT.Varint); o.WriteBool(value); }
    public void WriteBoolArray(int fieldNumber, string fieldName, IEnumerable<bool> list) { foreach (var v in list) WriteBool(fieldNumber, fieldName, v); }
    public void WritePackedBoolArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<bool> list) { Packed(fieldNumber, calculatedSize); foreach (var v in list) o.WriteBool(v); }
    public void WriteString(int fieldNumber, string fieldName, string value) { o.WriteTag(fieldNumber, WT.LengthDelimited); o.WriteString(value); }
    public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) { foreach (var v in list) WriteString(fieldNumber, fieldName, v); }
    public void WriteUInt32(int fieldNumber, string fieldName, uint value) { o.WriteTag(fieldNumber, WT.Varint); o.WriteUInt32(value); }
    public void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list) { foreach (var v in list) WriteUInt32(fieldNumber, fieldName, v); }
    public void WritePackedUInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<uint> list) { Packed(fieldNumber, calculatedSize); foreach (var v in list) o.WriteUInt32(v); }
    public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { o.WriteTag(fieldNumber, WT.Varint); o.WriteEnum(value); }
    public void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable {
      foreach (var v in list) WriteEnum(fieldNumber, fieldName, (int) (object) v, v);
    }
    public void WritePackedEnumArray<T>(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<T> list) where T : struct, IComparable, IFormattable {
      Packed(fieldNumber, calculatedSize);
      foreach (var v in list) o.WriteEnum((int) (object) v);
    }
    public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value) {
      o.WriteTag(fieldNumber, WT.LengthDelimited);
      o.WriteLength(value.SerializedSize);
      value.WriteTo(this);
    }
    public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite {
      foreach (var v in list) WriteMessage(fieldNumber, fieldName, v);
    }

    public static int ComputeFloatSize(int fieldNumber, float value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeFloatSizeNoTag(value); }
    public static int ComputeFloatSizeNoTag(float value) { return G.CodedOutputStream.ComputeFloatSize(value); }
    public static int ComputeUInt64Size(int fieldNumber, ulong value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeUInt64SizeNoTag(value); }
    public static int ComputeUInt64SizeNoTag(ulong value) { return G.CodedOutputStream.ComputeUInt64Size(value); }
    public static int ComputeInt32Size(int fieldNumber, int value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value); }
    public static int ComputeInt32SizeNoTag(int value) { return G.CodedOutputStream.ComputeInt32Size(value); }
    public static int ComputeBoolSize(int fieldNumber, bool value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeBoolSizeNoTag(value); }
    public static int ComputeBoolSizeNoTag(bool value) { return G.CodedOutputStream.ComputeBoolSize(value); }
    public static int ComputeStringSize(int fieldNumber, string value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value); }
    public static int ComputeStringSizeNoTag(string value) { return G.CodedOutputStream.ComputeStringSize(value); }
    public static int ComputeUInt32Size(int fieldNumber, uint value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeUInt32SizeNoTag(value); }
    public static int ComputeUInt32SizeNoTag(uint value) { return G.CodedOutputStream.ComputeUInt32Size(value); }
    public static int ComputeEnumSize(int fieldNumber, int value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeEnumSizeNoTag(value); }
    public static int ComputeEnumSizeNoTag(int value) { return G.CodedOutputStream.ComputeEnumSize(value); }
    public static int ComputeMessageSize(int fieldNumber, IMessageLite value) { return G.CodedOutputStream.ComputeTagSize(fieldNumber) + ComputeMessageSizeNoTag(value); }
    public static int ComputeMessageSizeNoTag(IMessageLite value) { return G.CodedOutputStream.ComputeLengthSize(value.SerializedSize) + value.SerializedSize; }
    public static int ComputeTagSize(int fieldNumber) { return G.CodedOutputStream.ComputeTagSize(fieldNumber); }
    public static int ComputeRawVarint32Size(uint value) { return G.CodedOutputStream.ComputeRawVarint32Size(value); }
    public static int ComputeRawVarint64Size(ulong value) { return G.CodedOutputStream.ComputeRawVarint64Size(value); }
  }

  public interface ICodedInputStream {
    bool ReadTag(out uint fieldTag, out string fieldName);
    bool IsAtEnd { get; }
    bool SkipField();
    bool ReadFloat(ref float value);
    void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
    bool ReadUInt64(ref ulong value);
    void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list);
    bool ReadInt32(ref int value);
    void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
    bool ReadBool(ref bool value);
    void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list);
    bool ReadString(ref string value);
    void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
    bool ReadUInt32(ref uint value);
    void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list);
    bool ReadEnum(ref int value);
    bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
    void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable;
    void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
    void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
  }

  public sealed class CodedInputStream : ICodedInputStream {
    internal readonly G.CodedInputStream i;
    CodedInputStream(G.CodedInputStream i) { this.i = i; }
    public static CodedInputStream CreateInstance(Stream input) { return new CodedInputStream(new G.CodedInputStream(input, true)); }
    public static CodedInputStream CreateInstance(byte[] buffer) { return new CodedInputStream(new G.CodedInputStream(buffer)); }
    public static CodedInputStream CreateInstance(byte[] buffer, int offset, int length) {
      return new CodedInputStream(new G.CodedInputStream(buffer, offset, length));
    }

    public bool ReadTag(out uint fieldTag, out string fieldName) {
      fieldName = null;
      fieldTag = i.ReadTag();
      return fieldTag != 0;
    }
    public bool IsAtEnd { get { return i.IsAtEnd; } }
    /// <summary>
    /// This always returns true, unlike the Google.ProtocolBuffers stream, which returns false when
    /// the last tag was an end-group tag.
    /// </summary>
    public bool SkipField() { i.SkipLastField(); return true; }

    // A length-delimited field read as its own stream (nested messages, packed arrays).
    static G.CodedInputStream Sub(G.CodedInputStream s) { return new G.CodedInputStream(s.ReadBytes().ToByteArray()); }
    // The next field continues the array when it has the same tag.
    bool ContinueArray(uint fieldTag) {
      if (i.IsAtEnd || i.PeekTag() != fieldTag) return false;
      i.ReadTag();
      return true;
    }
    void Array<T>(uint fieldTag, ICollection<T> list, Func<G.CodedInputStream, T> read, bool packable = true) {
      if (packable && WireFormat.GetTagWireType(fieldTag) == WireFormat.WireType.LengthDelimited) {
        var s = Sub(i);
        while (!s.IsAtEnd) list.Add(read(s));
      } else {
        do list.Add(read(i)); while (ContinueArray(fieldTag));
      }
    }

    public bool ReadFloat(ref float value) { value = i.ReadFloat(); return true; }
    public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list) { Array(fieldTag, list, s => s.ReadFloat()); }
    public bool ReadUInt64(ref ulong value) { value = i.ReadUInt64(); return true; }
    public void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list) { Array(fieldTag, list, s => s.ReadUInt64()); }
    public bool ReadInt32(ref int value) { value = i.ReadInt32(); return true; }
    public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) { Array(fieldTag, list, s => s.ReadInt32()); }
    public bool ReadBool(ref bool value) { value = i.ReadBool(); return true; }
    public void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list) { Array(fieldTag, list, s => s.ReadBool()); }
    public bool ReadString(ref string value) { value = i.ReadString(); return true; }
    public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { Array(fieldTag, list, s => s.ReadString(), false); }
    public bool ReadUInt32(ref uint value) { value = i.ReadUInt32(); return true; }
    public void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list) { Array(fieldTag, list, s => s.ReadUInt32()); }
    public bool ReadEnum(ref int value) { value = i.ReadEnum(); return true; }
    public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable {
      var n = i.ReadEnum();
      unknown = null;
      if (Enum.IsDefined(typeof(T), n)) { value = (T) (object) n; return true; }
      unknown = n;
      return false;
    }
    public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable {
      var raw = new List<int>();
      Array(fieldTag, raw, s => s.ReadEnum());
      unknown = null;
      foreach (var n in raw) {
        if (Enum.IsDefined(typeof(T), n)) list.Add((T) (object) n);
        else (unknown ??= new List<object>()).Add(n);
      }
    }
    /// <summary>
    /// No nesting depth is counted here, unlike the Google.ProtocolBuffers stream, which throws
    /// once messages nest deeper than its recursion limit.
    /// </summary>
    public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry) {
      var s = new CodedInputStream(Sub(i));
      builder.WeakMergeFrom(s, extensionRegistry);
      if (!s.IsAtEnd) throw InvalidProtocolBufferException.InvalidEndTag();
    }
    public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite {
      do {
        var builder = messageType.WeakCreateBuilderForType();
        ReadMessage(builder, registry);
        list.Add((T) builder.WeakBuildPartial());
      } while (ContinueArray(fieldTag));
    }
  }

  public static class WireFormat {
    public enum WireType : uint { Varint = 0, Fixed64 = 1, LengthDelimited = 2, StartGroup = 3, EndGroup = 4, Fixed32 = 5 }
    public static uint MakeTag(int fieldNumber, WireType wireType) { return (uint) (fieldNumber << 3) | (uint) wireType; }
    public static WireType GetTagWireType(uint tag) { return (WireType) (tag & 7); }
    public static int GetTagFieldNumber(uint tag) { return (int) (tag >> 3); }
    public static bool IsEndGroupTag(uint tag) { return GetTagWireType(tag) == WireType.EndGroup; }
  }
}
