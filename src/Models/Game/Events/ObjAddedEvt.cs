/*
 * A timed event that adds an object to the world, with focus on its position.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class ObjAddedEvt : TimedEvent {
    public readonly IWObject obj;
    public readonly WorldM.AddedReason reason;

    public ObjAddedEvt(IWObject obj, WorldM.AddedReason reason) {
      this.obj = obj;
      this.reason = reason;
    }

    public override string ToString() { return $"ObjAddedEvt[obj: {obj}, reason: {reason}]"; }

    /// <summary>
    /// This discards the object that invokeReturningObj returns.
    /// </summary>
    public override Future<Unit> Invoke(GameEventDeps deps) => invokeReturningObj(deps).map(_ => F.unit);

    /// <summary>
    /// If the id is not yet in the world, the object is added inside the focused animation. If the
    /// id already exists, an error is reported and the existing object is returned instead.
    /// </summary>
    public Future<IWObject> invokeReturningObj(GameEventDeps deps) => deps.world.getObj(obj.id).fold(
      () => focusedTurnFinishedAnimatedEvt(deps, new PositionFocusTarget(obj.position).focus(pan: true), () => {
        addToWorld(deps.world, obj);
        return Future.successful(obj);
      }),
      current => msgError(nameof(ObjAddedEvt), $"object already exists: {current}")
        .map(_ => current)
    );
  }
}
