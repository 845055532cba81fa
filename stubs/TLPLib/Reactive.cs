// Replacement for com.beltelor.TLPLib.Reactive (observables, subjects, reactive values), written from the project's calls.
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace com.beltelor.TLPLib.Reactive {
  public interface ISubscription {
    bool isSubscribed { get; }
    void unsubscribe();
    ISubscription join(ISubscription other);
    ISubscription andThen(Act act);
  }

  public class Subscription : ISubscription {
    public static readonly ISubscription empty = new Subscription(() => { });
    Act onUnsubscribe;

    public Subscription(Act onUnsubscribe) { this.onUnsubscribe = onUnsubscribe; }

    public bool isSubscribed => onUnsubscribe != null;

    public void unsubscribe() {
      var a = onUnsubscribe;
      onUnsubscribe = null;
      a?.Invoke();
    }

    public ISubscription join(ISubscription other) => new Subscription(() => { unsubscribe(); other.unsubscribe(); });
    public ISubscription andThen(Act act) => new Subscription(() => { unsubscribe(); act(); });
  }

  public interface IObserver<A> {
    void push(A value);
    void finish();
  }

  public class Observer<A> : IObserver<A> {
    readonly Act<A> onPush;
    readonly Act onFinish;
    public Observer(Act<A> onPush, Act onFinish = null) { this.onPush = onPush; this.onFinish = onFinish; }
    public void push(A value) => onPush(value);
    public void finish() => onFinish?.Invoke();
  }

  public interface IObservable<A> {
    ISubscription subscribe(IObserver<A> observer);
    ISubscription subscribe(Act<A> onNext);
    ISubscription subscribe(Act<A> onNext, Act onFinish);
    IObservable<B> map<B>(Fn<A, B> f);
    IObservable<A> filter(Fn<A, bool> p);
    IObservable<B> collect<B>(Fn<A, Option<B>> f);
    IObservable<A> join(IObservable<A> other);
    IObservable<Unit> joinDiscard<B>(IObservable<B> other);
    IObservable<Unit> discardValue();
    IObservable<Tpl<A, B>> zip<B>(IObservable<B> other);
    IObservable<B> flatMap<B>(Fn<A, IObservable<B>> f);
    IRxVal<A> toRxVal(A initial);
    Future<A> toFuture();
    IObservable<A> changedValues(IEqualityComparer<A> comparer = null);
    IObservable<A> skip(int count);
    IObservable<A> oncePerFrame();
    IObservable<A> onceEvery(float seconds);
    IObservable<LinkedList<Tpl<A, float>>> withinTimeframe(int count, float seconds);
    IObservable<LinkedList<Tpl<A, float>>> timeBufferQueue(float seconds);
  }

  public static class Observable {
    public static IObservable<A> empty<A>() => Observable<A>.empty;

    /// <summary>Emits once a frame, from the frame loop's Update.</summary>
    public static IObservable<Unit> everyFrame { get { ASync.init(); return ASync.everyFrameSubject; } }

    /// <summary>The current touches, every frame.</summary>
    public static IObservable<List<Touch>> touches => everyFrame.map(_ => new List<Touch>(Input.touches));

    internal static float now => Time.realtimeSinceStartup;
  }

  public class Observable<A> : IObservable<A> {
    public static readonly IObservable<A> empty = new Observable<A>(_ => Subscription.empty);

    readonly Fn<IObserver<A>, ISubscription> onSubscribe;

    protected Observable() { }
    public Observable(Fn<IObserver<A>, ISubscription> onSubscribe) { this.onSubscribe = onSubscribe; }

    public virtual ISubscription subscribe(IObserver<A> observer) => onSubscribe(observer);
    public ISubscription subscribe(Act<A> onNext) => subscribe(new Observer<A>(onNext));
    public ISubscription subscribe(Act<A> onNext, Act onFinish) => subscribe(new Observer<A>(onNext, onFinish));

    public IObservable<B> map<B>(Fn<A, B> f) => new Observable<B>(o => subscribe(new Observer<A>(a => o.push(f(a)), o.finish)));

    public IObservable<A> filter(Fn<A, bool> p) => new Observable<A>(o => subscribe(new Observer<A>(a => { if (p(a)) o.push(a); }, o.finish)));

    public IObservable<B> collect<B>(Fn<A, Option<B>> f) =>
      new Observable<B>(o => subscribe(new Observer<A>(a => f(a).each(o.push), o.finish)));

    public IObservable<A> join(IObservable<A> other) =>
      new Observable<A>(o => subscribe(o.push).join(other.subscribe(o.push)));

    public IObservable<Unit> joinDiscard<B>(IObservable<B> other) => discardValue().join(other.discardValue());

    public IObservable<Unit> discardValue() => map(_ => F.unit);

    /// <summary>Combines the latest values of both, once each has one.</summary>
    public IObservable<Tpl<A, B>> zip<B>(IObservable<B> other) => new Observable<Tpl<A, B>>(o => {
      Option<A> la = default;
      Option<B> lb = default;
      var s1 = subscribe(a => { la = a; if (lb.isSome) o.push(F.t(a, lb.get)); });
      var s2 = other.subscribe(b => { lb = b; if (la.isSome) o.push(F.t(la.get, b)); });
      return s1.join(s2);
    });

    /// <summary>Follows the stream the newest value maps to.</summary>
    public IObservable<B> flatMap<B>(Fn<A, IObservable<B>> f) => new Observable<B>(o => {
      ISubscription inner = null;
      var outer = subscribe(a => {
        inner?.unsubscribe();
        inner = f(a).subscribe(o.push);
      });
      return outer.andThen(() => inner?.unsubscribe());
    });

    public IRxVal<A> toRxVal(A initial) => new ObservedRxVal<A>(this, initial);

    public Future<A> toFuture() {
      var p = new Promise<A>();
      ISubscription s = null;
      var done = false;
      s = subscribe(a => {
        if (done) return;
        done = true;
        s?.unsubscribe();
        p.completeSuccess(a);
      });
      if (done) s.unsubscribe();
      return p;
    }

    public IObservable<A> changedValues(IEqualityComparer<A> comparer = null) => new Observable<A>(o => {
      var cmp = comparer ?? EqualityComparer<A>.Default;
      Option<A> last = default;
      return subscribe(new Observer<A>(a => {
        if (last.isSome && cmp.Equals(last.get, a)) return;
        last = a;
        o.push(a);
      }, o.finish));
    });

    public IObservable<A> skip(int count) => new Observable<A>(o => {
      var left = count;
      return subscribe(new Observer<A>(a => { if (left > 0) left--; else o.push(a); }, o.finish));
    });

    /// <summary>Passes on at most the last value pushed in a frame, at that frame's LateUpdate.</summary>
    public IObservable<A> oncePerFrame() => new Observable<A>(o => {
      Option<A> pending = default;
      var s1 = subscribe(a => pending = a);
      var s2 = ASync.onLateUpdate.subscribe(_ => {
        if (pending.isEmpty) return;
        var a = pending.get;
        pending = default;
        o.push(a);
      });
      return s1.join(s2);
    });

    /// <summary>Passes a value on only if the last one passed was at least `seconds` ago.</summary>
    public IObservable<A> onceEvery(float seconds) => new Observable<A>(o => {
      var last = float.NegativeInfinity;
      return subscribe(a => {
        var now = Observable.now;
        if (now - last < seconds) return;
        last = now;
        o.push(a);
      });
    });

    /// <summary>Fires with the last `count` values when they all came within `seconds`, then starts over.</summary>
    public IObservable<LinkedList<Tpl<A, float>>> withinTimeframe(int count, float seconds) =>
      new Observable<LinkedList<Tpl<A, float>>>(o => {
        var list = new LinkedList<Tpl<A, float>>();
        return subscribe(a => {
          var now = Observable.now;
          list.AddLast(F.t(a, now));
          while (list.Count > count) list.RemoveFirst();
          if (list.Count == count && now - list.First.Value._2 <= seconds) {
            var found = new LinkedList<Tpl<A, float>>(list);
            list.Clear();
            o.push(found);
          }
        });
      });

    /// <summary>On every value, the values of the last `seconds` with their times.</summary>
    public IObservable<LinkedList<Tpl<A, float>>> timeBufferQueue(float seconds) =>
      new Observable<LinkedList<Tpl<A, float>>>(o => {
        var list = new LinkedList<Tpl<A, float>>();
        return subscribe(a => {
          var now = Observable.now;
          list.AddLast(F.t(a, now));
          while (now - list.First.Value._2 > seconds) list.RemoveFirst();
          o.push(list);
        });
      });
  }

  /// <summary>Hot: observers get only what is pushed after they subscribe.</summary>
  public class Subject<A> : Observable<A>, IObserver<A> {
    readonly object sync = new object();
    List<IObserver<A>> observers = new List<IObserver<A>>();
    bool finished;

    public int observerCount { get { lock (sync) return observers.Count; } }

    public override ISubscription subscribe(IObserver<A> observer) {
      lock (sync) {
        if (!finished) {
          observers = new List<IObserver<A>>(observers) { observer };
          return new Subscription(() => {
            lock (sync) {
              var copy = new List<IObserver<A>>(observers);
              copy.Remove(observer);
              observers = copy;
            }
          });
        }
      }
      observer.finish();
      return Subscription.empty;
    }

    public void push(A value) {
      List<IObserver<A>> current;
      lock (sync) { if (finished) return; current = observers; }
      foreach (var o in current) o.push(value);
    }

    public void finish() {
      List<IObserver<A>> current;
      lock (sync) {
        if (finished) return;
        finished = true;
        current = observers;
        observers = new List<IObserver<A>>();
      }
      foreach (var o in current) o.finish();
    }
  }
}
