/*
 * Movable world objects expose a movable part, and their stats a movable stats part.
 */
namespace game_general.Models.Game.World {
  interface IMovableObj : IWObject {
    MovableObjPart movableObj { get; }
  }

  interface IMovableObjStats : IWObjectStats {
    MovableObjStatsPart movableObj { get; }
  }
}
