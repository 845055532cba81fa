/*
 * Lists why a HUD action can be unusable and declares actions with a reactive invalidity, empty
 * when usable, a double-click flag and a target-position test.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Extensions;

namespace game_general.Models.Game.HUD {
  enum HudActionInvalidity {
    NOT_IN_WARP_ZONE,
    NOT_ENOUGH_ACTIONS,
    NOT_ENOUGH_RESOURCES,
    NOT_ENOUGH_POPULATION,
    NOT_WARPED_IN,
    NO_ATTACKS_LEFT,
    ALREADY_AT_MAX_ATTACKS,
    NOT_YOUR_TURN
  }

  interface HudAction {
    IRxVal<Option<HudActionInvalidity>> invalidity { get; }
    bool doubleClickable { get; }
  }

  interface HudActionWithTarget : HudAction {
    bool isTargetAtPosition(Vect2 pos);
  }
}
