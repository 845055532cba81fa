// Stand-in for the GoKit tween library: tweens advanced by the engine's frame loop (members the game calls).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public enum GoTweenState { Running, Paused, Complete, Destroyed }
public enum GoLoopType { RestartFromBeginning, PingPong }
public enum GoShakeType { Position, Scale, Eulers }

public static class Go {
  static readonly List<AbstractGoTween> tweens = new List<AbstractGoTween>();
  static GoRunner runner;

  public static GoTween to(object target, float duration, GoTweenConfig config) {
    var tween = new GoTween(target, duration, config);
    addTween(tween);
    return tween;
  }

  public static void addTween(AbstractGoTween tween) {
    if (tweens.Contains(tween)) return;
    if (runner == null) runner = new GameObject("GoKit").AddComponent<GoRunner>();
    tweens.Add(tween);
  }

  public static bool removeTween(AbstractGoTween tween) => tweens.Remove(tween);

  internal static void update(float deltaTime) {
    foreach (var t in tweens.ToArray()) {
      if (t.state == GoTweenState.Running) t.tick(deltaTime);
      if (t.state == GoTweenState.Destroyed || t.state == GoTweenState.Complete && t.autoRemoveOnComplete)
        tweens.Remove(t);
    }
  }
}

public class GoRunner : MonoBehaviour {
  /// <summary>
  /// Every tween here advances once a frame in Update, by Time.deltaTime. GoKit can also run a
  /// tween in LateUpdate, in FixedUpdate or on unscaled time, by its update type, and it scales
  /// each tween by that tween's own timeScale.
  /// </summary>
  void Update() { Go.update(Time.deltaTime); }
}

public abstract class AbstractGoTween {
  public GoTweenState state { get; protected set; } = GoTweenState.Paused;
  public float duration { get; protected set; }
  public int iterations = 1;
  public GoLoopType loopType;
  public bool autoRemoveOnComplete = true;
  public bool isReversed { get; protected set; }
  public float totalElapsedTime { get; protected set; }
  public float totalDuration => iterations < 0 ? float.PositiveInfinity : duration * iterations;
  internal bool inCollection;
  protected Action<AbstractGoTween> onInit, onBegin, onUpdate, onComplete;
  bool didInit, didBegin, completed;

  // Handlers add up, so that a caller's handler and a future waiting on the tween both run.
  public void setOnBeginHandler(Action<AbstractGoTween> handler) { onBegin += handler; }
  /// <summary>
  /// Unlike these, GoKit's own setOnBeginHandler and setOnCompleteHandler replace the stored
  /// handler.
  /// </summary>
  public void setOnCompleteHandler(Action<AbstractGoTween> handler) { onComplete += handler; }

  protected abstract void init();
  // Applies the tween at a time within one iteration (0..duration).
  protected abstract void apply(float time);

  internal void tick(float deltaTime) => goTo(totalElapsedTime + (isReversed ? -deltaTime : deltaTime));

  public void goTo(float time) {
    time = Mathf.Clamp(time, 0, totalDuration);
    if (completed && time == totalElapsedTime) return;
    completed = false;
    totalElapsedTime = time;
    if (!didInit) { didInit = true; init(); onInit?.Invoke(this); }
    if (!didBegin) { didBegin = true; onBegin?.Invoke(this); }
    applyAt(time);
    if (state == GoTweenState.Destroyed) return;
    onUpdate?.Invoke(this);
    if (!completed && (isReversed ? time <= 0 : time >= totalDuration)) {
      // A run that ends begins anew when played again, as onBegin handlers that open a panel expect.
      completed = true;
      didBegin = false;
      state = GoTweenState.Complete;
      onComplete?.Invoke(this);
    }
  }

  void applyAt(float time) {
    if (duration <= 0) { apply(isReversed ? 0 : duration); return; }
    var iteration = (int) (time / duration);
    var inIteration = time - iteration * duration;
    if (iterations >= 0 && iteration >= iterations) { iteration = iterations - 1; inIteration = duration; }
    apply(loopType == GoLoopType.PingPong && iteration % 2 == 1 ? duration - inIteration : inIteration);
  }

