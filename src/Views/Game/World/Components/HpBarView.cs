/*
 * Creates an HP bar view on the UI canvas from its prefab and subscribes to nothing itself.
 */
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views.Game.World.Components {
  class HpBarView : View<HpBarInstanceBinding> {
    public HpBarView(Canvas uiCanvas, HpBarBinding prefab)
    : base(uiCanvas, prefab) {}
  }
}
