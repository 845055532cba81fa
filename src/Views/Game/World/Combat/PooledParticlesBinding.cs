using UnityEngine;

namespace game_general.Views.Game.World.Combat {
  /// <summary>
  /// A pooled particle effect that is its own prefab. Its particle systems play when the instance
  /// is activated; reset stops, clears and rewinds them for the next use.
  /// </summary>
  public class PooledParticlesBinding : PooledBinding, IPooledPrefabBinding<PooledParticlesBinding> {
    public PooledParticlesBinding prefabBinding { get { return this; } }
    public PooledParticlesBinding instantiate(Transform parent) { return this.doInstantiate(parent); }

    public override void reset() {
      foreach (var ps in GetComponentsInChildren<ParticleSystem>()) {
        ps.Stop();
        ps.Clear();
        ps.time = 0;
      }
    }
  }
}
