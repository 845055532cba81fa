/*
 * Shows the waiting prefab on the UI canvas and writes each string from a status observable into
 * its status text.
 */
using System;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Startup;
using UnityEngine;

namespace game_general.Views.Misc {
  class WaitingView : View<WaitingInstanceBinding> {
    public WaitingView(Canvas uiCanvas, com.beltelor.TLPLib.Reactive.IObservable<string> statusText, WaitingBinding bindingPrefab) : base(uiCanvas, bindingPrefab) {
      track(statusText.subscribe(text => binding.status.text = text));
    }

    /// <summary>
    /// The string overload wraps the fixed text with RxRef.a and takes the canvas and prefab from
    /// deps.
    /// </summary>
    public WaitingView(string text, UnityDeps deps) : this(deps.uiCanvas, RxRef.a(text), deps.bindings.misc.waiting) {}
  }
}
