/*
 * Owned objects that give actions, whose stats add a giving-actions part.
 */
namespace game_general.Models.Game.World {
  interface IGivingActions : IOwnedObj {
    IGivingActionsStats givingActionsStats { get; }
  }

  interface IGivingActionsStats : IOwnedObjStats {
    GivingActionsStatsPart givingActions { get; }
  }
}
