using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Reactive;
using game_general.Views;

namespace game_general.Utils {
  /// <summary>
  /// Holds subscriptions and views; Dispose unsubscribes the ones and destroys the others.
  /// </summary>
  public class Tracker : IDisposable {
    readonly List<ISubscription> subscriptions = new List<ISubscription>();
    readonly List<IView> views = new List<IView>();

    public void track(ISubscription subscription) { subscriptions.Add(subscription); }

    public A addView<A>(A view) where A : IView {
      views.Add(view);
      return view;
    }

    /// <summary>
    /// Stops tracking the view without destroying it, so another owner can take it over.
    /// </summary>
    public void untrackView(IView view) { views.Remove(view); }

    public void Dispose() {
      foreach (var s in subscriptions) s.unsubscribe();
      subscriptions.Clear();
      foreach (var v in views) v.destroy();
      views.Clear();
    }
  }
}
