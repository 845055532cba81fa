// Stand-in for the Google.ProtocolBuffers runtime: descriptors holding the names and nesting read from a file's embedded descriptor.
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Descriptors {
  public sealed class FileDescriptor {
    public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

    public string Name { get; }
    public string Package { get; }
    public IList<FileDescriptor> Dependencies { get; }
    public IList<MessageDescriptor> MessageTypes { get; }
    public IList<EnumDescriptor> EnumTypes { get; }

    FileDescriptor(FileDescriptorProto proto, FileDescriptor[] dependencies) {
      Name = proto.Name;
      Package = proto.Package;
      Dependencies = dependencies.ToList().AsReadOnly();
      var prefix = Package == "" ? "" : Package + ".";
      MessageTypes = proto.MessageType.Select(m => new MessageDescriptor(m, this, null, prefix)).ToList().AsReadOnly();
      EnumTypes = proto.EnumType.Select(e => new EnumDescriptor(e, this, null, prefix)).ToList().AsReadOnly();
    }

    public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies,
        InternalDescriptorAssigner descriptorAssigner) {
      var file = new FileDescriptor(FileDescriptorProto.Parser.ParseFrom(descriptorData), dependencies);
      // The ExtensionRegistry that the assigner returns is dropped here. When that registry is not
      // null, the Google.ProtocolBuffers runtime reparses the descriptor with it. The runtime also
      // first checks the given dependencies against those the descriptor lists, and this stub
      // skips that check.
      descriptorAssigner(file);
      return file;
    }
  }

  public sealed class MessageDescriptor {
    public string Name { get; }
    public string FullName { get; }
    public FileDescriptor File { get; }
    public MessageDescriptor ContainingType { get; }
    public IList<MessageDescriptor> NestedTypes { get; }
    public IList<EnumDescriptor> EnumTypes { get; }

    internal MessageDescriptor(DescriptorProto proto, FileDescriptor file, MessageDescriptor parent, string prefix) {
      Name = proto.Name;
      FullName = prefix + Name;
      File = file;
      ContainingType = parent;
      NestedTypes = proto.NestedType.Select(m => new MessageDescriptor(m, file, this, FullName + ".")).ToList().AsReadOnly();
      EnumTypes = proto.EnumType.Select(e => new EnumDescriptor(e, file, this, FullName + ".")).ToList().AsReadOnly();
    }
  }

  public sealed class EnumDescriptor {
    public string Name { get; }
    public string FullName { get; }
    public FileDescriptor File { get; }
    public MessageDescriptor ContainingType { get; }

    internal EnumDescriptor(EnumDescriptorProto proto, FileDescriptor file, MessageDescriptor parent, string prefix) {
      Name = proto.Name;
      FullName = prefix + Name;
      File = file;
      ContainingType = parent;
    }
  }
}
