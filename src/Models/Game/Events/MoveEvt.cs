/*
 * Moves an object along a path and runs the instant events tied to points on it. The instance
 * Invoke moves to a single point with no events. The static Invoke handles multi-point paths.
 * Events fire as the position stream reaches their points. Events at the final point run only
 * after the animation succeeds, after the object is removed if its destination is not visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.View;
using game_general.Models.Game.World;

namespace game_general.Models.Game.Events {
  class MoveEvt : TimedEvent {
    /// <summary>
    /// A shared empty list of events, used by the single-step Invoke.
    /// </summary>
    static readonly IList<Tpl<Vect2, IList<InstantEvent>>> emptyList =
      new Tpl<Vect2, IList<InstantEvent>>[0];

    public readonly WObjID objId;
    public readonly Vect2 to;
    public readonly uint movesLeft;

    public MoveEvt(WObjID objId, Vect2 to, uint movesLeft) {
      this.objId = objId;
      this.to = to;
      this.movesLeft = movesLeft;
    }

    public override string ToString() {
      return $"MoveEvt[objId: {objId}, to: {to}, movesLeft: {movesLeft}]";
    }

    public override Future<Unit> Invoke(GameEventDeps deps) =>
      Invoke(deps, objId, NonEmptyROC.a(to), emptyList, movesLeft);

    public static Future<Unit> Invoke(
      GameEventDeps deps, WObjID id, NonEmptyROC<Vect2> path, IList<Tpl<Vect2, IList<InstantEvent>>> eventsAtPoints,
      uint movesLeft
    ) => deps.world.getObj<IMovableObj>(id)
      .fold(err => {
          Log.error($"Can't move object {id}: {err}");
          return instantEvt;
        }, o => focusedTurnFinishedAnimatedEvt(
          deps, new PathFocusTarget(o, path).focus(pan: true), () => {
            // If the last event group is at the path's final point, it is taken off eventsAtPoints
            // here. It then runs after the animation rather than from the position stream.
            var lastPointEvents = eventsAtPoints
              .last()
              .filter(t => t._1 == path.last().get)
              .map(t => {
                eventsAtPoints.RemoveAt(eventsAtPoints.Count - 1);
                return t._2;
              })
              .getOrElse(() => new InstantEvent[0]);

            var currentEventIdx = 0;

            // Runs the group at currentEventIdx and moves to the next one.
            Act doEvents = () => {
              var events = eventsAtPoints[currentEventIdx]._2;
              foreach (var evt in events) evt.Invoke(deps);
              currentEventIdx++;
            };

            o.movableObj.movement.value = Movement.fromAbsolute(movesLeft);
            o.movableObj.moving.value = true;
            o.setPosition(path).subscribe(v => {
              // A cell off the path, or one already passed, fires nothing.
              if (!path.Skip(currentEventIdx).Contains(v)) return;
              // Groups whose points were skipped run first. For groups at A, B and C, reaching B
              // runs A's group here and then B's group below.
              while (currentEventIdx < eventsAtPoints.Count && eventsAtPoints[currentEventIdx]._1 != v) {
                doEvents();
              }

              if (currentEventIdx < eventsAtPoints.Count) doEvents();
            }, () => { o.movableObj.moving.value = false; });
            return animatedEvt(deps).tap(f => f.onSuccess(__ => {
              // An object that ends outside the visible grid is removed before the final-point
              // events run.
              if (!deps.world.visibility.value.grid.Contains(path.Last())) {
                deps.world.remove(id);
              }

              foreach (var evt in lastPointEvents) evt.Invoke(deps);
            }));
          }
        )
      );
  }
}
