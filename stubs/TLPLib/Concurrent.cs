// Replacement for com.beltelor.TLPLib.Concurrent (futures, main-thread queue, frame timers), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace com.beltelor.TLPLib.Concurrent {
  using com.beltelor.TLPLib.Reactive;
  public interface Future<A> {
    Option<Try<A>> value { get; }
    void onComplete(Act<Try<A>> f);
    void onSuccess(Act<A> f);
    Future<B> map<B>(Fn<A, B> f);
    Future<B> flatMap<B>(Fn<A, Future<B>> f);
    Future<A> tapComplete(Act<Try<A>> f);
  }

  /// <summary>Completes once, from any thread; callbacks run on the completing thread, or at once when already complete.</summary>
  public class Promise<A> : Future<A> {
    readonly object sync = new object();
    List<Act<Try<A>>> callbacks = new List<Act<Try<A>>>();
    Option<Try<A>> result;

    public Option<Try<A>> value { get { lock (sync) return result; } }

    public void completeSuccess(A a) => complete(new Try<A>(a));
    public void completeError(Exception e) => complete(new Try<A>(e));

    public bool tryComplete(Try<A> t) {
      List<Act<Try<A>>> toRun;
      lock (sync) {
        if (result.isSome) return false;
        result = new Option<Try<A>>(t);
        toRun = callbacks;
        callbacks = null;
      }
      foreach (var cb in toRun) cb(t);
      return true;
    }

    public void complete(Try<A> t) {
      if (!tryComplete(t)) throw new IllegalStateException($"Promise already completed with {value}, tried {t}");
    }

    public void onComplete(Act<Try<A>> f) {
      Try<A> t;
      lock (sync) {
        if (result.isEmpty) { callbacks.Add(f); return; }
        t = result.get;
      }
      f(t);
    }

    public void onSuccess(Act<A> f) => onComplete(t => t.voidFold(f, _ => { }));

    public Future<B> map<B>(Fn<A, B> f) {
      var p = new Promise<B>();
      onComplete(t => p.complete(t.map(f)));
      return p;
    }

    public Future<B> flatMap<B>(Fn<A, Future<B>> f) {
      var p = new Promise<B>();
      onComplete(t => t.voidFold(
        a => {
          Future<B> fb;
          try { fb = f(a); } catch (Exception e) { p.completeError(e); return; }
          fb.onComplete(tb => p.complete(tb));
        },
        e => p.completeError(e)
      ));
      return p;
    }

    public Future<A> tapComplete(Act<Try<A>> f) {
      var p = new Promise<A>();
      onComplete(t => { f(t); p.complete(t); });
      return p;
    }

    public override string ToString() => $"Future({value})";
  }

  public static class Future {
    public static Future<A> a<A>(Act<Promise<A>> body) {
      var p = new Promise<A>();
      body(p);
      return p;
    }

    public static Future<A> successful<A>(A a) {
      var p = new Promise<A>();
      p.completeSuccess(a);
      return p;
    }

    public static Future<Unit> successfulUnit => successful(F.unit);

    public static Future<A> unfullfiled<A>() => new Promise<A>();

    public static Future<Unit> withDelay(float seconds) =>
      a<Unit>(p => ASync.WithDelay(seconds, () => p.completeSuccess(F.unit)));

    public static Future<Unit> nextFrame() => a<Unit>(p => ASync.NextFrame(() => p.completeSuccess(F.unit)));

    /// <summary>Completes when all complete (with the first error, if any), discarding values.</summary>
    public static Future<Unit> sequenceDV<A>(params Future<A>[] futures) => a<Unit>(p => {
      var left = futures.Length;
      Exception error = null;
      if (left == 0) { p.completeSuccess(F.unit); return; }
      foreach (var f in futures) f.onComplete(t => {
        t.voidFold(_ => { }, e => error ??= e);
        if (Interlocked.Decrement(ref left) == 0) {
          if (error == null) p.completeSuccess(F.unit); else p.completeError(error);
        }
      });
    });
  }

  /// <summary>A frame-loop routine that can be stopped.</summary>
  public sealed class Coroutine {
    public bool stopped { get; private set; }
    public bool finished { get; internal set; }
    public void stop() => stopped = true;
  }

  public static class ASync {
    static readonly object sync = new object();
    static readonly List<Action> mainThreadQueue = new List<Action>();
    static int mainThreadId = -1;
    static ASyncRunner _runner;

    internal static readonly Subject<Unit> everyFrameSubject = new Subject<Unit>();
    static readonly Subject<Unit> lateUpdateSubject = new Subject<Unit>();
    static readonly Subject<bool> appPauseSubject = new Subject<bool>();
    static readonly Subject<Unit> appQuitSubject = new Subject<Unit>();

    public static IObservable<Unit> onLateUpdate => lateUpdateSubject;
    public static IObservable<bool> onAppPause => appPauseSubject;
    public static IObservable<Unit> onAppQuit => appQuitSubject;

    public static void init() { var _ = behaviour; Logger.LogViewer.listen(); }

    static bool onMainThread => mainThreadId == -1 || Thread.CurrentThread.ManagedThreadId == mainThreadId;

    /// <summary>The hidden, persistent behaviour whose frame messages drive this class.</summary>
    public static MonoBehaviour behaviour {
      get {
        if (_runner == null) {
          mainThreadId = Thread.CurrentThread.ManagedThreadId;
          var go = new GameObject("ASync runner");
          UnityEngine.Object.DontDestroyOnLoad(go);
          _runner = go.AddComponent<ASyncRunner>();
        }
        return _runner;
      }
    }

    public static Coroutine WithDelay(float seconds, Act act) => WithDelay(seconds, behaviour, act);

    public static Coroutine WithDelay(float seconds, MonoBehaviour behaviour, Act act) {
      var c = new Coroutine();
      behaviour.StartCoroutine(delayed(c, seconds, act));
      return c;
    }

    static IEnumerator delayed(Coroutine c, float seconds, Act act) {
      yield return new WaitForSeconds(seconds);
      if (!c.stopped) run(act);
      c.finished = true;
    }

    public static Coroutine NextFrame(Act act) {
      var c = new Coroutine();
      behaviour.StartCoroutine(nextFrame(c, act));
      return c;
    }

    static IEnumerator nextFrame(Coroutine c, Act act) {
      yield return null;
      if (!c.stopped) run(act);
      c.finished = true;
    }

    /// <summary>Calls the function each frame, from the next one on, while it returns true.</summary>
    public static Coroutine EveryFrame(Fn<bool> f) {
      var c = new Coroutine();
      behaviour.StartCoroutine(everyFrame(c, f));
      return c;
    }

    static IEnumerator everyFrame(Coroutine c, Fn<bool> f) {
      while (true) {
        yield return null;
        if (c.stopped) break;
        bool again;
        try { again = f(); } catch (Exception e) { Debug.LogException(e); again = false; }
        if (!again) break;
      }
      c.finished = true;
    }

    static void run(Act act) {
      try { act(); } catch (Exception e) { Debug.LogException(e); }
    }

    public static void OnMainThread(Act act) {
      lock (sync) mainThreadQueue.Add(() => act());
    }

    /// <summary>
    /// Runs the action on the main thread and waits for it (at once when called from the main
    /// thread). An exception is logged there, as the frame loop does.
    /// </summary>
    public static void OnMainThreadSync(Act act) {
      if (onMainThread) { act(); return; }
      using (var done = new ManualResetEventSlim()) {
        lock (sync) mainThreadQueue.Add(() => {
          try { act(); } finally { done.Set(); }
        });
        done.Wait();
      }
    }

    internal static void drainQueue() {
      while (true) {
        Action[] batch;
        lock (sync) {
          if (mainThreadQueue.Count == 0) return;
          batch = mainThreadQueue.ToArray();
          mainThreadQueue.Clear();
        }
        foreach (var a in batch) {
          try { a(); } catch (Exception e) { Debug.LogException(e); }
        }
      }
    }

    internal static void update() { drainQueue(); everyFrameSubject.push(F.unit); }
    internal static void lateUpdate() => lateUpdateSubject.push(F.unit);
    internal static void appPause(bool paused) => appPauseSubject.push(paused);
    internal static void appQuit() => appQuitSubject.push(F.unit);
  }

  class ASyncRunner : MonoBehaviour {
    void Update() => ASync.update();
    void LateUpdate() => ASync.lateUpdate();
    void OnApplicationPause(bool paused) => ASync.appPause(paused);
    void OnApplicationQuit() => ASync.appQuit();
  }
}
