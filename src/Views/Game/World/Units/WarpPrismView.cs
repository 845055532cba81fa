using JetBrains.Annotations;

namespace game_general.Views.Game.World.Units {
  /// <summary>
  /// Only fixes the binding type to WarpPrismInstanceBinding. Unity instantiates it through
  /// reflection, which is why it is marked UsedImplicitly.
  /// </summary>
  [UsedImplicitly]
  class WarpPrismView : WObjectView<WarpPrismInstanceBinding> {
  }
}
