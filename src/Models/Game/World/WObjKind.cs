/*
 * Object classes LIGHT, MEDIUM, ARMORED and STRUCTURE, numbered from zero.
 */
using JetBrains.Annotations;

namespace game_general.Models.Game.World {
  [PublicAPI]
  enum WObjKind {
    LIGHT, MEDIUM, ARMORED, STRUCTURE
  }
}
