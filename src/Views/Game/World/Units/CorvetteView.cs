/*
 * Builds the view for a corvette unit by giving the base world-object view the behaviours it
 * combines: ownership (using the colorer and camera transform), warping, movement and fighting.
 * Each behaviour is bound through a selector on the instance binding.
 */
using UnityEngine;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Units;
using game_general.Startup;
using game_general.Utils;

namespace game_general.Views.Game.World.Units {
  class CorvetteView : WObjectView<CorvetteInstanceBinding> {
    public CorvetteView(
      LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, Corvette unit, OwnerColorer colorer, Transform cameraT, Transform parent,
      CorvetteBinding prefab
    ) : base(
      strings, unit, parent, prefab, world,
      owned(ownedObjectData, world, game, unit, colorer, b => b.ownedObj, cameraT),
      warpable(unit, b => b.warpable), movable(unit, b => b.movable), fighter(unit, b => b.fighter)
    ) { }
  }
}
