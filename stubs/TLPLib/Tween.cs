// Replacement for com.beltelor.TLPLib.Tween (tween futures over the GoKit stand-in), written from the project's calls.
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;

namespace com.beltelor.TLPLib.Tween {
  /// <summary>Builds a tween from a config that already carries the future's hooks.</summary>
  public delegate AbstractGoTween TweenFutureCreator(GoTweenConfig config);

  /// <summary>Completes when its tween completes, or when it is destroyed.</summary>
  public interface ITweenFuture : Future<Unit> {
    void destroy();
  }

  class TweenFutureImpl : Promise<Unit>, ITweenFuture {
    readonly AbstractGoTween tween;

    public TweenFutureImpl(AbstractGoTween tween) {
      this.tween = tween;
      if (tween == null || tween.state == GoTweenState.Complete || tween.state == GoTweenState.Destroyed)
        tryComplete(new Try<Unit>(F.unit));
      else tween.setOnCompleteHandler(_ => tryComplete(new Try<Unit>(F.unit)));
    }

    public void destroy() {
      tween?.destroy();
      tryComplete(new Try<Unit>(F.unit));
    }
  }

  public static class TweenFuture {
    public static ITweenFuture a(TweenFutureCreator creator) => a(creator(new GoTweenConfig()));
    public static ITweenFuture a(AbstractGoTween tween) => new TweenFutureImpl(tween);
    public static ITweenFuture noTween => new TweenFutureImpl(null);
  }

  /// <summary>Samples a value on each check and fires once when it has passed its extreme.</summary>
  public class ThresholdChecker {
    /// <summary>The minimum has been passed when the value starts to grow.</summary>
    public static readonly Fn<float, float, bool> minimize = (previous, current) => current > previous;
    public static readonly Fn<float, float, bool> maximize = (previous, current) => current < previous;

    readonly Fn<float> getter;
    readonly Fn<float, float, bool> passed;
    readonly Act onReached;
    Option<float> last;
    bool fired;

    public ThresholdChecker(Fn<float> getter, Fn<float, float, bool> passed, Act onReached) {
      this.getter = getter;
      this.passed = passed;
      this.onReached = onReached;
    }

    public void check() {
      if (fired) return;
      var current = getter();
      if (last.isSome && passed(last.get, current)) { fired = true; onReached(); }
      last = current;
    }
  }

  /// <summary>A property that tweens can drive by name ("value").</summary>
  public class TF<A> {
    readonly Fn<A> getter;
    readonly Act<A> setter;
    public TF(Fn<A> getter, Act<A> setter) { this.getter = getter; this.setter = setter; }
    public A value { get => getter(); set => setter(value); }
  }

  public static class TF {
    public static TF<A> a<A>(Fn<A> getter, Act<A> setter) => new TF<A>(getter, setter);
  }
}

namespace com.beltelor.TLPLib.Tween.Behaviours {
  using UnityEngine;

  /// <summary>An eased 0→1 progress over `duration`, driven by a paused GoKit tween.</summary>
  public class BaseTween : MonoBehaviour {
    public float duration = 0.3f;
    public GoEaseType easeType;
    AbstractGoTween _tween;

    public float progress { get; private set; }

    public AbstractGoTween tween {
      get {
        if (_tween == null) {
          _tween = Go.to(this, duration, new GoTweenConfig()
            .floatCallbackProp(v => progress = v, 0, 1)
            .setEaseType(easeType)
            .startPaused());
          _tween.autoRemoveOnComplete = false;
        }
        return _tween;
      }
    }

    public void play() => tween.play();
    public void playForward() => tween.playForward();
    public void playBackwards() => tween.playBackwards();
    public void restart() => tween.restart();
    void OnDestroy() => _tween?.destroy();
  }
}
