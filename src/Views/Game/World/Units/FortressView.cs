using JetBrains.Annotations;

namespace game_general.Views.Game.World.Units {
  /// <summary>
  /// Unity creates this view through reflection, so UsedImplicitly stops the unused-class warning.
  /// It adds nothing to WObjectView beyond fixing the binding type.
  /// </summary>
  [UsedImplicitly]
  class FortressView : WObjectView<FortressInstanceBinding> {
  }
}
