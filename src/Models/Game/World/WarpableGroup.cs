/*
 * Splits warpables into BUILDING and UNIT groups, the key HumanWarpables.itemsIn takes.
 */
using JetBrains.Annotations;

namespace game_general.Models.Game.World {
  [PublicAPI]
  enum WarpableGroup {
    BUILDING, UNIT
  }
}
