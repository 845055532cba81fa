#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game_general.Networking.Messages {
  public static partial class Game {
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class WObject : pb::GeneratedMessage<WObject, WObject.Builder> {
      /// <summary>
      /// The constructor is private, so instances come only from defaultInstance and from
      /// Builder.PrepareBuilder, and every filled message passes through a builder.
      /// </summary>
      private WObject() { }
      /// <summary>
      /// This is the shared empty message, with every presence flag false. DefaultInstance returns
      /// it, and both Builder() and Clear() start from it; builders copy it before any write, so it
      /// stays empty.
      /// </summary>
      private static readonly WObject defaultInstance = new WObject().MakeReadOnly();
      /// <summary>
      /// The names are in alphabetical order, not field-number order, and WriteTo picks names by
      /// their position here. For example, field 1 asteroid is at index 1 and field 21 action_tower
      /// is at index 0. Adding or renaming a field means keeping this list sorted and moving the
      /// indexes in WriteTo to match.
      /// </summary>
      private static readonly string[] _wObjectFieldNames = new string[] { "action_tower", "asteroid", "brush", "corvette", "crystal", "drone", "extractor", "fortress", "gunship", "laser_tower", "population_tower", "ray_ship", "rock", "rocket_frigate", "rocket_frigate_deployed", "scout", "spawner", "vp_tower", "warp_gate", "warp_linker", "warp_prism", "wasp" };
      /// <summary>
      /// Each entry is the wire tag of the name at the same index: the field number shifted left
      /// three bits, ORed with wire type 2, which is length-delimited and is used for embedded
      /// messages. For example, action_tower is field 21, so 21*8+2=170; asteroid is field 1,
      /// giving 10; wasp is field 11, giving 90.
      /// </summary>
      private static readonly uint[] _wObjectFieldTags = new uint[] { 170, 10, 34, 82, 26, 154, 50, 130, 122, 74, 146, 106, 18, 114, 178, 98, 66, 138, 42, 58, 162, 90 };
      
      /// <summary>
      /// The descriptor lives in a static field of the outer Game class; the static constructor
      /// below makes Game initialize before this getter is reached.
      /// </summary>
      public static pbd::MessageDescriptor Descriptor {
        get { return global::game_general.Networking.Messages.Game.internal__static_game_WObject__Descriptor; }
      }
			
			/// <summary>
			/// The base message class uses this table for its descriptor-based members to reach the
			/// typed properties of this class.
			/// </summary>
			protected override pb::FieldAccess.FieldAccessorTable<WObject, WObject.Builder> InternalFieldAccessors {
        get { return global::game_general.Networking.Messages.Game.internal__static_game_WObject__FieldAccessorTable; }
      }
      
      /// <summary>
      /// This is the same object as defaultInstance, shared by every caller, and it is never filled
      /// in place.
      /// </summary>
      public static WObject DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override WObject DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      /// <summary>
      /// Returning this lets the generic base class hand back the concrete WObject type without a
      /// cast.
      /// </summary>
      protected override WObject ThisMessage {
        get { return this; }
      }

      /// <summary>
      /// Test presence with HasAsteroid, not with a null check on Asteroid, because the getter
      /// below never returns null.
      /// </summary>
      public bool HasAsteroid {
        get { return hasAsteroid; }
      }
      /// <summary>
      /// Field numbers 1 through 22 are the numbers used by WriteTo and SerializedSize and the ones
      /// encoded in the tags. Changing a number changes the bytes on the wire, so data written with
      /// the old number would no longer be read into this field.
      /// </summary>
      public const int AsteroidFieldNumber = 1;
      private bool hasAsteroid;
      /// <summary>
      /// The backing field stays null until the field is set; read it only through the property so
      /// the default fallback applies.
      /// </summary>
      private global::game_general.Networking.Messages.Game.WObject.Types.Asteroid asteroid_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Asteroid Asteroid {
        // An unset field reads as the empty Asteroid default, so chained reads such as
        // Asteroid.SomeValue never throw. The cost is that an unset field and an empty one look
        // the same without HasAsteroid.
        get { return asteroid_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Asteroid.DefaultInstance; }
      }

      public bool HasRock {
        get { return hasRock; }
      }
      public const int RockFieldNumber = 2;
      private bool hasRock;
      private global::game_general.Networking.Messages.Game.WObject.Types.Rock rock_;
      /// <summary>
      /// Like every other kind here, Rock follows the asteroid pattern: a flag, a nullable backing
      /// field and a getter that falls back to the default.
      /// </summary>
      public global::game_general.Networking.Messages.Game.WObject.Types.Rock Rock {
        get { return rock_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Rock.DefaultInstance; }
      }

      public bool HasCrystal {
        get { return hasCrystal; }
      }
      public const int CrystalFieldNumber = 3;
      private bool hasCrystal;
      private global::game_general.Networking.Messages.Game.WObject.Types.Crystal crystal_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Crystal Crystal {
        get { return crystal_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Crystal.DefaultInstance; }
      }

      public bool HasBrush {
        get { return hasBrush; }
      }
      public const int BrushFieldNumber = 4;
      private bool hasBrush;
      private global::game_general.Networking.Messages.Game.WObject.Types.Brush brush_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Brush Brush {
        get { return brush_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Brush.DefaultInstance; }
      }

      public bool HasWarpGate {
        get { return hasWarpGate; }
      }
      public const int WarpGateFieldNumber = 5;
      private bool hasWarpGate;
      private global::game_general.Networking.Messages.Game.WObject.Types.WarpGate warpGate_;
      public global::game_general.Networking.Messages.Game.WObject.Types.WarpGate WarpGate {
        get { return warpGate_ ?? global::game_general.Networking.Messages.Game.WObject.Types.WarpGate.DefaultInstance; }
      }

      public bool HasExtractor {
        get { return hasExtractor; }
      }
      public const int ExtractorFieldNumber = 6;
      private bool hasExtractor;
      private global::game_general.Networking.Messages.Game.WObject.Types.Extractor extractor_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Extractor Extractor {
        get { return extractor_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Extractor.DefaultInstance; }
      }

      public bool HasWarpLinker {
        get { return hasWarpLinker; }
      }
      public const int WarpLinkerFieldNumber = 7;
      private bool hasWarpLinker;
      private global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker warpLinker_;
      public global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker WarpLinker {
        get { return warpLinker_ ?? global::game_general.Networking.Messages.Game.WObject.Types.WarpLinker.DefaultInstance; }
      }

      public bool HasSpawner {
        get { return hasSpawner; }
      }
      public const int SpawnerFieldNumber = 8;
      private bool hasSpawner;
      private global::game_general.Networking.Messages.Game.WObject.Types.Spawner spawner_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Spawner Spawner {
        get { return spawner_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Spawner.DefaultInstance; }
      }

      public bool HasLaserTower {
        get { return hasLaserTower; }
      }
      public const int LaserTowerFieldNumber = 9;
      private bool hasLaserTower;
      private global::game_general.Networking.Messages.Game.WObject.Types.LaserTower laserTower_;
      public global::game_general.Networking.Messages.Game.WObject.Types.LaserTower LaserTower {
        get { return laserTower_ ?? global::game_general.Networking.Messages.Game.WObject.Types.LaserTower.DefaultInstance; }
      }

      public bool HasCorvette {
        get { return hasCorvette; }
      }
      public const int CorvetteFieldNumber = 10;
      private bool hasCorvette;
      private global::game_general.Networking.Messages.Game.WObject.Types.Corvette corvette_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Corvette Corvette {
        get { return corvette_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Corvette.DefaultInstance; }
      }

      public bool HasWasp {
        get { return hasWasp; }
      }
      public const int WaspFieldNumber = 11;
      private bool hasWasp;
      private global::game_general.Networking.Messages.Game.WObject.Types.Wasp wasp_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Wasp Wasp {
        get { return wasp_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Wasp.DefaultInstance; }
      }

      public bool HasScout {
        get { return hasScout; }
      }
      public const int ScoutFieldNumber = 12;
      private bool hasScout;
      private global::game_general.Networking.Messages.Game.WObject.Types.Scout scout_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Scout Scout {
        get { return scout_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Scout.DefaultInstance; }
      }

      public bool HasRayShip {
        get { return hasRayShip; }
      }
      public const int RayShipFieldNumber = 13;
      private bool hasRayShip;
      private global::game_general.Networking.Messages.Game.WObject.Types.RayShip rayShip_;
      public global::game_general.Networking.Messages.Game.WObject.Types.RayShip RayShip {
        get { return rayShip_ ?? global::game_general.Networking.Messages.Game.WObject.Types.RayShip.DefaultInstance; }
      }

      public bool HasRocketFrigate {
        get { return hasRocketFrigate; }
      }
      public const int RocketFrigateFieldNumber = 14;
      private bool hasRocketFrigate;
      private global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate rocketFrigate_;
      public global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate RocketFrigate {
        get { return rocketFrigate_ ?? global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigate.DefaultInstance; }
      }

      public bool HasGunship {
        get { return hasGunship; }
      }
      public const int GunshipFieldNumber = 15;
      private bool hasGunship;
      private global::game_general.Networking.Messages.Game.WObject.Types.Gunship gunship_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Gunship Gunship {
        get { return gunship_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Gunship.DefaultInstance; }
      }

      public bool HasFortress {
        get { return hasFortress; }
      }
      public const int FortressFieldNumber = 16;
      private bool hasFortress;
      private global::game_general.Networking.Messages.Game.WObject.Types.Fortress fortress_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Fortress Fortress {
        get { return fortress_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Fortress.DefaultInstance; }
      }

      public bool HasVpTower {
        get { return hasVpTower; }
      }
      public const int VpTowerFieldNumber = 17;
      private bool hasVpTower;
      private global::game_general.Networking.Messages.Game.WObject.Types.VpTower vpTower_;
      public global::game_general.Networking.Messages.Game.WObject.Types.VpTower VpTower {
        get { return vpTower_ ?? global::game_general.Networking.Messages.Game.WObject.Types.VpTower.DefaultInstance; }
      }

      public bool HasPopulationTower {
        get { return hasPopulationTower; }
      }
      public const int PopulationTowerFieldNumber = 18;
      private bool hasPopulationTower;
      private global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower populationTower_;
      public global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower PopulationTower {
        get { return populationTower_ ?? global::game_general.Networking.Messages.Game.WObject.Types.PopulationTower.DefaultInstance; }
      }

      public bool HasDrone {
        get { return hasDrone; }
      }
      public const int DroneFieldNumber = 19;
      private bool hasDrone;
      private global::game_general.Networking.Messages.Game.WObject.Types.Drone drone_;
      public global::game_general.Networking.Messages.Game.WObject.Types.Drone Drone {
        get { return drone_ ?? global::game_general.Networking.Messages.Game.WObject.Types.Drone.DefaultInstance; }
      }

      public bool HasWarpPrism {
        get { return hasWarpPrism; }
      }
      public const int WarpPrismFieldNumber = 20;
      private bool hasWarpPrism;
      private global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism warpPrism_;
      public global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism WarpPrism {
        get { return warpPrism_ ?? global::game_general.Networking.Messages.Game.WObject.Types.WarpPrism.DefaultInstance; }
      }

      /// <summary>
      /// Field 21, action_tower, sorts first by name, so WriteTo passes field_names[0] for it even
      /// though it is written near the end.
      /// </summary>
      public bool HasActionTower {
        get { return hasActionTower; }
      }
      public const int ActionTowerFieldNumber = 21;
      private bool hasActionTower;
      private global::game_general.Networking.Messages.Game.WObject.Types.ActionTower actionTower_;
      public global::game_general.Networking.Messages.Game.WObject.Types.ActionTower ActionTower {
        get { return actionTower_ ?? global::game_general.Networking.Messages.Game.WObject.Types.ActionTower.DefaultInstance; }
      }

      public bool HasRocketFrigateDeployed {
        get { return hasRocketFrigateDeployed; }
      }
      /// <summary>
      /// Field 22 is the highest number, and its tag is 22*8+2=178, the largest value in
      /// _wObjectFieldTags.
      /// </summary>
      public const int RocketFrigateDeployedFieldNumber = 22;
      private bool hasRocketFrigateDeployed;
      private global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigateDeployed rocketFrigateDeployed_;
      public global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigateDeployed RocketFrigateDeployed {
        get { return rocketFrigateDeployed_ ?? global::game_general.Networking.Messages.Game.WObject.Types.RocketFrigateDeployed.DefaultInstance; }
      }

      /// <summary>
      /// Only sub-messages whose flag is set are checked, in field-number order, and the first one
      /// that is not initialized makes the whole object report false. Absent fields are skipped, so
      /// a WObject with no fields set, such as DefaultInstance, reports true. Each nested
      /// IsInitialized applies its own rules, so the check recurses through the tree.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (hasAsteroid) {
            if (!Asteroid.IsInitialized) return false;
          }
          if (hasRock) {
            if (!Rock.IsInitialized) return false;
          }
          if (hasCrystal) {
            if (!Crystal.IsInitialized) return false;
          }
          if (hasBrush) {
            if (!Brush.IsInitialized) return false;
          }
          if (hasWarpGate) {
            if (!WarpGate.IsInitialized) return false;
          }
          if (hasExtractor) {
            if (!Extractor.IsInitialized) return false;
          }
          if (hasWarpLinker) {
            if (!WarpLinker.IsInitialized) return false;
          }
          if (hasSpawner) {
            if (!Spawner.IsInitialized) return false;
          }
          if (hasLaserTower) {
            if (!LaserTower.IsInitialized) return false;
          }
          if (hasCorvette) {
            if (!Corvette.IsInitialized) return false;
          }
          if (hasWasp) {
            if (!Wasp.IsInitialized) return false;
          }
          if (hasScout) {
            if (!Scout.IsInitialized) return false;
          }
          if (hasRayShip) {
            if (!RayShip.IsInitialized) return false;
          }
          if (hasRocketFrigate) {
            if (!RocketFrigate.IsInitialized) return false;
          }
          if (hasGunship) {
            if (!Gunship.IsInitialized) return false;
          }
          if (hasFortress) {
            if (!Fortress.IsInitialized) return false;
          }
          if (hasVpTower) {
            if (!VpTower.IsInitialized) return false;
          }
          if (hasPopulationTower) {
            if (!PopulationTower.IsInitialized) return false;
          }
          if (hasDrone) {
            if (!Drone.IsInitialized) return false;
          }
          if (hasWarpPrism) {
            if (!WarpPrism.IsInitialized) return false;
          }
          if (hasActionTower) {
            if (!ActionTower.IsInitialized) return false;
          }
          if (hasRocketFrigateDeployed) {
            if (!RocketFrigateDeployed.IsInitialized) return false;
          }
          return true;
        }
      }
      
      /// <summary>
      /// Present fields are written in ascending field-number order, then any unknown fields,
      /// whatever the order the names have in the name array.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize first computes and caches this message's size, and through
        // ComputeMessageSize the sizes of the nested messages, before any bytes go out. Each
        // nested message is written with a length prefix.
        int size = SerializedSize;
        string[] field_names = _wObjectFieldNames;
        if (hasAsteroid) {
          // The name index must be the alphabetical position of the name that belongs to this
          // field number: index 1 is asteroid, for field 1.
          output.WriteMessage(1, field_names[1], Asteroid);
        }
        if (hasRock) {
          // For field 2 the name is rock, which sits at index 12 in the sorted array.
          output.WriteMessage(2, field_names[12], Rock);
        }
        if (hasCrystal) {
          output.WriteMessage(3, field_names[4], Crystal);
        }
        if (hasBrush) {
          output.WriteMessage(4, field_names[2], Brush);
        }
        if (hasWarpGate) {
          output.WriteMessage(5, field_names[18], WarpGate);
        }
        if (hasExtractor) {
          output.WriteMessage(6, field_names[6], Extractor);
        }
        if (hasWarpLinker) {
          output.WriteMessage(7, field_names[19], WarpLinker);
        }
        if (hasSpawner) {
          output.WriteMessage(8, field_names[16], Spawner);
        }
        if (hasLaserTower) {
          output.WriteMessage(9, field_names[9], LaserTower);
        }
        if (hasCorvette) {
          output.WriteMessage(10, field_names[3], Corvette);
        }
        if (hasWasp) {
          // For field 11 the name is wasp, which sorts last at index 21.
          output.WriteMessage(11, field_names[21], Wasp);
        }
        if (hasScout) {
          output.WriteMessage(12, field_names[15], Scout);
        }
        if (hasRayShip) {
          output.WriteMessage(13, field_names[11], RayShip);
        }
        if (hasRocketFrigate) {
          output.WriteMessage(14, field_names[13], RocketFrigate);
        }
        if (hasGunship) {
          output.WriteMessage(15, field_names[8], Gunship);
        }
        if (hasFortress) {
          output.WriteMessage(16, field_names[7], Fortress);
        }
        if (hasVpTower) {
          output.WriteMessage(17, field_names[17], VpTower);
        }
        if (hasPopulationTower) {
          output.WriteMessage(18, field_names[10], PopulationTower);
        }
        if (hasDrone) {
          output.WriteMessage(19, field_names[5], Drone);
        }
        if (hasWarpPrism) {
          output.WriteMessage(20, field_names[20], WarpPrism);
        }
        if (hasActionTower) {
          output.WriteMessage(21, field_names[0], ActionTower);
        }
        if (hasRocketFrigateDeployed) {
          // For field 22 the name is rocket_frigate_deployed, at index 14, just after
          // rocket_frigate at 13.
          output.WriteMessage(22, field_names[14], RocketFrigateDeployed);
        }
        // Unknown fields go last, so fields this schema does not know, but which were kept when
        // parsing, are written back out unchanged.
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// The value -1 means not yet computed. A real serialized size is never negative, so the
      /// sentinel cannot clash with a result.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          // Once computed, the size is returned from the cache and never recomputed, so it
          // reflects the fields as they were on the first read.
          if (size != -1) return size;
          
          size = 0;
          if (hasAsteroid) {
            // ComputeMessageSize counts the tag, the varint length and the nested body. For
            // example, a present Asteroid with a 3-byte body adds 1 tag byte (10) + 1 length byte
            // + 3 = 5.
            size += pb::CodedOutputStream.ComputeMessageSize(1, Asteroid);
          }
          if (hasRock) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, Rock);
          }
          if (hasCrystal) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, Crystal);
          }
          if (hasBrush) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, Brush);
          }
          if (hasWarpGate) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, WarpGate);
          }
          if (hasExtractor) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, Extractor);
          }
          if (hasWarpLinker) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, WarpLinker);
          }
          if (hasSpawner) {
            size += pb::CodedOutputStream.ComputeMessageSize(8, Spawner);
          }
          if (hasLaserTower) {
            size += pb::CodedOutputStream.ComputeMessageSize(9, LaserTower);
          }
          if (hasCorvette) {
            size += pb::CodedOutputStream.ComputeMessageSize(10, Corvette);
          }
          if (hasWasp) {
            size += pb::CodedOutputStream.ComputeMessageSize(11, Wasp);
          }
          if (hasScout) {
            size += pb::CodedOutputStream.ComputeMessageSize(12, Scout);
          }
          if (hasRayShip) {
            size += pb::CodedOutputStream.ComputeMessageSize(13, RayShip);
          }
          if (hasRocketFrigate) {
            size += pb::CodedOutputStream.ComputeMessageSize(14, RocketFrigate);
          }
          if (hasGunship) {
            size += pb::CodedOutputStream.ComputeMessageSize(15, Gunship);
          }
          if (hasFortress) {
            size += pb::CodedOutputStream.ComputeMessageSize(16, Fortress);
          }
          if (hasVpTower) {
            size += pb::CodedOutputStream.ComputeMessageSize(17, VpTower);
          }
          if (hasPopulationTower) {
            size += pb::CodedOutputStream.ComputeMessageSize(18, PopulationTower);
          }
          if (hasDrone) {
            size += pb::CodedOutputStream.ComputeMessageSize(19, Drone);
          }
          if (hasWarpPrism) {
            size += pb::CodedOutputStream.ComputeMessageSize(20, WarpPrism);
          }
          if (hasActionTower) {
            size += pb::CodedOutputStream.ComputeMessageSize(21, ActionTower);
          }
          if (hasRocketFrigateDeployed) {
            size += pb::CodedOutputStream.ComputeMessageSize(22, RocketFrigateDeployed);
          }
          // Unknown fields are counted because WriteTo writes them too, and the cached total must
          // match the bytes WriteTo actually produces.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
      }
      
      /// <summary>
      /// Each ParseFrom overload starts a new empty builder, merges the whole input into it and
      /// finishes with BuildParsed. Because the builder starts from the default, the result holds
      /// only fields found in the data.
      /// </summary>
      public static WObject ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      /// <summary>
      /// The extension registry is passed on to the merge so that extension fields in the input can
      /// be recognized instead of being kept as unknown fields.
      /// </summary>
      public static WObject ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      
      public static WObject ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static WObject ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static WObject ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static WObject ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// The delimited form reads a varint length prefix first and then only that many bytes, so
      /// several messages written one after another can be read back from one stream.
      /// </summary>
      public static WObject ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static WObject ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// This form reads from the current position of a coded input stream that is already open.
      /// </summary>
      public static WObject ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static WObject ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Nothing in the message changes here. Whether a message may still be written is tracked by
      /// the builder's resultIsReadOnly flag, not by the message itself.
      /// </summary>
      private WObject MakeReadOnly() {
        return this;
      }
      
      /// <summary>
      /// CreateBuilder() starts empty, while ToBuilder and CreateBuilder(prototype) start from an
      /// existing message and share it until the first change.
      /// </summary>
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      /// <summary>
      /// Unlike ToBuilder, this ignores the contents of this message and returns an empty builder.
      /// </summary>
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(WObject prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Builder : pb::GeneratedBuilder<WObject, Builder> {
        
        /// <summary>
        /// This is true while result is shared: with DefaultInstance, with a prototype, or with a
        /// message already handed out by BuildPartial. Any write must first go through
        /// PrepareBuilder so the shared object is not changed.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// This is the message being filled. After BuildPartial, this same object is what the
        /// caller receives.
        /// </summary>
        private WObject result;
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// The builder starts by sharing DefaultInstance, so nothing is allocated until the first
        /// change.
        /// </summary>
        public Builder() {
          result = WObject.DefaultInstance;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// The builder shares cloneFrom instead of copying it, which makes ToBuilder cheap; the
        /// copy is put off until something is written.
        /// </summary>
        internal Builder(WObject cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// This is copy-on-write: when result is shared, a fresh WObject is allocated, the flag is
        /// cleared and the old contents are merged in. The flag is cleared before MergeFrom so that
        /// any call back into PrepareBuilder during the merge returns the new object instead of
        /// copying again.
        /// </summary>
        private WObject PrepareBuilder() {
          if (resultIsReadOnly) {
            WObject original = result;
            result = new WObject();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        /// <summary>
        /// Reading needs no copy, so this asks the current result directly, even while it is
        /// shared.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// Writes made through the base builder reach the message here, so the first of them
        /// triggers the copy in PrepareBuilder.
        /// </summary>
        protected override WObject MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// The current result is dropped and the shared default is reused without allocating. A
        /// message already returned by BuildPartial is not touched.
        /// </summary>
        public override Builder Clear() {
          result = WObject.DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// When result is shared, the clone can share it too, since each builder copies before its
        /// own first write. When this builder owns a writable result, the clone gets its own copy
        /// through MergeFrom, so later edits on either builder do not show in the other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::game_general.Networking.Messages.Game.WObject.Descriptor; }
        }

        public override WObject DefaultInstanceForType {
          get { return global::game_general.Networking.Messages.Game.WObject.DefaultInstance; }
        }
        
        /// <summary>
        /// No IsInitialized check is made here. When the builder owns result, the flag is set
        /// before returning it, so the next change on this builder copies first and the returned
        /// message never changes afterwards.
        /// </summary>
        public override WObject BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Another WObject is handed to the typed MergeFrom overload. Any other message type goes
        /// to the base class merge, which works through descriptors.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is WObject) {
            return MergeFrom((WObject) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
      }
      /// <summary>
      /// Reading Game.Descriptor forces Game's static initialization to run before any WObject
      /// member reads Game's static descriptor fields. The result of ReferenceEquals is discarded;
      /// the call is there only for that read.
      /// </summary>
      static WObject() {
        object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
      }
    }
    #endregion
    
  }
}

#endregion Designer generated code
