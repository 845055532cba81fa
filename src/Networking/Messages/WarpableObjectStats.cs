/*
 * Carries stats for fourteen kinds of warpable objects, each an optional nested message, and
 * converts them to and from the protocol buffers wire format. Messages are treated as immutable
 * and are assembled through the nested Builder. The Builder starts from a shared instance, copies
 * it on first change, and hands it back from BuildPartial or BuildParsed. Every ParseFrom overload
 * creates a Builder, merges input into it and builds. Writing goes through SerializedSize, which
 * computes and caches the byte count, and WriteTo, which emits each present field in field-number
 * order followed by any unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game_general.Networking.Messages {
  public static partial class Game {
  public sealed partial class WarpableObjectStats : pb::GeneratedMessage<WarpableObjectStats, WarpableObjectStats.Builder> {
    /// <summary>
    /// Runs once per type. It creates the shared default instance and two parallel tables. The
    /// names are in alphabetical order and each tag is the field number shifted left by three, OR'd
    /// with wire type 2 (length-delimited). For example, index 0 is "action_tower" with tag 154 =
    /// (19 &lt;&lt; 3) | 2, which matches WriteMessage(19, field_names[0], ...) in WriteTo.
    /// </summary>
    static WarpableObjectStats() {
      defaultInstance = new WarpableObjectStats().MakeReadOnly();
      _warpableObjectStatsFieldNames = new string[] { "action_tower", "corvette", "drone", "extractor", "fortress", "gunship", "laser_tower", "population_tower", "ray_ship", "rocket_frigate", "scout", "warp_linker", "warp_prism", "wasp" };
      _warpableObjectStatsFieldTags = new uint[] { 154, 82, 138, 50, 130, 122, 74, 66, 106, 114, 98, 58, 146, 90 };
      // The comparison result is discarded. Reading the static Descriptor forces the outer Game
      // class to run its static initialization before this type is used.
      object.ReferenceEquals(global::game_general.Networking.Messages.Game.Descriptor, null);
    }
    
    /// <summary>
    /// Never returns null. When no fortress is stored, it falls back to the sub-type's default
    /// instance, so presence must be checked with the matching Has flag rather than a null test.
    /// </summary>
    public global::game_general.Networking.Messages.Game.WObjectStats.Types.Fortress Fortress {
      get { return fortress_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Fortress.DefaultInstance; }
    }
    
    /// <summary>
    /// Presence is tracked by a separate flag. This lets a field set to its default value be told
    /// apart from a field that was never set.
    /// </summary>
    public bool HasDrone {
      get { return hasDrone; }
    }
    public global::game_general.Networking.Messages.Game.WObjectStats.Types.Drone Drone {
      get { return drone_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.Drone.DefaultInstance; }
    }
    
    public bool HasWarpPrism {
      get { return hasWarpPrism; }
    }
    public global::game_general.Networking.Messages.Game.WObjectStats.Types.WarpPrism WarpPrism {
      get { return warpPrism_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.WarpPrism.DefaultInstance; }
    }
    
    public bool HasActionTower {
      get { return hasActionTower; }
    }
    public global::game_general.Networking.Messages.Game.WObjectStats.Types.ActionTower ActionTower {
      get { return actionTower_ ?? global::game_general.Networking.Messages.Game.WObjectStats.Types.ActionTower.DefaultInstance; }
    }
    
    /// <summary>
    /// Only sub-messages that are present are checked. An absent field never makes the message
    /// uninitialized, so an empty message reports true. The first present sub-message that is not
    /// initialized returns false immediately.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasExtractor) {
          if (!Extractor.IsInitialized) return false;
        }
        if (HasWarpLinker) {
          if (!WarpLinker.IsInitialized) return false;
        }
        if (HasPopulationTower) {
          if (!PopulationTower.IsInitialized) return false;
        }
        if (HasLaserTower) {
          if (!LaserTower.IsInitialized) return false;
        }
        if (HasCorvette) {
          if (!Corvette.IsInitialized) return false;
        }
        if (HasWasp) {
          if (!Wasp.IsInitialized) return false;
        }
        if (HasScout) {
          if (!Scout.IsInitialized) return false;
        }
        if (HasRayShip) {
          if (!RayShip.IsInitialized) return false;
        }
        if (HasRocketFrigate) {
          if (!RocketFrigate.IsInitialized) return false;
        }
        if (HasGunship) {
          if (!Gunship.IsInitialized) return false;
        }
        if (HasFortress) {
          if (!Fortress.IsInitialized) return false;
        }
        if (HasDrone) {
          if (!Drone.IsInitialized) return false;
        }
        if (HasWarpPrism) {
          if (!WarpPrism.IsInitialized) return false;
        }
        if (HasActionTower) {
          if (!ActionTower.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills its cache before any bytes are written.
      int size = SerializedSize;
      // The sub-message calls index into the alphabetical name table, so each field number pairs
      // with a non-sequential index. For example, field 6 is extractor at index 3.
      string[] field_names = _warpableObjectStatsFieldNames;
      // Fields are written in ascending field number, 6 through 19, and only when their presence
      // flag is set.
      if (hasExtractor) {
        output.WriteMessage(6, field_names[3], Extractor);
      }
      if (hasWarpLinker) {
        output.WriteMessage(7, field_names[11], WarpLinker);
      }
      if (hasPopulationTower) {
        output.WriteMessage(8, field_names[7], PopulationTower);
      }
      if (hasLaserTower) {
        output.WriteMessage(9, field_names[6], LaserTower);
      }
      if (hasCorvette) {
        output.WriteMessage(10, field_names[1], Corvette);
      }
      if (hasWasp) {
        output.WriteMessage(11, field_names[13], Wasp);
      }
      if (hasScout) {
        output.WriteMessage(12, field_names[10], Scout);
      }
      if (hasRayShip) {
        output.WriteMessage(13, field_names[8], RayShip);
      }
      if (hasRocketFrigate) {
        output.WriteMessage(14, field_names[9], RocketFrigate);
      }
      if (hasGunship) {
        output.WriteMessage(15, field_names[5], Gunship);
      }
      if (hasFortress) {
        output.WriteMessage(16, field_names[4], Fortress);
      }
      if (hasDrone) {
        output.WriteMessage(17, field_names[2], Drone);
      }
      if (hasWarpPrism) {
        output.WriteMessage(18, field_names[12], WarpPrism);
      }
      if (hasActionTower) {
        output.WriteMessage(19, field_names[0], ActionTower);
      }
      // Unknown fields that were kept from parsing are re-emitted last, so data this type does not
      // recognise survives a round trip.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        // A cached value of -1 means the size has not been computed yet. Any other value is
        // returned without walking the fields again.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each present field adds its full encoded length: the tag, the length prefix and the
        // sub-message bytes. Absent fields add nothing.
        if (hasExtractor) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, Extractor);
        }
        if (hasWarpLinker) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, WarpLinker);
        }
        if (hasPopulationTower) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, PopulationTower);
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
        if (hasDrone) {
          size += pb::CodedOutputStream.ComputeMessageSize(17, Drone);
        }
        if (hasWarpPrism) {
          size += pb::CodedOutputStream.ComputeMessageSize(18, WarpPrism);
        }
        if (hasActionTower) {
          size += pb::CodedOutputStream.ComputeMessageSize(19, ActionTower);
        }
        // Unknown fields count toward the size so that the total matches exactly what WriteTo
        // emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every overload follows the same path: a fresh Builder, a merge from the given source, then
    /// BuildParsed. The overloads differ only in the input type and in whether an extension
    /// registry is passed.
    /// </summary>
    public static WarpableObjectStats ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static WarpableObjectStats ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static WarpableObjectStats ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static WarpableObjectStats ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's flag, not
    /// by the message.
    /// </summary>
    private WarpableObjectStats MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype itself becomes the Builder's result. It is not copied until the first change,
    /// which is handled by PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(WarpableObjectStats prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<WarpableObjectStats, Builder> {
      /// <summary>
      /// True while result may be shared, for example the default instance, a prototype or an
      /// already built message. Such a result must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private WarpableObjectStats result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = defaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(WarpableObjectStats cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. A shared result is swapped for a fresh instance and its contents are
      /// merged in, so edits never reach a message someone else holds. It must run before any
      /// change to result.
      /// </summary>
      private WarpableObjectStats PrepareBuilder() {
        if (resultIsReadOnly) {
          WarpableObjectStats original = result;
          result = new WarpableObjectStats();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override WarpableObjectStats MessageBeingBuilt {
        // The base class changes fields through this property, so routing it through
        // PrepareBuilder keeps those changes on a private copy.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of wiping fields, so nothing is
      /// allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely. A result that is still being changed is copied
      /// into a new Builder so the two Builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game_general.Networking.Messages.Game.WarpableObjectStats.Descriptor; }
      }
      
      public override WarpableObjectStats DefaultInstanceForType {
        get { return global::game_general.Networking.Messages.Game.WarpableObjectStats.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared. Any later change to this Builder then copies first,
      /// leaving the returned message untouched.
      /// </summary>
      public override WarpableObjectStats BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the field-by-field path below. Any other message is handled by the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is WarpableObjectStats) {
          return MergeFrom((WarpableObjectStats) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(WarpableObjectStats other) {
        // The default instance carries no fields, so merging it is skipped by reference
        // comparison. This also avoids an unneeded copy in PrepareBuilder.
        if (other == global::game_general.Networking.Messages.Game.WarpableObjectStats.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are merged, each through its own Merge method. Fields
        // absent in other leave this Builder's values as they are.
        if (other.HasExtractor) {
          MergeExtractor(other.Extractor);
        }
        if (other.HasWarpLinker) {
          MergeWarpLinker(other.WarpLinker);
        }
        if (other.HasPopulationTower) {
          MergePopulationTower(other.PopulationTower);
        }
        if (other.HasLaserTower) {
          MergeLaserTower(other.LaserTower);
        }
        if (other.HasCorvette) {
          MergeCorvette(other.Corvette);
        }
        if (other.HasWasp) {
          MergeWasp(other.Wasp);
        }
        if (other.HasScout) {
          MergeScout(other.Scout);
        }
        if (other.HasRayShip) {
          MergeRayShip(other.RayShip);
        }
        if (other.HasRocketFrigate) {
          MergeRocketFrigate(other.RocketFrigate);
        }
        if (other.HasGunship) {
          MergeGunship(other.Gunship);
        }
        if (other.HasFortress) {
          MergeFortress(other.Fortress);
        }
        if (other.HasDrone) {
          MergeDrone(other.Drone);
        }
        if (other.HasWarpPrism) {
          MergeWarpPrism(other.WarpPrism);
        }
        if (other.HasActionTower) {
          MergeActionTower(other.ActionTower);
        }
        // Unknown fields from other are merged in as well, so they are carried over along with the
        // known fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parsing without a registry uses the empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
    }
  }
  }
}
