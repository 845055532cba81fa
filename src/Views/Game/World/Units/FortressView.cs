/*
 * Fortress view: hands the fortress model, prefab and parent to WObjectView, with owned, warpable,
 * movable and fighter parts attached.
 */
using JetBrains.Annotations;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Units;
using UnityEngine;

namespace game_general.Views.Game.World.Units {
  [UsedImplicitly]
  class FortressView : WObjectView<FortressInstanceBinding> {
    /// <summary>
    /// Each part helper gets a selector lambda that reads the matching member of the instance
    /// binding.
    /// </summary>
    public FortressView(
      LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, Fortress unit, OwnerColorer colorer, Transform cameraT, Transform parent,
      FortressBinding prefab
    ) : base(
      strings, unit, parent, prefab, world,
      owned(ownedObjectData, world, game, unit, colorer, b => b.ownedObj, cameraT),
      warpable(unit, b => b.warpable), movable(unit, b => b.movable), fighter(unit, b => b.fighter)
    ) { }
  }
}
