using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// A backdrop for the map; the prefab is its own binding.
  /// </summary>
  public class BackgroundBinding : Binding, IPrefabBinding<BackgroundBinding> {
    public BackgroundBinding prefabBinding { get { return this; } }
    public BackgroundBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  /// <summary>
  /// Places the chosen backdrop under parent and starts the star field in front of it.
  /// </summary>
  class BackgroundView : View<BackgroundBinding> {
    public BackgroundView(Transform parent, BackgroundBinding prefab, ParticleSystem starParticles)
      : base(parent, prefab) {
      starParticles.Play();
    }
  }
}
