/*
 * Extends View with a reactive count of running animations, so a view can tell when its own tweens
 * and the tweens of its animated child views have all ended. Tweens passed to trackTween or
 * runTween add one to the count until their future completes. addView folds each animated child's
 * count into this one through includeAnimations. destroy throws while the count is above zero.
 */
using System;
using game_general.Views.Components;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using UnityEngine;

namespace game_general.Views
{
    abstract class AnimatedView<BindingType> : View<BindingType>, IAnimatedView
        where BindingType : Binding
    {
        protected readonly IRxRef<uint> _animationsRunning = RxRef.a(0u);

        public IRxVal<uint> animationsRunning { 
            get { return _animationsRunning; } 
        }
        public com.beltelor.TLPLib.Reactive.IObservable<int> animationsRunningDiff {
            // Each change becomes the second value minus the first; a uint change from 3 to 2
            // wraps on subtraction, and the cast turns it back into -1.
            get { return _animationsRunning.changes().map(t => (int) (t._2 - t._1)); } 
        }

        private readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> _animationsFinished;
        public com.beltelor.TLPLib.Reactive.IObservable<Unit> animationsFinished { 
            get { return _animationsFinished; } 
        }

        protected AnimatedView(BindingType binding) : base(binding) {
            _animationsFinished = zeroAnimationsRunning;
        }

        protected AnimatedView(Canvas uiCanvas, IPrefabBinding<BindingType> prefab) : base(uiCanvas, prefab) {
            _animationsFinished = zeroAnimationsRunning;
        }

        protected AnimatedView(Transform parent, IPrefabBinding<BindingType> prefab) : base(parent, prefab) {
            _animationsFinished = zeroAnimationsRunning;
        }

        protected A addView<A>(A view) where A: IView {
            base.addView<A>(view);
            // Only animated children are followed, and the subscription is tracked like this
            // view's other subscriptions.
            F.opt(view as IAnimatedView).each(aView => track(includeAnimations(aView)));
            return view;
        }

        protected ISubscription includeAnimations(IAnimatedView view) {
            // The child's current count is taken once here because afterwards only differences
            // arrive; a child already running 2 tweens adds 2.
            _animationsRunning.value += view.animationsRunning.value;
            return view.animationsRunningDiff.subscribe(diff => {
                var newValue = _animationsRunning.value + diff;
                // A total below zero means the counts fell out of step, so it throws instead of
                // letting the uint wrap.
                if (newValue < 0) throw new Exception(
                    $"Animations miscalculated! Previous: {_animationsRunning.value}, diff: {diff}, new: {newValue}"
                );
                _animationsRunning.value = (uint) newValue;
            });
        }

        protected FI trackTween<A, FI>(FI tf, string debugName) where FI: Future<A> {
            // The count goes up before the completion callback is registered, so a callback that
            // runs at once cannot take it below zero.
            _animationsRunning.value++;
            tf.onComplete(_ => _animationsRunning.value--);
            return tf;
        }

        protected Future<Unit> trackTween(Future<Unit> tf, string debugName) {
            return trackTween<Unit, Future<Unit>>(tf, debugName);
        }

        protected ITweenFuture trackTween(ITweenFuture tf, string debugName) {
            return trackTween<Unit, ITweenFuture>(tf, debugName);
        }

        protected ITweenFuture runTween(TweenFutureCreator creator, string debugName) {
            return trackTween(TweenFuture.a(creator), debugName);
        }

        protected ITweenFuture runTween(
            TweenBinding binding, object target, 
            string debugName, Fn<GoTweenConfig, GoTweenConfig> configurator
        ) {
            return runTween(cfg => Go.to(
                target, binding.duration, configurator(cfg.setEaseType(binding.easing))
            ), debugName);
        }

        /// <summary>
        /// Calls onSome for each Some and onNone for each None, and keeps the destroy action of the
        /// latest tween until that tween succeeds.
        /// </summary>
        protected static ISubscription withTween<A>(
            com.beltelor.TLPLib.Reactive.IObservable<Option<A>> optObs,
            Fn<A, ITweenFuture> onSome,
            Act onNone
        ) {
            var destroyTween = F.none<Act>();
            ITweenFuture lastTween = null;
            return optObs.subscribe(opt => opt.voidFold(
                () => {
                    destroyTween.each(a => a());
                    destroyTween = F.none<Act>();
                    onNone();
                },
                a => {
                    var tween = onSome(a);
                    destroyTween = F.some<Act>(tween.destroy);
                    lastTween = tween;
                    // The lastTween check stops an older tween's success from clearing a newer
                    // tween's destroy action, so a later None still stops the newer one.
                    tween.onSuccess(_ => { if (lastTween == tween) destroyTween = F.none<Act>(); });
                }
            ));
        }

        public override Future<Unit> destroy() {
            // Callers must wait for animationsFinished before destroying.
            if (animationsRunning.value != 0)
                throw new Exception($"#destroy() called while animations are running on {this}! anims={animationsRunning.value}");
            return base.destroy();
        }

        /// <summary>
        /// Calls to this method are dropped from builds where DEBUG is not defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        void debugLogAnimations() {
            track(animationsRunning.subscribe(cnt => Log.info($"{this} animations: {cnt}")));
            track(animationsFinished.subscribe(_ => Log.info($"{this} animations finished")));
        }

        private com.beltelor.TLPLib.Reactive.IObservable<Unit> zeroAnimationsRunning {
            // Emits Unit each time the count is reported as zero and discards the count itself.
            get { return animationsRunning.filter(cnt => cnt == 0).discardValue(); }
        }
    }
}
