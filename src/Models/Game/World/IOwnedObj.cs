/*
 * Owned world objects expose an owned part, and their stats an owned stats part.
 */
namespace game_general.Models.Game.World {
  interface IOwnedObj : IWObject {
    IOwnedObjStats ownedObjStats { get; }
    OwnedObjPart ownedObj { get; }
  }

  interface IOwnedObjStats : IWObjectStats {
    OwnedObjStatsPart ownedObj { get; }
  }
}
