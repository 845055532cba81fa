/*
 * Combined interfaces for owned objects that fight, move, or both.
 */
namespace game_general.Models.Game.World {
  interface IOwnedFighter : IOwnedObj, IFighterObj {}
  interface IOwnedMovable : IOwnedObj, IMovableObj {}
  interface IOwnedMovableFighter : IOwnedMovable, IOwnedFighter {}
}
