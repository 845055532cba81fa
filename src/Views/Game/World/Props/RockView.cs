/*
 * Builds a rock's world view by scattering random parts under its binding and then calling
 * setupColorsInShadow.
 */
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;
using Random = UnityEngine.Random;

namespace game_general.Views.Game.World.Props {
  class RockView : WObjectView<RockInstanceBinding> {
    public RockView(LocalizedStrings strings, WorldM world, Rock rock, Transform parent, RockBinding bindingPrefab)
    : base (
      strings, rock, parent, bindingPrefab, world, None._, None._, None._, None._
    ) {
      // Adds two or three new parts on each build. RockInstanceBinding.reset removes them again.
      binding.so.generate(binding.transform);
      setupColorsInShadow();
    }
  }
}
