// Stand-in for the Google.ProtocolBuffers runtime: the base classes of generated messages and builders.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers {
  public interface IMessageLite {
    bool IsInitialized { get; }
    int SerializedSize { get; }
    void WriteTo(ICodedOutputStream output);
    IBuilderLite WeakCreateBuilderForType();
  }

  public interface IMessage : IMessageLite {
    MessageDescriptor DescriptorForType { get; }
    UnknownFieldSet UnknownFields { get; }
  }

  public interface IBuilderLite {
    bool IsInitialized { get; }
    IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
    IMessageLite WeakBuildPartial();
  }

  public interface IBuilder : IBuilderLite {
    MessageDescriptor DescriptorForType { get; }
  }

  public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
      where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

    protected abstract TMessage ThisMessage { get; }
    protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract int SerializedSize { get; }
    public abstract void WriteTo(ICodedOutputStream output);
    public abstract TBuilder CreateBuilderForType();
    public abstract TBuilder ToBuilder();
    /// <summary>
    /// Unless a generated class overrides this, a message counts as initialized here. The runtime's
    /// base message class instead checks its required fields through the descriptor.
    /// </summary>
    public virtual bool IsInitialized { get { return true; } }

    public MessageDescriptor DescriptorForType { get { return InternalFieldAccessors?.Descriptor; } }
    public UnknownFieldSet UnknownFields { get { return unknownFields; } internal set { unknownFields = value; } }
    IBuilderLite IMessageLite.WeakCreateBuilderForType() { return CreateBuilderForType(); }

    public byte[] ToByteArray() {
      var bytes = new byte[SerializedSize];
      var output = CodedOutputStream.CreateInstance(bytes);
      WriteTo(output);
      output.CheckNoSpaceLeft();
      return bytes;
    }
    public ByteString ToByteString() { return ByteString.AttachBytes(ToByteArray()); }
    public void WriteTo(Stream output) {
      var coded = CodedOutputStream.CreateInstance(output);
      WriteTo(coded);
      coded.Flush();
    }
    public void WriteDelimitedTo(Stream output) {
      var coded = CodedOutputStream.CreateInstance(output);
      coded.WriteRawVarint32((uint) SerializedSize);
      WriteTo(coded);
      coded.Flush();
    }

    /// <summary>
    /// Here two messages are equal when they are of the same type and serialize to the same bytes,
    /// and the hash also comes from those bytes. The runtime instead compares descriptors, field
    /// values and unknown fields.
    /// </summary>
    public override bool Equals(object other) {
      return ReferenceEquals(this, other) || other is TMessage m && ToByteString().Equals(m.ToByteString());
    }
    public override int GetHashCode() { return ToByteString().GetHashCode(); }
    /// <summary>
    /// The text here comes from TextDump's reflection over the generated fields, not from the
    /// runtime's descriptor-driven text format. That format escapes string values, which TextDump
    /// writes as they are.
    /// </summary>
    public override string ToString() { return TextDump.Print(this); }
  }

  public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder
      where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    protected abstract TBuilder ThisBuilder { get; }
    protected abstract TMessage MessageBeingBuilt { get; }
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract TBuilder Clear();
    public abstract TBuilder Clone();
    public abstract TMessage BuildPartial();
    public abstract TBuilder MergeFrom(TMessage other);
    public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
    public virtual MessageDescriptor DescriptorForType { get { return DefaultInstanceForType.DescriptorForType; } }
    public virtual bool IsInitialized { get { return MessageBeingBuilt.IsInitialized; } }

    public virtual TBuilder MergeFrom(ICodedInputStream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
    public virtual TBuilder MergeFrom(IMessage other) {
      if (other is TMessage m) return MergeFrom(m);
      throw new ArgumentException("MergeFrom(IMessage) can only merge messages of the same type.");
    }
    public TBuilder MergeFrom(ByteString data) { return MergeFrom(data.bytes, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.bytes, extensionRegistry); }
    public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      return MergeWhole(CodedInputStream.CreateInstance(data), extensionRegistry);
    }
    public TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) {
      return MergeWhole(CodedInputStream.CreateInstance(input), extensionRegistry);
    }
    public TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }
    public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) {
      int size = 0;
      for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7) {
        b = input.ReadByte();
        if (b < 0) throw new EndOfStreamException();
        size |= (b & 0x7f) << shift;
      }
      var data = new byte[size];
      input.ReadExactly(data);
      return MergeFrom(data, extensionRegistry);
    }
    TBuilder MergeWhole(CodedInputStream input, ExtensionRegistry extensionRegistry) {
      MergeFrom(input, extensionRegistry);
      if (!input.IsAtEnd) throw InvalidProtocolBufferException.InvalidEndTag();
      return ThisBuilder;
    }

    public TMessage Build() {
      if (!IsInitialized) throw new UninitializedMessageException(MessageBeingBuilt);
      return BuildPartial();
    }
    public TMessage BuildParsed() {
      if (!IsInitialized) throw new UninitializedMessageException(MessageBeingBuilt).AsInvalidProtocolBufferException();
      return BuildPartial();
    }

    public UnknownFieldSet UnknownFields {
      get { return MessageBeingBuilt.UnknownFields; }
      set { MessageBeingBuilt.UnknownFields = value; }
    }
    public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields) {
      if (unknownFields.SerializedSize == 0) return ThisBuilder;
      UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
      return ThisBuilder;
    }
    protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
        ExtensionRegistry extensionRegistry, uint tag, string fieldName) {
      return unknownFields.MergeFieldFrom(tag, input);
    }

    IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry) { return MergeFrom(input, registry); }
    IMessageLite IBuilderLite.WeakBuildPartial() { return BuildPartial(); }
  }

  /// <summary>
  /// A registry here holds nothing and has no way to add extensions. A registry from the runtime's
  /// CreateInstance can take extensions, which parsing then uses.
  /// </summary>
  public sealed class ExtensionRegistry {
    public static ExtensionRegistry Empty { get; } = new ExtensionRegistry();
    public static ExtensionRegistry CreateInstance() { return new ExtensionRegistry(); }
  }

  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) throw new ArgumentNullException(name);
    }
  }

  public sealed class InvalidProtocolBufferException : IOException {
    public InvalidProtocolBufferException(string message) : base(message) { }
    public static InvalidProtocolBufferException InvalidTag() {
      return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
    }
    public static InvalidProtocolBufferException InvalidEndTag() {
      return new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
    }
  }

  public sealed class UninitializedMessageException : Exception {
    /// <summary>
    /// The text here names the message's type, whereas the runtime's exception lists the missing
    /// required fields by name.
    /// </summary>
    public UninitializedMessageException(IMessageLite message)
      : base("Message missing required fields: " + message.GetType().Name) { }
    public InvalidProtocolBufferException AsInvalidProtocolBufferException() {
      return new InvalidProtocolBufferException(Message);
    }
  }

  // Text of a message without descriptors, read from the generated fields (hasX flag and x_ value, or x_ list).
  static class TextDump {
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    public static string Print(object message) {
      var sb = new StringBuilder();
      Fields(message, sb, "");
      return sb.ToString();
    }

    static void Fields(object message, StringBuilder sb, string indent) {
      var type = message.GetType();
      foreach (var f in type.GetFields(Own)) {
        if (!f.Name.EndsWith("_")) continue;
        var name = f.Name.Substring(0, f.Name.Length - 1);
        var value = f.GetValue(message);
        var field = string.Concat(name.Select(c => char.IsUpper(c) ? "_" + char.ToLowerInvariant(c) : c.ToString()));
        if (value is IEnumerable list && !(value is string)) {
          foreach (var v in list) Value(field, v, sb, indent);
          continue;
        }
        var has = "has" + char.ToUpperInvariant(name[0]) + name.Substring(1);
        if ((type.GetField(has, Own) ?? type.GetField(has + "_", Own))?.GetValue(message) is true) Value(field, value, sb, indent);
      }
    }

    static void Value(string name, object v, StringBuilder sb, string indent) {
      sb.Append(indent).Append(name);
      if (v is IMessage) {
        sb.Append(" {\n");
        Fields(v, sb, indent + "  ");
        sb.Append(indent).Append("}\n");
        return;
      }
      var text =
        v is string s ? "\"" + s + "\"" :
        v is bool b ? (b ? "true" : "false") :
        v is IFormattable x ? x.ToString(null, CultureInfo.InvariantCulture) : v?.ToString();
      sb.Append(": ").Append(text).Append('\n');
    }
  }
}
