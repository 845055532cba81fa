/*
 * A timed event that removes an object from the world. If the lookup fails, it returns msgError.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.View;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class ObjDestroyedEvt : TimedEvent {
    public readonly WObjID objId;
    public readonly WorldM.RemovedReason reason;

    public ObjDestroyedEvt(WObjID objId, WorldM.RemovedReason reason) {
      this.objId = objId;
      this.reason = reason;
    }

    public override string ToString() { return $"ObjDestroyedEvt[objId: {objId}, reason: {reason}]"; }

    public override Future<Unit> Invoke(GameEventDeps deps) => deps.world.getObjE(objId).fold(
      err => msgError("Can't destroy object", err),
      obj => {
        // Removal caused by visibility is instant and does not move the view. Any other reason
        // focuses on the object first and removes it inside that animation.
        if (reason == WorldM.RemovedReason.VISIBILITY) {
          deps.world.remove(obj.id);
          return instantEvt;
        }
        else {
          return focusedTurnFinishedAnimatedEvt(deps, new ObjectFocusTarget(obj).focus(pan: true), () => {
            deps.world.remove(obj.id);
            return instantEvt;
          });
        }
      }
    );
  }
}
