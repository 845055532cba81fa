using System;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game;
using game_general.Models.Game.Events;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Assertions;

namespace game_general.Views.Game.World.Buildings {
  /// <summary>
  /// Plays the warping particles on this gate whenever an object owned by the gate owner's team
  /// warps in anywhere.
  /// </summary>
  [UsedImplicitly]
  class WarpGateView : WObjectView<WarpGateInstanceBinding> {
    public override void init(Binding originalBinding, IEntity modelEntity) {
      // The base init must run first because it sets up container, model and binding, which are
      // all read below.
      base.init(originalBinding, modelEntity);

      var game = container.resolve<GameST>();
      // The cast throws if the model given to this view is not a WarpGate.
      var warpGate = (WarpGate) model;
      {
        // The subscription is handed to onDestroyed so it ends with the view; otherwise the global
        // warp stream would keep calling into a destroyed binding.
        onDestroyed(
          Evts.warpEvt.subscribe(a =>
            F.opt(a.obj as IOwnedObj).each(o => {
              // Owners are compared by team rather than directly, so a teammate's warp also
              // triggers this gate's effect.
              if (game.teamFor(o.ownedObj.owner.value) == game.teamFor(warpGate.ownedObj.owner.value)) {
                var go = (GameObject) UnityEngine.Object.Instantiate(
                  binding.warpingPartices, binding.transform.position, binding.transform.rotation
                );
                // Passing true keeps the world pose, so the effect stays where it spawned and is
                // then destroyed together with the gate.
                go.transform.SetParent(binding.transform, true);
              }
            })
          )
        );
      }
    }
  }
}
