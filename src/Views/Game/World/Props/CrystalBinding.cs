/*
 * Holds the RockSO that CrystalView uses to scatter random parts under a crystal. CrystalBinding
 * hands itself out as the template for typed instance copies.
 */
using game_general.Annotations;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Props {
  public class CrystalInstanceBinding : PooledBinding {
    public RockSO so;

    /// <summary>
    /// Destroys the "Part" children added by RockSO.generate, so a reused instance starts with no
    /// parts before new ones are generated.
    /// </summary>
    public override void reset() { RockSO.removeParts(transform); }
  }

  public class CrystalBinding : CrystalInstanceBinding, IPooledPrefabBinding<CrystalInstanceBinding> {
    public CrystalInstanceBinding prefabBinding { get { return this; } }
    public CrystalInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
