//------------------
using game_general;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
//------------------

namespace game_general.Networking.Messages
{
    public static partial class Game
    {
        #region Messages
        public sealed partial class WarpableObjectStats : GeneratedMessage<WarpableObjectStats, WarpableObjectStats.Builder> {
          public sealed partial class Builder : GeneratedBuilder<WarpableObjectStats, Builder> {

            #region Properties

            /// <summary>
            /// A protocol-buffer builder for a message whose fields are all optional embedded
            /// sub-messages, each holding one kind of object's stats. MergeFrom reads a stream and
            /// turns each tag into a field, or into a name-to-tag lookup for named input. Each
            /// known field is merged into any value already present and stored through that field's
            /// property setter. Tags it does not know go into an unknown-field set, which is
            /// attached when input ends or a group closes. Each field's accessors read and write
            /// the shared `result` instance, calling PrepareBuilder before any change. Every method
            /// returns the builder so calls can be chained.
            /// </summary>
            public override Game.WarpableObjectStats.Builder MergeFrom (pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                // PrepareBuilder runs before any field is read, so every write below lands in a
                // `result` the builder may change.
                PrepareBuilder ();
                // The unknown-field builder is created only when the first unrecognised field
                // appears. It is seeded from the current UnknownFields, so unknown data from
                // earlier merges is kept.
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                // ReadTag returns false at end of input, which ends the loop and leads to the
                // normal exit at the bottom. For named input it also hands back the field name.
                while (input.ReadTag (out tag, out field_name)) {
                    // A zero tag with a name means the input names its fields instead of numbering
                    // them. The name must be turned into the matching wire tag before the switch
                    // can dispatch it.
                    if (tag == 0 && field_name != null) {
                        // BinarySearch only works if the names array is sorted under ordinal
                        // comparison. The tags array must be parallel to it, because the index
                        // found here is used to pick the tag.
                        int field_ordinal = global::System.Array.BinarySearch (Game.WarpableObjectStats._warpableObjectStatsFieldNames, field_name, global::System.StringComparer.Ordinal);
                        // A negative result means the name was not found. A non-negative one is
                        // the index of the matching entry in both arrays.
                        if (field_ordinal >= 0)
                            tag = Game.WarpableObjectStats._warpableObjectStatsFieldTags [field_ordinal];
                        else {
                            // The unknown-field builder is set up here on demand, in the same way
                            // as in the default branch.
                            if (unknownFields == null) {
                                unknownFields = pb::UnknownFieldSet.CreateBuilder (this.UnknownFields);
                            }
                            // An unrecognised name is kept as an unknown field, keyed by its name,
                            // and its value is consumed from the input.
                            ParseUnknownField (input, unknownFields, extensionRegistry, tag, field_name);
                            // The switch is skipped because the tag is still 0, and the zero case
                            // would throw on a field that has already been handled.
                            continue;
                        }
                    }
                    // Each tag packs the field number and the wire type as (number << 3) | type.
                    // Every case below uses wire type 2, which is length-delimited.
                    switch (tag) {
                        case 0: {
                            // A zero tag that reaches this point came without a name. No valid
                            // field has number 0, so the input is rejected.
                            throw pb::InvalidProtocolBufferException.InvalidTag ();
                        }
                        default:
                            // An end-group tag ends the message when it is being read as a group.
                            // The method returns early, after attaching any unknown fields
                            // gathered so far.
                            if (pb::WireFormat.IsEndGroupTag (tag)) {
                                if (unknownFields != null) {
                                    this.UnknownFields = unknownFields.Build ();
                                }
                                return this;
                            }
                            // Any other unrecognised tag is kept and not dropped, so it survives
                            // if the message is written back out.
                            if (unknownFields == null) {
                                unknownFields = pb::UnknownFieldSet.CreateBuilder (this.UnknownFields);
                            }
                            // ParseUnknownField consumes the field's payload according to the wire
                            // type in its tag, so the next ReadTag starts at the following field.
                            ParseUnknownField (input, unknownFields, extensionRegistry, tag, field_name);
                            break;
                        // optional .Game.WObjectStats.Extractor Extractor = 6;
                        case 50: {

                            // Tag 50 is (6 << 3) | 2. A fresh sub-builder is created for each
                            // occurrence of the field in the stream.
                            Game.WObjectStats.Types.Extractor.Builder subBuilder = Game.WObjectStats.Types.Extractor.CreateBuilder ();
                            // If the field is already set, from an earlier occurrence or an
                            // earlier merge, its contents are loaded first. Incoming data is then
                            // merged field by field rather than replacing the whole value.
                            if (result.hasExtractor) {
                                subBuilder.MergeFrom (Extractor);
                            }
                            // ReadMessage reads the length prefix and parses that many bytes into
                            // the sub-builder.
                            input.ReadMessage (subBuilder, extensionRegistry);
                            // BuildPartial skips the required-field check, so a partial
                            // sub-message can still be stored. The property setter calls
                            // SetExtractor, which sets the has-flag.
                            Extractor = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.WarpLinker WarpLinker = 7;
                        case 58: {

                            // Tag 58 is (7 << 3) | 2. This case follows the same merge-then-store
                            // pattern as the Extractor case.
                            Game.WObjectStats.Types.WarpLinker.Builder subBuilder = Game.WObjectStats.Types.WarpLinker.CreateBuilder ();
                            // Merging the existing value keeps fields that the incoming bytes
                            // leave unset.
                            if (result.hasWarpLinker) {
                                subBuilder.MergeFrom (WarpLinker);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            // Storing through the property routes to SetWarpLinker, which marks
                            // the field present.
                            WarpLinker = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.PopulationTower PopulationTower = 8;
                        case 66: {

                            // Tag 66 is (8 << 3) | 2.
                            Game.WObjectStats.Types.PopulationTower.Builder subBuilder = Game.WObjectStats.Types.PopulationTower.CreateBuilder ();
                            if (result.hasPopulationTower) {
                                subBuilder.MergeFrom (PopulationTower);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            // The has-flag is set by SetPopulationTower, which this property
                            // setter calls.
                            PopulationTower = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.LaserTower LaserTower = 9;
                        case 74: {

                            // Tag 74 is (9 << 3) | 2.
                            Game.WObjectStats.Types.LaserTower.Builder subBuilder = Game.WObjectStats.Types.LaserTower.CreateBuilder ();
                            // If LaserTower was set before, the new occurrence is layered on top
                            // of it and does not replace it.
                            if (result.hasLaserTower) {
                                subBuilder.MergeFrom (LaserTower);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            LaserTower = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Corvette Corvette = 10;
                        case 82: {

                            // Tag 82 is (10 << 3) | 2.
                            Game.WObjectStats.Types.Corvette.Builder subBuilder = Game.WObjectStats.Types.Corvette.CreateBuilder ();
                            if (result.hasCorvette) {
                                subBuilder.MergeFrom (Corvette);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Corvette = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Wasp Wasp = 11;
                        case 90: {

                            // Tag 90 is (11 << 3) | 2.
                            Game.WObjectStats.Types.Wasp.Builder subBuilder = Game.WObjectStats.Types.Wasp.CreateBuilder ();
                            if (result.hasWasp) {
                                subBuilder.MergeFrom (Wasp);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Wasp = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Scout Scout = 12;
                        case 98: {

                            // Tag 98 is (12 << 3) | 2.
                            Game.WObjectStats.Types.Scout.Builder subBuilder = Game.WObjectStats.Types.Scout.CreateBuilder ();
                            if (result.hasScout) {
                                subBuilder.MergeFrom (Scout);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Scout = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.RayShip RayShip = 13;
                        case 106: {

                            // Tag 106 is (13 << 3) | 2.
                            Game.WObjectStats.Types.RayShip.Builder subBuilder = Game.WObjectStats.Types.RayShip.CreateBuilder ();
                            if (result.hasRayShip) {
                                subBuilder.MergeFrom (RayShip);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            RayShip = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.RocketFrigate RocketFrigate = 14;
                        case 114: {

                            // Tag 114 is (14 << 3) | 2.
                            Game.WObjectStats.Types.RocketFrigate.Builder subBuilder = Game.WObjectStats.Types.RocketFrigate.CreateBuilder ();
                            if (result.hasRocketFrigate) {
                                subBuilder.MergeFrom (RocketFrigate);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            // The RocketFrigate setter goes through SetRocketFrigate, which marks
                            // the field present.
                            RocketFrigate = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Gunship Gunship = 15;
                        case 122: {

                            // Tag 122 is (15 << 3) | 2.
                            Game.WObjectStats.Types.Gunship.Builder subBuilder = Game.WObjectStats.Types.Gunship.CreateBuilder ();
                            if (result.hasGunship) {
                                subBuilder.MergeFrom (Gunship);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Gunship = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Fortress Fortress = 16;
                        case 130: {

                            // Tag 130 is (16 << 3) | 2. It is the first tag here above 127, so on
                            // the wire it takes two varint bytes, but ReadTag gives back the
                            // decoded value.
                            Game.WObjectStats.Types.Fortress.Builder subBuilder = Game.WObjectStats.Types.Fortress.CreateBuilder ();
                            if (result.hasFortress) {
                                subBuilder.MergeFrom (Fortress);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Fortress = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.Drone Drone = 17;
                        case 138: {

                            // Tag 138 is (17 << 3) | 2.
                            Game.WObjectStats.Types.Drone.Builder subBuilder = Game.WObjectStats.Types.Drone.CreateBuilder ();
                            if (result.hasDrone) {
                                subBuilder.MergeFrom (Drone);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            Drone = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.WarpPrism WarpPrism = 18;
                        case 146: {

                            // Tag 146 is (18 << 3) | 2.
                            Game.WObjectStats.Types.WarpPrism.Builder subBuilder = Game.WObjectStats.Types.WarpPrism.CreateBuilder ();
                            if (result.hasWarpPrism) {
                                subBuilder.MergeFrom (WarpPrism);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            WarpPrism = subBuilder.BuildPartial ();
                            break;
                        }

                        // optional .Game.WObjectStats.ActionTower ActionTower = 19;
                        case 154: {

                            // Tag 154 is (19 << 3) | 2, the highest field number this switch
                            // handles. Higher numbers fall through to the default branch as
                            // unknown fields.
                            Game.WObjectStats.Types.ActionTower.Builder subBuilder = Game.WObjectStats.Types.ActionTower.CreateBuilder ();
                            if (result.hasActionTower) {
                                subBuilder.MergeFrom (ActionTower);
                            }
                            input.ReadMessage (subBuilder, extensionRegistry);
                            ActionTower = subBuilder.BuildPartial ();
                            break;
                        }


                    }
                }

                // Input ended normally, so any unknown fields collected replace the message's
                // UnknownFields in one step.
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build ();
                }
                // Returning the builder allows chained calls such as MergeFrom(...).Build().
                return this;
            }

            #region ExtractorExtends

            /// <summary>
            /// This reports the stored flag, not whether a value is non-null. After ClearExtractor
            /// it is false.
            /// </summary>
            public bool HasExtractor {
                get {
                    return result.hasExtractor;
                }
            }

            /// <summary>
            /// The setter delegates to SetExtractor, so assigning null throws in the same way as
            /// calling the method.
            /// </summary>
            public Game.WObjectStats.Types.Extractor Extractor {
                get {
                    return result.Extractor;
                }
                set {
                    SetExtractor (value);
                }
            }


            /// <summary>
            /// This replaces any current Extractor outright. Use MergeExtractor to combine values
            /// instead.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetExtractor (Game.WObjectStats.Types.Extractor value) {
                // The null check comes before PrepareBuilder, so a rejected call leaves the
                // builder untouched.
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // The flag and the field are written together. Readers rely on the flag, not on
                // the field, to tell whether it is present.
                result.hasExtractor = true;
                result.extractor_ = value;

                return this;
            }


            /// <summary>
            /// Build, not BuildPartial, is used on the given builder, so the builder's own
            /// initialization check applies before the value is stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetExtractor (Game.WObjectStats.Types.Extractor.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasExtractor = true;
                result.extractor_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This combines the given value with any Extractor already held, and does not
            /// overwrite it.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeExtractor (Game.WObjectStats.Types.Extractor value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // A merge is only needed when a real value is present. If the field is unset or
                // holds the shared DefaultInstance, the value can simply be stored.
                if (result.hasExtractor &&
                    result.extractor_ != Game.WObjectStats.Types.Extractor.DefaultInstance) {
                    // For example, if the current value has field A set and the given value has
                    // field B set, the result has both. Where both set the same field, the given
                    // value's setting wins.
                    result.extractor_ =
                                    Game.WObjectStats.Types.Extractor.CreateBuilder (result.extractor_).MergeFrom (value).BuildPartial ();
                } else {
                    // The given instance is stored by reference, without copying.
                    result.extractor_ = value;
                }

                // After a merge the field always counts as present, even if it was previously
                // unset.
                result.hasExtractor = true;
                return this;
            }


            /// <summary>
            /// This undoes Set and Merge by dropping the value and clearing the flag. HasExtractor
            /// then reports false.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearExtractor () {
                PrepareBuilder ();
                result.hasExtractor = false;
                // The field is set to null; HasExtractor relies on the cleared flag.
                result.extractor_ = null;

                return this;
            }
            #endregion

            #region WarpLinkerExtends

            /// <summary>
            /// This is true only after a Set, Merge, setter assignment or parsed occurrence of
            /// WarpLinker.
            /// </summary>
            public bool HasWarpLinker {
                get {
                    return result.hasWarpLinker;
                }
            }

            /// <summary>
            /// Assigning through this property goes through SetWarpLinker and carries the same null
            /// check.
            /// </summary>
            public Game.WObjectStats.Types.WarpLinker WarpLinker {
                get {
                    return result.WarpLinker;
                }
                set {
                    SetWarpLinker (value);
                }
            }


            /// <summary>
            /// Null is rejected before PrepareBuilder runs. Any existing WarpLinker is replaced,
            /// not merged.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetWarpLinker (Game.WObjectStats.Types.WarpLinker value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasWarpLinker = true;
                result.warpLinker_ = value;

                return this;
            }


            /// <summary>
            /// The given builder is built with Build, not BuildPartial.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetWarpLinker (Game.WObjectStats.Types.WarpLinker.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasWarpLinker = true;
                result.warpLinker_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// Existing WarpLinker contents are merged with the given value, with the given value's
            /// set fields taking precedence.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeWarpLinker (Game.WObjectStats.Types.WarpLinker value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // Merging is skipped when nothing real is stored yet, meaning the field is unset
                // or holds the DefaultInstance.
                if (result.hasWarpLinker &&
                    result.warpLinker_ != Game.WObjectStats.Types.WarpLinker.DefaultInstance) {
                    result.warpLinker_ =
                                    Game.WObjectStats.Types.WarpLinker.CreateBuilder (result.warpLinker_).MergeFrom (value).BuildPartial ();
                } else {
                    // With nothing to merge into, the given instance itself is kept.
                    result.warpLinker_ = value;
                }

                result.hasWarpLinker = true;
                return this;
            }


            /// <summary>
            /// This resets the field so that HasWarpLinker reports false.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearWarpLinker () {
                PrepareBuilder ();
                result.hasWarpLinker = false;
                result.warpLinker_ = null;

                return this;
            }
            #endregion

            #region PopulationTowerExtends

            /// <summary>
            /// The flag is kept in `result` alongside the field value.
            /// </summary>
            public bool HasPopulationTower {
                get {
                    return result.hasPopulationTower;
                }
            }

            /// <summary>
            /// The setter forwards to SetPopulationTower, so null assignments throw.
            /// </summary>
            public Game.WObjectStats.Types.PopulationTower PopulationTower {
                get {
                    return result.PopulationTower;
                }
                set {
                    SetPopulationTower (value);
                }
            }


            /// <summary>
            /// This replaces the PopulationTower outright after the null check.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetPopulationTower (Game.WObjectStats.Types.PopulationTower value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasPopulationTower = true;
                result.populationTower_ = value;

                return this;
            }


            /// <summary>
            /// The builder is built at call time, and the message it produces is what is stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetPopulationTower (Game.WObjectStats.Types.PopulationTower.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasPopulationTower = true;
                result.populationTower_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This combines the given PopulationTower with any stored one instead of replacing it.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergePopulationTower (Game.WObjectStats.Types.PopulationTower value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // The DefaultInstance is treated like an absent value, so the given value is
                // stored directly.
                if (result.hasPopulationTower &&
                    result.populationTower_ != Game.WObjectStats.Types.PopulationTower.DefaultInstance) {
                    result.populationTower_ =
                                    Game.WObjectStats.Types.PopulationTower.CreateBuilder (result.populationTower_).MergeFrom (value).BuildPartial ();
                } else {
                    result.populationTower_ = value;
                }

                result.hasPopulationTower = true;
                return this;
            }


            /// <summary>
            /// After this, HasPopulationTower is false and the field holds null.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearPopulationTower () {
                PrepareBuilder ();
                result.hasPopulationTower = false;
                result.populationTower_ = null;

                return this;
            }

            #endregion

            #region LaserTowerExtends

            /// <summary>
            /// This reports whether LaserTower has been set on the message being built.
            /// </summary>
            public bool HasLaserTower {
                get {
                    return result.hasLaserTower;
                }
            }

            /// <summary>
            /// Assigning here is the same as calling SetLaserTower, including the null check.
            /// </summary>
            public Game.WObjectStats.Types.LaserTower LaserTower {
                get {
                    return result.LaserTower;
                }
                set {
                    SetLaserTower (value);
                }
            }


            /// <summary>
            /// Any earlier LaserTower is discarded, not merged.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetLaserTower (Game.WObjectStats.Types.LaserTower value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasLaserTower = true;
                result.laserTower_ = value;

                return this;
            }


            /// <summary>
            /// The builder overload stores the result of Build, so the builder's own checks apply.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetLaserTower (Game.WObjectStats.Types.LaserTower.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasLaserTower = true;
                result.laserTower_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This merges the given LaserTower into any value already stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeLaserTower (Game.WObjectStats.Types.LaserTower value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // A merge happens only when a non-default value is held. Otherwise the given
                // instance is stored as is.
                if (result.hasLaserTower &&
                    result.laserTower_ != Game.WObjectStats.Types.LaserTower.DefaultInstance) {
                    result.laserTower_ =
                                    Game.WObjectStats.Types.LaserTower.CreateBuilder (result.laserTower_).MergeFrom (value).BuildPartial ();
                } else {
                    result.laserTower_ = value;
                }

                result.hasLaserTower = true;
                return this;
            }


            /// <summary>
            /// This clears both the flag and the stored reference.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearLaserTower () {
                PrepareBuilder ();
                result.hasLaserTower = false;
                result.laserTower_ = null;

                return this;
            }
            #endregion

            #region CorvetteExtends

            /// <summary>
            /// This is true once Corvette has been set, merged or parsed, and false after
            /// ClearCorvette.
            /// </summary>
            public bool HasCorvette {
                get {
                    return result.hasCorvette;
                }
            }

            /// <summary>
            /// The setter calls SetCorvette, so passing null throws.
            /// </summary>
            public Game.WObjectStats.Types.Corvette Corvette {
                get {
                    return result.Corvette;
                }
                set {
                    SetCorvette (value);
                }
            }


            /// <summary>
            /// This stores the given Corvette in place of any previous one.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetCorvette (Game.WObjectStats.Types.Corvette value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasCorvette = true;
                result.corvette_ = value;

                return this;
            }


            /// <summary>
            /// The builder is built at call time with Build, and the resulting message is stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetCorvette (Game.WObjectStats.Types.Corvette.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasCorvette = true;
                result.corvette_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// Field-by-field merging happens only when a real, non-default Corvette is already
            /// stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeCorvette (Game.WObjectStats.Types.Corvette value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                if (result.hasCorvette &&
                    result.corvette_ != Game.WObjectStats.Types.Corvette.DefaultInstance) {
                    result.corvette_ =
                                    Game.WObjectStats.Types.Corvette.CreateBuilder (result.corvette_).MergeFrom (value).BuildPartial ();
                } else {
                    // No merge target exists, so the given value is stored unchanged.
                    result.corvette_ = value;
                }

                result.hasCorvette = true;
                return this;
            }


            /// <summary>
            /// This marks Corvette absent and releases the stored reference.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearCorvette () {
                PrepareBuilder ();
                result.hasCorvette = false;
                result.corvette_ = null;

                return this;
            }
            #endregion

            #region WaspExtends

            /// <summary>
            /// This reads the Wasp presence flag from `result`.
            /// </summary>
            public bool HasWasp {
                get {
                    return result.hasWasp;
                }
            }

            /// <summary>
            /// The setter goes through SetWasp and its null check.
            /// </summary>
            public Game.WObjectStats.Types.Wasp Wasp {
                get {
                    return result.Wasp;
                }
                set {
                    SetWasp (value);
                }
            }


            /// <summary>
            /// The value is checked for null before the builder is prepared, so a failed call
            /// changes nothing.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetWasp (Game.WObjectStats.Types.Wasp value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasWasp = true;
                result.wasp_ = value;

                return this;
            }


            /// <summary>
            /// The Wasp builder is built with Build before it is stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetWasp (Game.WObjectStats.Types.Wasp.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasWasp = true;
                result.wasp_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This layers the given Wasp over any stored, non-default Wasp.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeWasp (Game.WObjectStats.Types.Wasp value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                if (result.hasWasp &&
                    result.wasp_ != Game.WObjectStats.Types.Wasp.DefaultInstance) {
                    result.wasp_ =
                                    Game.WObjectStats.Types.Wasp.CreateBuilder (result.wasp_).MergeFrom (value).BuildPartial ();
                } else {
                    // When no real Wasp is stored, the given instance is kept by reference.
                    result.wasp_ = value;
                }

                result.hasWasp = true;
                return this;
            }


            /// <summary>
            /// This resets Wasp to absent.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearWasp () {
                PrepareBuilder ();
                result.hasWasp = false;
                result.wasp_ = null;

                return this;
            }
            #endregion

            #region ScoutExtends

            /// <summary>
            /// This is true once Scout has been set by any path, including MergeFrom.
            /// </summary>
            public bool HasScout {
                get {
                    return result.hasScout;
                }
            }

            /// <summary>
            /// Assigning null here throws, because the setter calls SetScout.
            /// </summary>
            public Game.WObjectStats.Types.Scout Scout {
                get {
                    return result.Scout;
                }
                set {
                    SetScout (value);
                }
            }


            /// <summary>
            /// This replaces any existing Scout.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetScout (Game.WObjectStats.Types.Scout value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasScout = true;
                result.scout_ = value;

                return this;
            }


            /// <summary>
            /// The builder overload stores what Build returns.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetScout (Game.WObjectStats.Types.Scout.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasScout = true;
                result.scout_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This merges the given Scout into any existing non-default Scout.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeScout (Game.WObjectStats.Types.Scout value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // A stored value equal to the DefaultInstance is treated as absent.
                if (result.hasScout &&
                    result.scout_ != Game.WObjectStats.Types.Scout.DefaultInstance) {
                    result.scout_ =
                                    Game.WObjectStats.Types.Scout.CreateBuilder (result.scout_).MergeFrom (value).BuildPartial ();
                } else {
                    result.scout_ = value;
                }

                result.hasScout = true;
                return this;
            }


            /// <summary>
            /// This clears Scout so HasScout reports false.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearScout () {
                PrepareBuilder ();
                result.hasScout = false;
                result.scout_ = null;

                return this;
            }
            #endregion

            #region RayShipExtends

            /// <summary>
            /// This reads the RayShip presence flag.
            /// </summary>
            public bool HasRayShip {
                get {
                    return result.hasRayShip;
                }
            }

            /// <summary>
            /// The setter routes through SetRayShip, so null is rejected.
            /// </summary>
            public Game.WObjectStats.Types.RayShip RayShip {
                get {
                    return result.RayShip;
                }
                set {
                    SetRayShip (value);
                }
            }


            /// <summary>
            /// This stores the given RayShip, replacing any current one.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetRayShip (Game.WObjectStats.Types.RayShip value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasRayShip = true;
                result.rayShip_ = value;

                return this;
            }


            /// <summary>
            /// The given builder is built with Build, not BuildPartial, before it is stored.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetRayShip (Game.WObjectStats.Types.RayShip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasRayShip = true;
                result.rayShip_ = builderForValue.Build ();

                return this;
            }


            /// <summary>
            /// This combines the given RayShip with any stored non-default RayShip.
            /// </summary>
            public Game.WarpableObjectStats.Builder MergeRayShip (Game.WObjectStats.Types.RayShip value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                // Without a real stored value there is nothing to merge, and the given value is
                // stored directly.
                if (result.hasRayShip &&
                    result.rayShip_ != Game.WObjectStats.Types.RayShip.DefaultInstance) {
                    result.rayShip_ =
                                    Game.WObjectStats.Types.RayShip.CreateBuilder (result.rayShip_).MergeFrom (value).BuildPartial ();
                } else {
                    result.rayShip_ = value;
                }

                result.hasRayShip = true;
                return this;
            }


            /// <summary>
            /// This clears RayShip's flag and value.
            /// </summary>
            public Game.WarpableObjectStats.Builder ClearRayShip () {
                PrepareBuilder ();
                result.hasRayShip = false;
                result.rayShip_ = null;

                return this;
            }
            #endregion

            #region RocketFrigateExtends

            /// <summary>
            /// This reports the RocketFrigate presence flag that MergeFrom and the setters
            /// maintain.
            /// </summary>
            public bool HasRocketFrigate {
                get {
                    return result.hasRocketFrigate;
                }
            }

            /// <summary>
            /// The setter used by MergeFrom's tag 114 case forwards to SetRocketFrigate.
            /// </summary>
            public Game.WObjectStats.Types.RocketFrigate RocketFrigate {
                get {
                    return result.RocketFrigate;
                }
                set {
                    SetRocketFrigate (value);
                }
            }


            /// <summary>
            /// This stores the given RocketFrigate after the null check, replacing any earlier
            /// value.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetRocketFrigate (Game.WObjectStats.Types.RocketFrigate value) {
                pb::ThrowHelper.ThrowIfNull (value, "value");
                PrepareBuilder ();
                result.hasRocketFrigate = true;
                result.rocketFrigate_ = value;

                return this;
            }


            /// <summary>
            /// The builder is built with Build before it is stored. The flag and the field are
            /// updated together.
            /// </summary>
            public Game.WarpableObjectStats.Builder SetRocketFrigate (Game.WObjectStats.Types.RocketFrigate.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull (builderForValue, "builderForValue");
                PrepareBuilder ();
                result.hasRocketFrigate = true;
                result.rocketFrigate_ = builderForValue.Build ();

                return this;
            }

            #endregion

            #endregion
          }
        }
        #endregion
    }
}
