/*
 * Exposes the protocol buffer file descriptor for the Game messages, plus an extension
 * registration hook that adds nothing to the registry it is given.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game_general.Networking.Messages {
	public static partial class Game {
		#region Static variables
		#endregion
		#region Extensions
		/// <summary>
		/// The body is empty, so calling this leaves the passed registry unchanged.
		/// </summary>
		public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
		}
		#endregion
		#region Static constructor
		/// <summary>
		/// Returns the stored descriptor field as is; the getter does no building or null check.
		/// </summary>
		public static pbd::FileDescriptor Descriptor {
			get { return descriptor; }
		}
		#endregion
	}
}
#endregion Designer generated code
