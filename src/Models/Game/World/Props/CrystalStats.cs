/*
 * Holds the single base world-object stats block of a crystal, set once in the constructor through
 * a private setter.
 */
namespace game_general.Models.Game.World.Props {
    class CrystalStats : IWObjectStats {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      WObjectStatsPart _wObject;
      public WObjectStatsPart wObject {
        get => _wObject;
        private set => _wObject = value;
      }

      public CrystalStats(WObjectStatsPart wObject) {
        this.wObject = wObject;
      }
    }
}
