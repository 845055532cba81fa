/*
 * Instantiates the joining prefab under the UI canvas and exposes the clicks of its two buttons as
 * value-less observables.
 */
using System;
using com.beltelor.TLPLib.Binding;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views.Joining {
  class JoiningView : View<JoiningInstanceBinding> {
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> cancelJoin;
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> waitInBackground;

    public JoiningView(Canvas uiCanvas, JoiningBinding bindingPrefab) : base(uiCanvas, bindingPrefab) {
      cancelJoin = UGUIBind.clicksObservable(binding.cancel).discardValue();

      waitInBackground = UGUIBind.clicksObservable(binding.waitInBackground).discardValue();
      // On Windows standalone players the wait-in-background button is hidden, though its click
      // observable is still created above.
      if (Application.platform == RuntimePlatform.WindowsPlayer) {
        binding.waitInBackground.gameObject.SetActive(false);
      }
    }
  }
}
