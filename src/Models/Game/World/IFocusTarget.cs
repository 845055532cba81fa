/*
 * A focus target only has to supply its current WBounds.
 */
namespace game_general.Models.Game.World {
  interface IFocusTarget {
    WBounds bounds { get; }
  }
}
