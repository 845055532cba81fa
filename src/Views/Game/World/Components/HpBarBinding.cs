/*
 * Pairs an HP block bar with its prefab. HpBarBinding hands itself out as the template and makes
 * copies typed as HpBarInstanceBinding under a parent.
 */
using game_general.Annotations;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using UnityEngine;
using Extensions = com.beltelor.TLPLib.Extensions;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Components {
  public class HpBarBinding : HpBarInstanceBinding, IPooledPrefabBinding<HpBarInstanceBinding> {
    public HpBarInstanceBinding prefabBinding { get { return this; } }
    public HpBarInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
  public class HpBarInstanceBinding : PooledBinding {
    public BlockBar bar;

    /// <summary>
    /// Zeroing both counts leaves a reused bar empty until its new owner sets fresh values.
    /// </summary>
    public override void reset() {
      bar.activeActions = 0;
      bar.maxActions = 0;
    }
  }
}
