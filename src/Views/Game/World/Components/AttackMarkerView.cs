/*
 * Shows a fighter's attacks as a block bar. The maximum is read once from the fighter's stats when
 * the view is built, while attacks left and the bar colour follow their reactive values.
 */
using game_general.Models.Game.World;
using UnityEngine;

namespace game_general.Views.Game.World.Components {
  class AttackMarkerView : View<AttackMarkerInstanceBinding> {
    public AttackMarkerView(Canvas uiCanvas, AttackMarkerBinding prefab, IFighterObj obj, com.beltelor.TLPLib.Reactive.IRxVal<Color> colorObs)
    : base(uiCanvas, prefab) {
      binding.bar.maxActions = obj.fighterObj.stats.attacks;

      track(obj.fighterObj.attacksLeft.subscribe(a => binding.bar.activeActions = a));
      track(colorObs.subscribe(c => binding.bar.setColors(c)));
    }
  }
}
