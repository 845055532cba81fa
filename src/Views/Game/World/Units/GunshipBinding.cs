/*
 * Groups the warpable, owned, fighter and movable parts of a gunship for its view. GunshipBinding
 * hands itself out as the template for typed instance copies.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Units {
  public class GunshipInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public FighterBinding fighter;
    public MovableObjBinding movable;

    public override void reset() {}
  }

  public class GunshipBinding : GunshipInstanceBinding, IPooledPrefabBinding<GunshipInstanceBinding> {
    public GunshipInstanceBinding prefabBinding { get { return this; } }
    /// <summary>
    /// Copies are made under the given parent through PrefabBindingHack.doInstantiate.
    /// </summary>
    public GunshipInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
