/*
 * Base view that wraps a Binding component and owns a Tracker for its subscriptions and child
 * views. destroy disposes that tracker, then either hands a pooled binding back through its
 * release delegate or destroys a plain binding's GameObject, and returns an already completed
 * future.
 */
using System;
using game_general.Utils;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using Object = UnityEngine.Object;

namespace game_general.Views
{
    abstract class View : IView
    {
        public readonly Binding binding;
        public GameObject gameObject { get { return binding.gameObject; } }
        public Transform transform { get { return binding.transform; } }

        private readonly Tracker tracker = new Tracker();

        protected View(Binding binding) {
            this.binding = binding;
        }
        
        protected void track(ISubscription subscription) {
            tracker.track(subscription);
        }

        protected A addView<A>(A view) where A: IView {
            return tracker.addView(view);
        }

        public virtual Future<Unit> destroy() {
            tracker.Dispose();

            // Pooled bindings go back to their pool instead of being destroyed, so their
            // GameObject can be reused.
            F.opt(binding as PooledBinding).voidFold(
                () => Object.Destroy(binding.gameObject),
                a => a.release()
            );
            return Future.successful(F.unit);
        }
    }
}
