/*
 * Inspector references for an object that can warp: its warp state, its warp effect, and an
 * optional root transform for that effect.
 */
using game_general.Views.Game.World.Combat;
using game_general.Views.Game.World.Components;
using UnityEngine;

namespace game_general.Views.Game.World {
  public class WarpableObjBinding : Binding {
    public WarpStateBinding warpState;
    public WarpEffectBinding effect;

    [Header("Optional, defaults to this object")]
    public Transform rootObjectForWarpEffect;
  }
}
