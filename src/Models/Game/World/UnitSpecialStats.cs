/*
 * Small immutable stat parts, one holding an object's size and the other an unsigned count of
 * actions needed.
 */
namespace game_general.Models.Game.World {
  struct SizedObjStatsPart {
    public readonly Vect2 size;
    public SizedObjStatsPart(Vect2 size) { this.size = size; }
  }

  struct SpecialActionStatsPart {
    public readonly uint actionsNeeded;
    public SpecialActionStatsPart(uint actionsNeeded) { this.actionsNeeded = actionsNeeded; }
  }
}
