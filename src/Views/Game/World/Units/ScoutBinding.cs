/*
 * Groups the warpable, owned and movable parts of a scout for its view; a scout has no fighter
 * part. ScoutBinding hands itself out as the template for typed instance copies.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Units {
  public class ScoutInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public MovableObjBinding movable;

    public override void reset() {}
  }

  public class ScoutBinding : ScoutInstanceBinding, IPooledPrefabBinding<ScoutInstanceBinding> {
    public ScoutInstanceBinding prefabBinding { get { return this; } }
    /// <summary>
    /// Copies are made under the given parent through PrefabBindingHack.doInstantiate.
    /// </summary>
    public ScoutInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
