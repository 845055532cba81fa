/*
 * Wraps a warp effect binding in the generic View under a parent transform; this class adds only
 * its constructor.
 */
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;
using UnityEngine.Assertions;

namespace game_general.Views.Game.World.Combat {
  class WarpEffectView : View<WarpEffectInstanceBinding> {
    public WarpEffectView(Transform parent, WarpEffectBinding binding) : 
      base(parent, binding) { }
  }
}
