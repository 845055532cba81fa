/*
 * World objects with fighting expose a fighter part, and their stats expose a fighter stats part.
 */
namespace game_general.Models.Game.World {
  interface IFighterObj : IWObject {
    FighterObjPart fighterObj { get; }
    IFighterObjStats fighterObjStats { get; }
  }

  interface IFighterObjStats : IWObjectStats {
    FighterObjStatsPart fighterObj { get; }
  }
}
