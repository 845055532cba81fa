/*
 * Builds the mode select screen on the UI canvas, hides the modes not offered, and turns button
 * clicks into GameMode values plus a separate tutorial click stream.
 */
using System;
using com.beltelor.TLPLib.Binding;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Management;
using static game_general.Models.PrefValues;
using UnityEngine;

namespace game_general.Views.ModeSelect {
  class ModeSelectView : View<ModeSelectInstanceBinding> {
    public readonly com.beltelor.TLPLib.Reactive.IObservable<GameMode> modeClicked;
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> tutarialClicked;

    public ModeSelectView(Canvas uiCanvas, ModeSelectBinding bindingPrefab)
    : base(uiCanvas, bindingPrefab) {
      // v22, ffa3 and ffa4 are always hidden, yet their clicks stay joined into modeClicked.
      binding.v22.gameObject.SetActive(false);
      binding.ffa3.gameObject.SetActive(false);
      binding.ffa4.gameObject.SetActive(false);
      // singlePlayer stays visible only when the stored showDevOptions preference reads true.
      if (!game_general.Models.PrefValues.Login.showDevOptions.read) {
        binding.singlePlayer.gameObject.SetActive(false);
      }
      // Each button maps to a GameMode built from two numbers, e.g. v11 gives (2, 1); join
      // combines the five streams into one.
      modeClicked =
        UGUIBind.clicksObservable(binding.singlePlayer).map(_ => new GameMode(1, 1)).join(
        UGUIBind.clicksObservable(binding.v11).map(_ => new GameMode(2, 1))).join(
        UGUIBind.clicksObservable(binding.v22).map(_ => new GameMode(2, 2))).join(
        UGUIBind.clicksObservable(binding.ffa3).map(_ => new GameMode(3, 1))).join(
        UGUIBind.clicksObservable(binding.ffa4).map(_ => new GameMode(4, 1)));
      tutarialClicked = UGUIBind.clicksObservable(binding.tutorial).discardValue();
    }
  }
}
