/*
 * Sized objects expose stats with a sized part; ISizedObj itself does not extend IWObject.
 */
namespace game_general.Models.Game.World {
  interface ISizedObj {
    ISizedObjStats sizedObjStats { get; }
  }

  interface ISizedObjStats : IWObjectStats {
    SizedObjStatsPart sizedObj { get; }
  }
}
