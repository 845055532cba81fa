/*
 * Pairs a level marker image and its sprite list with its prefab. LevelMarkerBinding hands itself
 * out as the template for the instance copies that LevelMarkerView fills.
 */
using System.Collections.Generic;
using game_general.Annotations;
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using UnityEngine.UI;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;
using Image = UnityEngine.UI.Image;

namespace game_general.Views.Game.World.Components {
  public class LevelMarkerInstanceBinding : PooledBinding {
    /// <summary>
    /// The sprite for level n sits at index n - 1, so the list needs one entry for each level that
    /// can be shown.
    /// </summary>
    public List<Sprite> levels;
    public Image image;

    public override void reset() {}
  }

  public class LevelMarkerBinding : LevelMarkerInstanceBinding, IPooledPrefabBinding<LevelMarkerInstanceBinding> {
    public LevelMarkerInstanceBinding prefabBinding { get { return this; } }
    public LevelMarkerInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
