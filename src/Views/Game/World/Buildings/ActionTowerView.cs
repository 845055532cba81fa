/*
 * Defines the pooled binding for an action tower and the view that gives it owner and warp
 * behaviour. The view hands the tower model, world, parent and prefab to its base class. It builds
 * the owned-object and warpable sub-bindings through selector lambdas that pick the matching field
 * off each instance.
 */
using System;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Concurrent;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using UnityEngine;
using Object = UnityEngine.Object;
using game_general.Utils;

namespace game_general.Views.Game.World.Buildings {
  public class ActionTowerInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public WarpableObjBinding warpableObj;

    /// <summary>
    /// There is nothing to reset here, because this class only holds two inspector-set sub-binding
    /// references.
    /// </summary>
    public override void reset() { }
  }

  public class ActionTowerBinding : ActionTowerInstanceBinding, IPooledPrefabBinding<ActionTowerInstanceBinding> {
    /// <summary>
    /// The prefab binding is its own prefab, so prefabBinding returns this.
    /// </summary>
    public ActionTowerInstanceBinding prefabBinding { get { return this; } }
    public ActionTowerInstanceBinding instantiate(Transform parent) {
      // instantiate passes the parent straight to doInstantiate.
      return this.doInstantiate(parent);
    }
  }

  class ActionTowerView : WObjectView<ActionTowerInstanceBinding> {
    public ActionTowerView(LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData, WorldM world, GameST game, ActionTower obj, OwnerColorer colorer, Transform cameraT, Transform parent, ActionTowerBinding prefab)
      : base(strings, obj, parent, prefab, world,
          ownedObjBinding: owned(ownedObjectData, world, game, obj, colorer, _ => _.ownedObj, cameraT),
          warpableObjBinding: warpable(obj, _ => _.warpableObj)
        ) {}
  }
}
