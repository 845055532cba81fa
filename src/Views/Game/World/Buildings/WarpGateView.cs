/*
 * Warp gate view. It builds the owned-object view part, then plays warp particles at the gate
 * whenever an owned object on the same team as the gate's owner warps anywhere in the world.
 */
using System;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game;
using game_general.Models.Game.Events;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Assertions;

namespace game_general.Views.Game.World.Buildings {
  [UsedImplicitly]
  class WarpGateView : WObjectView<WarpGateInstanceBinding> {
    public WarpGateView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, WarpGate warpGate, OwnerColorer colorer, Transform cameraT,
      Transform parent, WarpGateBinding prefab
    ) : base(strings, warpGate, parent, prefab, world, owned(ownedObjectData, world, game, warpGate, colorer, a => a.ownedObj, cameraT)) {
      {
        // The subscription is tracked so it ends with the view; otherwise the global
        // warp stream would keep calling into a destroyed binding.
        track(
          world.warpEvtInvoked.subscribe(a =>
            F.opt(a.obj as IOwnedObj).each(o => {
              // Both owners are read when the event fires, so an ownership change after
              // construction is taken into account.
              if (game.teamFor(o.ownedObj.owner.value) == game.teamFor(warpGate.ownedObj.owner.value)) {
                // The cast needs warpingPartices to be a GameObject prefab. The clone starts at
                // the gate's current position and rotation.
                var go = (GameObject) UnityEngine.Object.Instantiate(
                  binding.warpingPartices, binding.transform.position, binding.transform.rotation
                );
                // Passing true keeps that spawn pose while attaching the particles under the gate.
                go.transform.SetParent(binding.transform, true);
              }
            })
          )
        );
      }
    }
  }
}
