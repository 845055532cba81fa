/*
 * Holds how many actions an object gives, as a read-only count.
 */
namespace game_general.Models.Game.World {
  struct GivingActionsStatsPart {
    public readonly uint actionsGiven;

    public GivingActionsStatsPart(uint actionsGiven) {
      this.actionsGiven = actionsGiven;
    }
  }
}
