/*
 * Pairs a block bar with its prefab. AttackMarkerBinding hands itself out as the template and
 * makes instance copies under a parent through PrefabBindingHack.doInstantiate, typed as
 * AttackMarkerInstanceBinding.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Components {
  public class AttackMarkerInstanceBinding : PooledBinding {
    public game_general.Utils.Behaviours.BlockBar bar;

    /// <summary>
    /// There is nothing to clear when an instance is reset.
    /// </summary>
    public override void reset() {}
  }

  public class AttackMarkerBinding : AttackMarkerInstanceBinding, IPooledPrefabBinding<AttackMarkerInstanceBinding> {
    public AttackMarkerInstanceBinding prefabBinding { get { return this; } }
    public AttackMarkerInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
