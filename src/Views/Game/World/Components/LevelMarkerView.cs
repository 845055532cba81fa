/*
 * Shows a fighter's level as an image and updates it whenever the level changes.
 */
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views.Game.World.Components {
  class LevelMarkerView : View<LevelMarkerInstanceBinding> {
    public LevelMarkerView(Canvas uiCanvas, LevelMarkerBinding prefab, IFighterObj obj)
    : base(uiCanvas, prefab) {
      track(obj.fighterObj.level.subscribe(
        a => {
          // Level 0 clears and hides the image, and any other level n shows levels[n - 1]. For
          // example, level 2 shows the second sprite.
          binding.image.sprite = a == 0 ? null : binding.levels[(int) a - 1];
          binding.image.enabled = a != 0;
        }
      ));
    }
  }
}
