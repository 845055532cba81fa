/*
 * Pairs a trail renderer and movement audio with their prefab. MoveTrailBinding hands itself out
 * as the template for typed instance copies under a parent.
 */
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Components {
  public class MoveTrailInstanceBinding : PooledBinding {
    public TrailRenderer trail;
    public AudioWithFade moveAudio;
    public float extendAudioAfterMoveSeconds;

    public override void reset() {}
    
    internal void Awake() {
      // Awake runs once per created instance. Each trail therefore gets its own material copy, and
      // MoveTrailView's colour change on one trail leaves the others alone.
      trail.material = new Material(trail.material);
    }
  }

  public class MoveTrailBinding : MoveTrailInstanceBinding, IPooledPrefabBinding<MoveTrailInstanceBinding> {
    public MoveTrailInstanceBinding prefabBinding { get { return this; } }
    public MoveTrailInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
