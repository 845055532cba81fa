/*
 * Groups the warpable, owned, fighter and movable parts of a wasp for its view. WaspBinding hands
 * itself out as the template for typed instance copies.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Units {
  public class WaspInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public FighterBinding fighter;
    public MovableObjBinding movable;

    public override void reset() {}
  }

  public class WaspBinding : WaspInstanceBinding, IPooledPrefabBinding<WaspInstanceBinding> {
    public WaspInstanceBinding prefabBinding { get { return this; } }
    /// <summary>
    /// Copies are made under the given parent through PrefabBindingHack.doInstantiate.
    /// </summary>
    public WaspInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
