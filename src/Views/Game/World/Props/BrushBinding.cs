/*
 * Holds the edge pieces of a brush tile: top, right, bottom, left and a top-right corner, which
 * BrushView switches on and off. BrushBinding hands itself out as the template for typed instance
 * copies.
 */
using game_general.Annotations;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;

using UnityEngine;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Props {
  public class BrushInstanceBinding : PooledBinding {
    public GameObject top;
    public GameObject right;
    public GameObject bottom;
    public GameObject left;
    /// <summary>
    /// Corner piece, shown only when neighbour slots 0, 1 and 3 all hold a brush.
    /// </summary>
    public GameObject TopRight;

    public override void reset() {}
  }

  public class BrushBinding : BrushInstanceBinding, IPooledPrefabBinding<BrushInstanceBinding> {
    public BrushInstanceBinding prefabBinding { get { return this; } }
    public BrushInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
