using JetBrains.Annotations;

namespace game_general.Views.Game.World.Units {
  /// <summary>
  /// Only fixes the binding type to GunshipInstanceBinding. Unity instantiates it through
  /// reflection, which is why it is marked UsedImplicitly.
  /// </summary>
  [UsedImplicitly]
  class GunshipView : WObjectView<GunshipInstanceBinding> {
  }
}
