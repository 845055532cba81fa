/*
 * Defines the protocol buffer messages that carry management traffic between client and server,
 * along with the descriptor data those messages use to describe themselves at run time. The static
 * constructor of Management turns the embedded descriptor bytes into a FileDescriptor that links
 * to the Base and Game descriptors. It then stores, in static fields, one message descriptor and
 * one reflection accessor table per message type. FromClient and the other message classes read
 * those fields through their Descriptor and InternalFieldAccessors properties, so touching any of
 * them first runs the Management static constructor. FromClient holds up to eight independently
 * optional sub-messages; writing emits the present ones in field-number order, and parsing runs
 * through a builder and BuildParsed.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace game_general.Networking.Messages {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Management {

    #region Extension registration
    /// <summary>
    /// Has an empty body because no extensions are declared for these messages, so the registry
    /// passed in is returned unchanged and the call is harmless to make.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message type gets a pair of statics: its descriptor and an accessor table that maps the
    /// descriptor's fields to the C# properties named in the static constructor. They stay null
    /// until the assigner delegate in the static constructor fills them, and every message class
    /// reads its own pair instead of looking types up by name.
    /// </summary>
    private static pbd::MessageDescriptor internal__static_management_FromClient__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> internal__static_management_FromClient__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_FromServer__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder> internal__static_management_FromServer__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_Credentials__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<Credentials, Credentials.Builder> internal__static_management_Credentials__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_AutoRegister__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<AutoRegister, AutoRegister.Builder> internal__static_management_AutoRegister__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_CheckNameAvailability__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<CheckNameAvailability, CheckNameAvailability.Builder> internal__static_management_CheckNameAvailability__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_CheckNameAvailabilityResponse__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<CheckNameAvailabilityResponse, CheckNameAvailabilityResponse.Builder> internal__static_management_CheckNameAvailabilityResponse__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_Register__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<Register, Register.Builder> internal__static_management_Register__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_RegisterResponse__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<RegisterResponse, RegisterResponse.Builder> internal__static_management_RegisterResponse__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_Login__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<Login, Login.Builder> internal__static_management_Login__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_LoginResponse__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<LoginResponse, LoginResponse.Builder> internal__static_management_LoginResponse__FieldAccessorTable;
    /// <summary>
    /// Nested message types such as LoginResponse.Data and JoinGame.Mode get their own pairs, taken
    /// from the parent descriptor's NestedTypes rather than from the file's top-level list.
    /// </summary>
    private static pbd::MessageDescriptor internal__static_management_LoginResponse_Data__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<LoginResponse.Types.Data, LoginResponse.Types.Data.Builder> internal__static_management_LoginResponse_Data__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_JoinGame__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<JoinGame, JoinGame.Builder> internal__static_management_JoinGame__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_JoinGame_Mode__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<JoinGame.Types.Mode, JoinGame.Types.Mode.Builder> internal__static_management_JoinGame_Mode__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_GameJoined__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<GameJoined, GameJoined.Builder> internal__static_management_GameJoined__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_CancelJoinGame__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<CancelJoinGame, CancelJoinGame.Builder> internal__static_management_CancelJoinGame__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_JoinGameCancelled__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<JoinGameCancelled, JoinGameCancelled.Builder> internal__static_management_JoinGameCancelled__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_CancelBackgroundToken__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<CancelBackgroundToken, CancelBackgroundToken.Builder> internal__static_management_CancelBackgroundToken__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_GoingToBackground__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<GoingToBackground, GoingToBackground.Builder> internal__static_management_GoingToBackground__FieldAccessorTable;
    private static pbd::MessageDescriptor internal__static_management_WaitingListJoined__Descriptor;
    private static pb::FieldAccess.FieldAccessorTable<WaitingListJoined, WaitingListJoined.Builder> internal__static_management_WaitingListJoined__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Exposes the file descriptor built in the static constructor; since the runtime runs that
    /// constructor before any static member is used, callers never see the field before it is
    /// assigned.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Builds the whole descriptor tree once per AppDomain. Later static reads all depend on the
    /// assignments made inside the delegate below.
    /// </summary>
    static Management() {
      // Holds the serialized file descriptor as base64 text, decoded to raw bytes here and handed
      // to the library to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String("ChBtYW5hZ2VtZW50LnByb3RvEgptYW5hZ2VtZW50GgpiYXNlLnByb3RvGgpnYW1lLnByb3RvIqoDCgpGcm9tQ2xpZW50Ei8KDWF1dG9fcmVnaXN0ZXIYASABKAsyGC5tYW5hZ2VtZW50LkF1dG9SZWdpc3RlchJCChdjaGVja19uYW1lX2F2YWlsYWJpbGl0eRgCIAEoCzIhLm1hbmFnZW1lbnQuQ2hlY2tOYW1lQXZhaWxhYmlsaXR5EiYKCHJlZ2lzdGVyGAMgASgLMhQubWFuYWdlbWVudC5SZWdpc3RlchIgCgVsb2dpbhgEIAEoCzIRLm1hbmFnZW1lbnQuTG9naW4SJwoJam9pbl9nYW1lGAUgASgLMhQubWFuYWdlbWVudC5Kb2luR2FtZRI0ChBjYW5jZWxfam9pbl9nYW1lGAYgASgLMhoubWFuYWdlbWVudC5DYW5jZWxKb2luR2FtZRJCChdjYW5jZWxfYmFja2dyb3VuZF90b2tlbhgHIAEoCzIhLm1hbmFnZW1lbnQuQ2FuY2VsQmFja2dyb3VuZFRva2VuEjoKE2dvaW5nX3RvX2JhY2tncm91bmQYCCABKAsyHS5tYW5hZ2VtZW50LkdvaW5nVG9CYWNrZ3JvdW5kItcCCgpGcm9tU2VydmVyEkoKF2NoZWNrX25hbWVfYXZhaWxhYmlsaXR5GAEgASgLMikubWFuYWdlbWVudC5DaGVja05hbWVBdmFpbGFiaWxpdHlSZXNwb25zZRIuCghyZWdpc3RlchgCIAEoCzIcLm1hbmFnZW1lbnQuUmVnaXN0ZXJSZXNwb25zZRIoCgVsb2dpbhgDIAEoCzIZLm1hbmFnZW1lbnQuTG9naW5SZXNwb25zZRIrCgtnYW1lX2pvaW5lZBgEIAEoCzIWLm1hbmFnZW1lbnQuR2FtZUpvaW5lZBI6ChNnYW1lX2pvaW5fY2FuY2VsbGVkGAUgASgLMh0ubWFuYWdlbWVudC5Kb2luR2FtZUNhbmNlbGxlZBI6ChN3YWl0aW5nX2xpc3Rfam9pbmVkGAYgASgLMh0ubWFuYWdlbWVudC5XYWl0aW5nTGlzdEpvaW5lZCJECgtDcmVkZW50aWFscxIMCgRuYW1lGAEgAigJEhAKCHBhc3N3b3JkGAIgASgJEhUKDXNlc3Npb25fdG9rZW4YAyABKAkiDgoMQXV0b1JlZ2lzdGVyIiUKFUNoZWNrTmFtZUF2YWlsYWJpbGl0eRIMCgRuYW1lGAEgAigJIkAKHUNoZWNrTmFtZUF2YWlsYWJpbGl0eVJlc3BvbnNlEgwKBG5hbWUYASACKAkSEQoJYXZhaWxhYmxlGAIgAigIIj0KCFJlZ2lzdGVyEhAKCHVzZXJuYW1lGAEgAigJEhAKCHBhc3N3b3JkGAIgAigJEg0KBWVtYWlsGAMgAigJIi0KEFJlZ2lzdGVyUmVzcG9uc2USGQoRbmV3X3Nlc3Npb25fdG9rZW4YASABKAkiNQoFTG9naW4SLAoLY3JlZGVudGlhbHMYASACKAsyFy5tYW5hZ2VtZW50LkNyZWRlbnRpYWxzIp0BCg1Mb2dpblJlc3BvbnNlEiwKBGRhdGEYASABKAsyHi5tYW5hZ2VtZW50LkxvZ2luUmVzcG9uc2UuRGF0YRpeCgREYXRhEhYKAmlkGAEgAigLMgouYmFzZS5VVUlEEhAKCHVzZXJuYW1lGAIgAigJEhUKDXNlc3Npb25fdG9rZW4YAyACKAkSFQoNYXV0b2dlbmVyYXRlZBgEIAIoCCJkCghKb2luR2FtZRInCgRtb2RlGAEgAigLMhkubWFuYWdlbWVudC5Kb2luR2FtZS5Nb2RlGi8KBE1vZGUSDQoFdGVhbXMYASACKA0SGAoQcGxheWVyc19wZXJfdGVhbRgCIAIoDSIqCgpHYW1lSm9pbmVkEhwKBnBsYXllchgBIAIoCzIMLmdhbWUuUGxheWVyIhAKDkNhbmNlbEpvaW5HYW1lIhMKEUpvaW5HYW1lQ2FuY2VsbGVkIiYKFUNhbmNlbEJhY2tncm91bmRUb2tlbhINCgV0b2tlbhgBIAIoCSITChFHb2luZ1RvQmFja2dyb3VuZCItChFXYWl0aW5nTGlzdEpvaW5lZBIYChBiYWNrZ3JvdW5kX3Rva2VuGAEgAigJQggKBm5ldG1zZw==");
      // The library calls this delegate after building the root descriptor. Each MessageTypes
      // index must match the declaration order inside the descriptor bytes; moving an index would
      // bind a class to the wrong message's fields.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_management_FromClient__Descriptor = Descriptor.MessageTypes[0];
        // The string array lists the C# property names in field-number order (AutoRegister is
        // field 1, GoingToBackground field 8). The accessor table pairs them with the descriptor's
        // fields by position, so reflection-based access resolves to the right property.
        internal__static_management_FromClient__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder>(internal__static_management_FromClient__Descriptor,
                new string[] { "AutoRegister", "CheckNameAvailability", "Register", "Login", "JoinGame", "CancelJoinGame", "CancelBackgroundToken", "GoingToBackground", });
        internal__static_management_FromServer__Descriptor = Descriptor.MessageTypes[1];
        internal__static_management_FromServer__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<FromServer, FromServer.Builder>(internal__static_management_FromServer__Descriptor,
                new string[] { "CheckNameAvailability", "Register", "Login", "GameJoined", "GameJoinCancelled", "WaitingListJoined", });
        internal__static_management_Credentials__Descriptor = Descriptor.MessageTypes[2];
        internal__static_management_Credentials__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<Credentials, Credentials.Builder>(internal__static_management_Credentials__Descriptor,
                new string[] { "Name", "Password", "SessionToken", });
        // An empty name array means the message has no fields, as with AutoRegister,
        // CancelJoinGame, JoinGameCancelled and GoingToBackground.
        internal__static_management_AutoRegister__Descriptor = Descriptor.MessageTypes[3];
        internal__static_management_AutoRegister__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<AutoRegister, AutoRegister.Builder>(internal__static_management_AutoRegister__Descriptor,
                new string[] { });
        internal__static_management_CheckNameAvailability__Descriptor = Descriptor.MessageTypes[4];
        internal__static_management_CheckNameAvailability__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CheckNameAvailability, CheckNameAvailability.Builder>(internal__static_management_CheckNameAvailability__Descriptor,
                new string[] { "Name", });
        internal__static_management_CheckNameAvailabilityResponse__Descriptor = Descriptor.MessageTypes[5];
        internal__static_management_CheckNameAvailabilityResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CheckNameAvailabilityResponse, CheckNameAvailabilityResponse.Builder>(internal__static_management_CheckNameAvailabilityResponse__Descriptor,
                new string[] { "Name", "Available", });
        internal__static_management_Register__Descriptor = Descriptor.MessageTypes[6];
        internal__static_management_Register__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<Register, Register.Builder>(internal__static_management_Register__Descriptor,
                new string[] { "Username", "Password", "Email", });
        internal__static_management_RegisterResponse__Descriptor = Descriptor.MessageTypes[7];
        internal__static_management_RegisterResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<RegisterResponse, RegisterResponse.Builder>(internal__static_management_RegisterResponse__Descriptor,
                new string[] { "NewSessionToken", });
        internal__static_management_Login__Descriptor = Descriptor.MessageTypes[8];
        internal__static_management_Login__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<Login, Login.Builder>(internal__static_management_Login__Descriptor,
                new string[] { "Credentials", });
        internal__static_management_LoginResponse__Descriptor = Descriptor.MessageTypes[9];
        internal__static_management_LoginResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LoginResponse, LoginResponse.Builder>(internal__static_management_LoginResponse__Descriptor,
                new string[] { "Data", });
        // Data is the first and only nested type under LoginResponse, so NestedTypes[0] selects
        // it. The LoginResponse descriptor must already be assigned by this point, which the
        // statement order guarantees.
        internal__static_management_LoginResponse_Data__Descriptor = internal__static_management_LoginResponse__Descriptor.NestedTypes[0];
        internal__static_management_LoginResponse_Data__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LoginResponse.Types.Data, LoginResponse.Types.Data.Builder>(internal__static_management_LoginResponse_Data__Descriptor,
                new string[] { "Id", "Username", "SessionToken", "Autogenerated", });
        internal__static_management_JoinGame__Descriptor = Descriptor.MessageTypes[10];
        internal__static_management_JoinGame__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<JoinGame, JoinGame.Builder>(internal__static_management_JoinGame__Descriptor,
                new string[] { "Mode", });
        // Mode is likewise the first nested type of JoinGame, and it relies on the JoinGame
        // descriptor set just above.
        internal__static_management_JoinGame_Mode__Descriptor = internal__static_management_JoinGame__Descriptor.NestedTypes[0];
        internal__static_management_JoinGame_Mode__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<JoinGame.Types.Mode, JoinGame.Types.Mode.Builder>(internal__static_management_JoinGame_Mode__Descriptor,
                new string[] { "Teams", "PlayersPerTeam", });
        internal__static_management_GameJoined__Descriptor = Descriptor.MessageTypes[11];
        internal__static_management_GameJoined__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<GameJoined, GameJoined.Builder>(internal__static_management_GameJoined__Descriptor,
                new string[] { "Player", });
        internal__static_management_CancelJoinGame__Descriptor = Descriptor.MessageTypes[12];
        internal__static_management_CancelJoinGame__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CancelJoinGame, CancelJoinGame.Builder>(internal__static_management_CancelJoinGame__Descriptor,
                new string[] { });
        internal__static_management_JoinGameCancelled__Descriptor = Descriptor.MessageTypes[13];
        internal__static_management_JoinGameCancelled__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<JoinGameCancelled, JoinGameCancelled.Builder>(internal__static_management_JoinGameCancelled__Descriptor,
                new string[] { });
        internal__static_management_CancelBackgroundToken__Descriptor = Descriptor.MessageTypes[14];
        internal__static_management_CancelBackgroundToken__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CancelBackgroundToken, CancelBackgroundToken.Builder>(internal__static_management_CancelBackgroundToken__Descriptor,
                new string[] { "Token", });
        internal__static_management_GoingToBackground__Descriptor = Descriptor.MessageTypes[15];
        internal__static_management_GoingToBackground__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<GoingToBackground, GoingToBackground.Builder>(internal__static_management_GoingToBackground__Descriptor,
                new string[] { });
        internal__static_management_WaitingListJoined__Descriptor = Descriptor.MessageTypes[16];
        internal__static_management_WaitingListJoined__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<WaitingListJoined, WaitingListJoined.Builder>(internal__static_management_WaitingListJoined__Descriptor,
                new string[] { "BackgroundToken", });
        // The delegate returns null, so no extension registry is supplied for this file.
        return null;
      };
      // The Base and Game file descriptors are passed as dependencies so that field types this
      // file refers to from those files can be resolved while the root is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          Base.Descriptor,
          Game.Descriptor,
          }, assigner);
    }
    #endregion

    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class FromClient : pb::GeneratedMessage<FromClient, FromClient.Builder> {
      /// <summary>
      /// One shared, read-only empty message. The property getters of other messages return it when
      /// a sub-message is absent, so callers get an empty object instead of null.
      /// </summary>
      private static readonly FromClient defaultInstance = new FromClient().MakeReadOnly();
      /// <summary>
      /// Property names sorted alphabetically, paired by position with the tag array below. WriteTo
      /// picks its names from this array by that sorted index, so reordering the array means
      /// updating those indexes too.
      /// </summary>
      private static readonly string[] _fromClientFieldNames = new string[] { "AutoRegister", "CancelBackgroundToken", "CancelJoinGame", "CheckNameAvailability", "GoingToBackground", "JoinGame", "Login", "Register" };
      /// <summary>
      /// Each tag is the field number shifted left by three, OR'd with wire type 2 for
      /// length-delimited sub-messages. For example, CancelBackgroundToken is field 7, so 7
      /// &lt;&lt; 3 = 56, and 56 | 2 = 58. AutoRegister is field 1, giving 8 | 2 = 10.
      /// </summary>
      private static readonly uint[] _fromClientFieldTags = new uint[] { 10, 58, 50, 18, 66, 42, 34, 26 };

      /// <summary>
      /// Field numbers appear on the wire; WriteTo and SerializedSize pass these same literals, so
      /// a number changed here must also change there and on the peer.
      /// </summary>
      public const int AutoRegisterFieldNumber = 1;
      /// <summary>
      /// Each sub-message has its own presence flag, so any mix of the eight can be set in one
      /// FromClient at once; nothing here limits it to one.
      /// </summary>
      private bool hasAutoRegister;
      private global::game_general.Networking.Messages.Management.AutoRegister autoRegister_;

      public const int CheckNameAvailabilityFieldNumber = 2;
      private bool hasCheckNameAvailability;
      private global::game_general.Networking.Messages.Management.CheckNameAvailability checkNameAvailability_;

      public const int RegisterFieldNumber = 3;
      private bool hasRegister;
      private global::game_general.Networking.Messages.Management.Register register_;

      public const int LoginFieldNumber = 4;
      private bool hasLogin;
      private global::game_general.Networking.Messages.Management.Login login_;

      public const int JoinGameFieldNumber = 5;
      private bool hasJoinGame;
      private global::game_general.Networking.Messages.Management.JoinGame joinGame_;

      public const int CancelJoinGameFieldNumber = 6;
      private bool hasCancelJoinGame;
      private global::game_general.Networking.Messages.Management.CancelJoinGame cancelJoinGame_;

      public const int CancelBackgroundTokenFieldNumber = 7;
      private bool hasCancelBackgroundToken;
      private global::game_general.Networking.Messages.Management.CancelBackgroundToken cancelBackgroundToken_;

      public const int GoingToBackgroundFieldNumber = 8;
      private bool hasGoingToBackground;
      private global::game_general.Networking.Messages.Management.GoingToBackground goingToBackground_;

      /// <summary>
      /// A value of -1 means the size has not been computed yet. Once computed, it is reused, which
      /// relies on the message not changing after it is built.
      /// </summary>
      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Private so that instances come only from the default instance and from the builder path
      /// used by CreateBuilder and ParseFrom.
      /// </summary>
      private FromClient() { }

      public static FromClient DefaultInstance {
        get { return defaultInstance; }
      }

      /// <summary>
      /// Lets the generic base class reach the static default instance through an instance member.
      /// </summary>
      public override FromClient DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      /// <summary>
      /// Gives the generic base class a reference typed as FromClient instead of the base type.
      /// </summary>
      protected override FromClient ThisMessage {
        get { return this; }
      }

      public static pbd::MessageDescriptor Descriptor {
        get { return global::game_general.Networking.Messages.Management.internal__static_management_FromClient__Descriptor; }
      }

      /// <summary>
      /// Supplies the reflection table built in the static constructor to the base class's
      /// field-by-descriptor operations.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<FromClient, FromClient.Builder> InternalFieldAccessors {
        get { return global::game_general.Networking.Messages.Management.internal__static_management_FromClient__FieldAccessorTable; }
      }

      /// <summary>
      /// This flag is the only way to tell an absent sub-message from a present but empty one,
      /// because the getter below never returns null.
      /// </summary>
      public bool HasAutoRegister {
        get { return hasAutoRegister; }
      }
      public global::game_general.Networking.Messages.Management.AutoRegister AutoRegister {
        // Falls back to AutoRegister's shared empty instance when the field was never set, so
        // reading it is always safe even when HasAutoRegister is false.
        get { return autoRegister_ ?? global::game_general.Networking.Messages.Management.AutoRegister.DefaultInstance; }
      }

      public bool HasCheckNameAvailability {
        get { return hasCheckNameAvailability; }
      }
      public global::game_general.Networking.Messages.Management.CheckNameAvailability CheckNameAvailability {
        get { return checkNameAvailability_ ?? global::game_general.Networking.Messages.Management.CheckNameAvailability.DefaultInstance; }
      }

      public bool HasRegister {
        get { return hasRegister; }
      }
      public global::game_general.Networking.Messages.Management.Register Register {
        get { return register_ ?? global::game_general.Networking.Messages.Management.Register.DefaultInstance; }
      }

      public bool HasLogin {
        get { return hasLogin; }
      }
      public global::game_general.Networking.Messages.Management.Login Login {
        get { return login_ ?? global::game_general.Networking.Messages.Management.Login.DefaultInstance; }
      }

      public bool HasJoinGame {
        get { return hasJoinGame; }
      }
      public global::game_general.Networking.Messages.Management.JoinGame JoinGame {
        get { return joinGame_ ?? global::game_general.Networking.Messages.Management.JoinGame.DefaultInstance; }
      }

      public bool HasCancelJoinGame {
        get { return hasCancelJoinGame; }
      }
      public global::game_general.Networking.Messages.Management.CancelJoinGame CancelJoinGame {
        get { return cancelJoinGame_ ?? global::game_general.Networking.Messages.Management.CancelJoinGame.DefaultInstance; }
      }

      public bool HasCancelBackgroundToken {
        get { return hasCancelBackgroundToken; }
      }
      public global::game_general.Networking.Messages.Management.CancelBackgroundToken CancelBackgroundToken {
        get { return cancelBackgroundToken_ ?? global::game_general.Networking.Messages.Management.CancelBackgroundToken.DefaultInstance; }
      }

      public bool HasGoingToBackground {
        get { return hasGoingToBackground; }
      }
      public global::game_general.Networking.Messages.Management.GoingToBackground GoingToBackground {
        get { return goingToBackground_ ?? global::game_general.Networking.Messages.Management.GoingToBackground.DefaultInstance; }
      }

      /// <summary>
      /// FromClient has no required fields of its own, so it is ready to send once each present
      /// sub-message reports itself initialized. Absent sub-messages are not checked. AutoRegister,
      /// CancelJoinGame and GoingToBackground are skipped because their accessor tables list no
      /// fields, so they have nothing required to verify.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (hasCheckNameAvailability) {
            if (!CheckNameAvailability.IsInitialized) return false;
          }
          if (hasRegister) {
            if (!Register.IsInitialized) return false;
          }
          if (hasLogin) {
            if (!Login.IsInitialized) return false;
          }
          if (hasJoinGame) {
            if (!JoinGame.IsInitialized) return false;
          }
          if (hasCancelBackgroundToken) {
            if (!CancelBackgroundToken.IsInitialized) return false;
          }
          return true;
        }
      }

      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize first computes and caches the size before any bytes go out.
        int size = SerializedSize;
        string[] field_names = _fromClientFieldNames;
        if (hasAutoRegister) {
          // Index 0 in the sorted name array is AutoRegister. Each later call uses its own sorted
          // position, for example 3 for CheckNameAvailability and 7 for Register, while the fields
          // themselves are written in field-number order, 1 through 8.
          output.WriteMessage(1, field_names[0], AutoRegister);
        }
        if (hasCheckNameAvailability) {
          output.WriteMessage(2, field_names[3], CheckNameAvailability);
        }
        if (hasRegister) {
          output.WriteMessage(3, field_names[7], Register);
        }
        if (hasLogin) {
          output.WriteMessage(4, field_names[6], Login);
        }
        if (hasJoinGame) {
          output.WriteMessage(5, field_names[5], JoinGame);
        }
        if (hasCancelJoinGame) {
          output.WriteMessage(6, field_names[2], CancelJoinGame);
        }
        if (hasCancelBackgroundToken) {
          output.WriteMessage(7, field_names[1], CancelBackgroundToken);
        }
        if (hasGoingToBackground) {
          output.WriteMessage(8, field_names[4], GoingToBackground);
        }
        // Fields that parsing did not recognize are written back after the known ones, so passing
        // a message through this code keeps data added by a newer peer.
        UnknownFields.WriteTo(output);
      }

      public override int SerializedSize {
        get {
          // Returns the cached total on every call after the first.
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          // Each present field adds its tag, its length prefix and the body size, as computed by
          // the library from the same field number that WriteTo uses.
          if (hasAutoRegister) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, AutoRegister);
          }
          if (hasCheckNameAvailability) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, CheckNameAvailability);
          }
          if (hasRegister) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, Register);
          }
          if (hasLogin) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, Login);
          }
          if (hasJoinGame) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, JoinGame);
          }
          if (hasCancelJoinGame) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, CancelJoinGame);
          }
          if (hasCancelBackgroundToken) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, CancelBackgroundToken);
          }
          if (hasGoingToBackground) {
            size += pb::CodedOutputStream.ComputeMessageSize(8, GoingToBackground);
          }
          // Unknown fields are counted too, so the total matches exactly the bytes that WriteTo
          // produces.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
      }
      /// <summary>
      /// Every ParseFrom overload creates a fresh builder, merges the input into it and calls
      /// BuildParsed, which rejects a result whose IsInitialized is false instead of returning a
      /// partly filled message.
      /// </summary>
      public static FromClient ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      /// <summary>
      /// The registry overloads accept an extension registry, but with no extensions declared here
      /// they parse the same way as the overloads without one.
      /// </summary>
      public static FromClient ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static FromClient ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      public static FromClient ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Reads the stream to its end as one message. For several messages on one stream, use the
      /// delimited form below.
      /// </summary>
      public static FromClient ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
      public static FromClient ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Expects a varint length prefix followed by that many bytes, so several messages can share
      /// one stream without one read consuming the next.
      /// </summary>
      public static FromClient ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
      }
      public static FromClient ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Parses from a coded stream already set up by the caller, which lets the caller control the
      /// position and limits of the read.
      /// </summary>
      public static FromClient ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
    }
    #endregion
  }
  #endregion
  
}
#endregion Designer generated code
