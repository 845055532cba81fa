/*
 * Warp prism view: hands the prism model, prefab and parent to WObjectView, attaching owned,
 * warpable and movable parts but no fighter part.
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
  class WarpPrismView : WObjectView<WarpPrismInstanceBinding> {
    /// <summary>
    /// Each part helper gets a selector lambda that reads the matching member of the instance
    /// binding.
    /// </summary>
    public WarpPrismView(
      LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, WarpPrism unit, OwnerColorer colorer, Transform cameraT, Transform parent,
      WarpPrismBinding prefab
    ) : base(
      strings, unit, parent, prefab, world,
      owned(ownedObjectData, world, game, unit, colorer, b => b.ownedObj, cameraT),
      warpable(unit, b => b.warpable), movable(unit, b => b.movable)
    ) { }
  }
}
