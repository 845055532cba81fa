/*
 * A timed event that sets an object's warp state to a new value while keeping its storage. If the
 * lookup fails, it returns msgError.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class WarpStateChangeEvt : TimedEvent {
    public readonly WObjID objId;
    public readonly uint newWarpState;

    public WarpStateChangeEvt(WObjID objId, uint newWarpState) {
      this.objId = objId;
      this.newWarpState = newWarpState;
    }
    
    public override string ToString() { return $"WarpStateChangeEvt[objId: {objId}, newWarpState: {newWarpState}]"; }

    public override Future<Unit> Invoke(GameEventDeps deps) => deps.world.getObj<IWarpableObj>(objId).fold(
      err => msgError("Can't update warp state", err),
      wObj => {
        var ws = wObj.warpableObj.warpState;
        // withValue keeps the current storage and sets only the value.
        Act update = () => ws.value = ws.value.withValue(newWarpState);
        // The event is animated only when the new value reaches a storage greater than 1. With
        // storage 3 and a new value of 3, the view focuses and waits 0.5 s. With storage 1 and a
        // new value of 1, or with a new value of 2, the update is instant.
        if (ws.value.storage > 1 && newWarpState == ws.value.storage)
          return focusedTurnFinishedAnimatedEvt(deps, new ObjectFocusTarget(wObj).focus(pan: true), () => {
            update();
            return Future.withDelay(0.5f);
          });
        else {
          update();
          return instantEvt;
        }
      }
    );
  }
}
