/*
 * Pairs a movement marker image with its prefab. MovementMarkerBinding hands itself out as the
 * template and makes copies typed as MovementMarkerInstanceBinding under a parent.
 */
using game_general.Annotations;
using UnityEngine;
using UnityEngine.UI;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;
using Image = UnityEngine.UI.Image;

namespace game_general.Views.Game.World.Components {
  public class MovementMarkerInstanceBinding : PooledBinding {
    public Image image;

    /// <summary>
    /// There is nothing to clear when an instance is reset.
    /// </summary>
    public override void reset() {}
  }

  public class MovementMarkerBinding : MovementMarkerInstanceBinding, IPooledPrefabBinding<MovementMarkerInstanceBinding> {
    public MovementMarkerInstanceBinding prefabBinding { get { return this; } }
    public MovementMarkerInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
