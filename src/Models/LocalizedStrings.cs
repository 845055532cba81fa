/*
 * Holds localized display text as a Unity asset: serializable nested structs group game strings by
 * combat, props, buildings and units, and read-only properties expose them. Because the nested
 * types are structs, each property getter returns a copy, so changing the result leaves the
 * asset's data untouched.
 */
using System;
using com.beltelor.TLPLib.Annotations;
using UnityEngine;

namespace game_general.Models {
  public class LocalizedStrings : ScriptableObject {
    /// <summary>
    /// This private field stays serialized, so Unity fills it from the asset while other code reads
    /// it through the property.
    /// </summary>
    [SerializeField, UsedImplicitly] Game _game;
    public Game game { get { return _game; } }

    # region Data

    [Serializable]
    public struct Game {
      [SerializeField, UsedImplicitly] Combat _combat;
      [SerializeField, UsedImplicitly] Props _props;
      [SerializeField, UsedImplicitly] Buildings _buildings;
      [SerializeField, UsedImplicitly] Units _units;

      /// <summary>
      /// Unlike the struct members above, these two strings are public fields, so Unity serializes
      /// them and code reads them directly.
      /// </summary>
      [UsedImplicitly] public string 
        won,
        lost;

      public Combat combat { get { return _combat; } }
      public Props props { get { return _props; } }
      public Buildings buildings { get { return _buildings; } }
      public Units units { get { return _units; } }

      [Serializable]
      public struct Buildings {
        public WObjectStrings
          warpGate,
          extractor,
          laserTower,
          spawner,
          warpLinker,
          vpTower,
          populationTower,
          actionTower;
      }

      [Serializable]
      public struct Combat {
        public string criticalHitText;
      }

      [Serializable]
      public struct Props {
        public WObjectStrings
          asteroid,
          rock,
          crystal,
          brush;
      }

      [Serializable]
      public struct Units {
        public WObjectStrings
          corvette,
          wasp,
          scout,
          rayShip,
          rocketFrigate,
          gunship,
          fortress,
          warpPrism;
      }
    }

    #endregion
  }
}
