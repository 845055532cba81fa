/*
 * Contract for a selection to supply HUD actions and an optional contextual action for a player
 * and their reactive state.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.HUD;

namespace game_general.Models.Game.World {
  interface UserSelection {
    HudActions actions(Player player, IRxVal<PlayerState> rxState);
    Option<HudAction> contextualAction(
      Player player, IRxVal<PlayerState> rxState
    );
  }
}
