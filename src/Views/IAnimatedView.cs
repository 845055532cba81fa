using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views {
  /// <summary>
  /// A view that tracks how many animations are running so callers can wait until it is idle.
  /// </summary>
  interface IAnimatedView : IView {
    /** Fires when animations running changes (e.g. removed or added) */
    IRxVal<uint> animationsRunning { get; }
    /** Fires when animations added / removed, one tick per 1 animation added or removed. */
    IObservable<int> animationsRunningDiff { get; }
    /** Fires once all animations have been finished. */
    IObservable<Unit> animationsFinished { get; }
  }
}