  public virtual void play() {
    if (state == GoTweenState.Destroyed) return;
    state = GoTweenState.Running;
    if (!inCollection) Go.addTween(this);
  }

  public virtual void pause() {
    if (state != GoTweenState.Destroyed) state = GoTweenState.Paused;
  }

  // Back to the start (the end when reversed), paused.
  public virtual void rewind(bool skipDelay = true) {
    // skipDelay is ignored because tweens in this stub have no delay. GoKit's rewind uses
    // skipDelay to decide whether the tween's delay runs again.
    pause();
    didBegin = completed = false;
    totalElapsedTime = isReversed && iterations >= 0 ? totalDuration : 0;
    if (didInit) applyAt(totalElapsedTime);
  }

  public void restart(bool skipDelay = true) {
    rewind(skipDelay);
    play();
  }

  public void playForward() { isReversed = false; play(); }
  public void playBackwards() { isReversed = true; play(); }

  public void complete() {
    if (iterations >= 0) goTo(isReversed ? 0 : totalDuration);
  }

  public virtual void destroy() {
    state = GoTweenState.Destroyed;
    Go.removeTween(this);
  }

  public IEnumerator waitForCompletion() {
    while (state != GoTweenState.Complete && state != GoTweenState.Destroyed) yield return null;
  }
}

public class GoTween : AbstractGoTween {
  public readonly object target;
  readonly GoTweenConfig config;
  readonly Func<float, float, float, float, float> ease;

  public GoTween(object target, float duration, GoTweenConfig config) {
    this.target = target;
    this.duration = duration;
    this.config = config;
    iterations = config.iterations;
    loopType = config.loopType;
    ease = GoTweenUtils.easeFunctionForType(config.easeType);
    onInit = config.onInitHandler;
    onBegin = config.onBeginHandler;
    onUpdate = config.onUpdateHandler;
    onComplete = config.onCompleteHandler;
    state = config.isPaused ? GoTweenState.Paused : GoTweenState.Running;
  }

  protected override void init() {
    foreach (var p in config.tweenProperties) p.init(target);
  }

  protected override void apply(float time) {
    // A target the engine has destroyed ends the tween.
    if (target is UnityEngine.Object o && o == null) { destroy(); return; }
    var factor = duration > 0 ? ease(time, 0, 1, duration) : 1;
    foreach (var p in config.tweenProperties) p.apply(factor, time >= duration);
  }
}

public abstract class AbstractGoTweenCollection : AbstractGoTween {
  readonly List<KeyValuePair<float, AbstractGoTween>> items = new List<KeyValuePair<float, AbstractGoTween>>();

  protected void add(float start, AbstractGoTween tween) {
    Go.removeTween(tween);
    tween.inCollection = true;
    items.Add(new KeyValuePair<float, AbstractGoTween>(start, tween));
    duration = Math.Max(duration, start + tween.totalDuration);
  }

  protected override void init() { }

  protected override void apply(float time) {
    foreach (var item in items)
      if (time >= item.Key || item.Value.totalElapsedTime > 0) item.Value.goTo(time - item.Key);
  }

  public override void rewind(bool skipDelay = true) {
    for (var i = items.Count - 1; i >= 0; i--) items[i].Value.rewind(skipDelay);
    base.rewind(skipDelay);
  }

  public override void destroy() {
    foreach (var item in items) item.Value.destroy();
    base.destroy();
  }
}

public class GoTweenChain : AbstractGoTweenCollection {
  public GoTweenChain append(AbstractGoTween tween) {
    add(duration, tween);
    return this;
  }

  public GoTweenChain appendDelay(float delay) {
    duration += delay;
    return this;
  }
}

public class GoTweenFlow : AbstractGoTweenCollection {
  public GoTweenFlow insert(float startTime, AbstractGoTween tween) {
    add(startTime, tween);
    return this;
  }
}
