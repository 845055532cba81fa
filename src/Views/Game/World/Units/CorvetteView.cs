using UnityEngine;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Unity;
using game_general.Models.Units;
using game_general.Models.Weapons;
using game_general.Startup;
using game_general.Utils;
using game_general.Views.Game.World.Units.Weapons;

namespace game_general.Views.Game.World.Units {
  /// <summary>
  /// Has no members of its own. All of its behaviour comes from WObjectView, typed with the
  /// corvette binding.
  /// </summary>
  class CorvetteView : WObjectView<CorvetteInstanceBinding> {
  }
}
