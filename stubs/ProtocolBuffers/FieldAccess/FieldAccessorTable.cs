// Stand-in for the Google.ProtocolBuffers runtime: the accessor table only keeps its descriptor (no reflective field access).
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers.FieldAccess {
  public sealed class FieldAccessorTable<TMessage, TBuilder> {
    public MessageDescriptor Descriptor { get; }

    public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames) { Descriptor = descriptor; }
  }
}
