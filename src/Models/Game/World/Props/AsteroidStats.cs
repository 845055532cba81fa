/*
 * Holds the single base world-object stats block of an asteroid, set once through a private
 * setter.
 */
namespace game_general.Models.Game.World.Props {
  class AsteroidStats : IWObjectStats {
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    WObjectStatsPart _wObject;
    public WObjectStatsPart wObject {
      get => _wObject;
      private set => _wObject = value;
    }

    public AsteroidStats(WObjectStatsPart wObject) {
      this.wObject = wObject;
    }
  }
}
