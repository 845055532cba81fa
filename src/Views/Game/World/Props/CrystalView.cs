using game_general.Models;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Views.Game.World.Props {
  class CrystalView : WObjectView<CrystalInstanceBinding> {
    public CrystalView(
      LocalizedStrings strings, WorldM world, Crystal crystal,
      Transform parent, CrystalBinding bindingPrefab
    ) : base (
      strings, crystal, parent, bindingPrefab, world, None._, None._, None._, None._
    ) {
      // Adds new random parts every time it is built; reset() removes them when the binding goes
      // back to its pool.
      binding.so.generate(binding.transform);
    }
  }
}
