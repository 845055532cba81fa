/*
 * Groups the warpable, owned and movable parts of a warp prism for its view; it has no fighter
 * part. WarpPrismBinding hands itself out as the template for typed instance copies.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Units {
  public class WarpPrismInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public MovableObjBinding movable;

    public override void reset() {}
  }

  public class WarpPrismBinding : WarpPrismInstanceBinding, IPooledPrefabBinding<WarpPrismInstanceBinding> {
    public WarpPrismInstanceBinding prefabBinding { get { return this; } }
    /// <summary>
    /// Copies are made under the given parent through PrefabBindingHack.doInstantiate.
    /// </summary>
    public WarpPrismInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
