/*
 * Lets a warp effect prefab act as its own pooled prefab binding, so instantiate clones its object
 * under the given parent through doInstantiate.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Tween;
using game_general.Annotations;
using game_general.Views.Components;
using UnityEngine;

namespace game_general.Views.Game.World.Combat {
    public class WarpEffectBinding : WarpEffectInstanceBinding, IPooledPrefabBinding<WarpEffectInstanceBinding> {
        public WarpEffectInstanceBinding prefabBinding { get { return this; } }

        public WarpEffectInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }
    }
}
