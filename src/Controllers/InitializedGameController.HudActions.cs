using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Logger;
using game_general.Models.Game.HUD;

namespace game_general.Controllers {
    partial class InitializedGameController {
        /// <summary>
        /// An invalid action is reported; a valid one goes to the handler for its kind.
        /// </summary>
        void buttonClicked(HudAction action) {
            action.invalidity.value.voidFold(
                () => Match.matchVoid(action)
                    .doWhen((ShowBuyPanelHudAction a) => showWarpableGroup(a))
                    .doWhen((MoveAttackConfirmationAction a) => moveAttack(a))
                    .doWhen((BaseWarpObjHudAction a) => warpIn(a))
                    .doWhen((SpecialHudAction a) => specialAction(a))
                    .doWhen((AutoPassHudAction a) => toggleEndTurn(a))
                    .doWhen((CancelHudAction a) => onCancelAction(a))
                    .orElse(a => Log.error("Unhandled HUD action: " + a)),
                err => {
                    // The status feed's error first, so the HUD's worded message is the one left showing.
                    onInvalidAction(err);
                    invalidActionsObs.push(err);
                }
            );
        }
    }
}
