// Replacement for com.beltelor.TLPLib.Reactive (reactive values and dictionaries), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;

namespace com.beltelor.TLPLib.Reactive {
  /// <summary>A current value that is emitted at once on subscribe, then on every change (by Equals).</summary>
  public interface IRxVal<A> : IObservable<A> {
    A value { get; }
    new IRxVal<B> map<B>(Fn<A, B> f);
    IRxVal<B> flatMap<B>(Fn<A, IRxVal<B>> f);
    IRxVal<Tpl<A, B>> zip<B>(IRxVal<B> b);
    IRxVal<Tpl<A, B, C>> zip<B, C>(IRxVal<B> b, IRxVal<C> c);
    IRxVal<Tpl<A, B, C, D>> zip<B, C, D>(IRxVal<B> b, IRxVal<C> c, IRxVal<D> d);
    IRxVal<Tpl<A, B, C, D, E, G>> zip<B, C, D, E, G>(IRxVal<B> b, IRxVal<C> c, IRxVal<D> d, IRxVal<E> e, IRxVal<G> g);
    IObservable<Tpl<A, A>> changes();
  }

  public interface IRxRef<A> : IRxVal<A> {
    new A value { get; set; }
    IRxRef<B> comap<B>(Fn<A, B> mapper, Fn<B, A> comapper);
  }

  /// <summary>
  /// A value derived from sources: while it has observers it follows them and caches the value;
  /// without observers its value is computed on read.
  /// </summary>
  public class RxVal<A> : Observable<A>, IRxVal<A> {
    readonly Fn<A> compute;
    readonly Fn<Act<A>, ISubscription> subscribeToSources;
    protected readonly Subject<A> subject = new Subject<A>();
    ISubscription sourceSub;
    protected A current;
    bool hasCurrent;

    public RxVal(A value) : this(() => value, set => { set(value); return Subscription.empty; }) { }

    public RxVal(Fn<A> compute, Fn<Act<A>, ISubscription> subscribeToSources) {
      this.compute = compute;
      this.subscribeToSources = subscribeToSources;
    }

    public A value => read();
    protected virtual A read() => sourceSub != null && hasCurrent ? current : compute();

    protected void set(A a) {
      if (hasCurrent && EqualityComparer<A>.Default.Equals(current, a)) return;
      current = a;
      hasCurrent = true;
      subject.push(a);
    }

    public override ISubscription subscribe(IObserver<A> observer) {
      if (sourceSub == null) {
        hasCurrent = false;
        sourceSub = Subscription.empty;
        var s = subscribeToSources(set);
        if (sourceSub != null) sourceSub = s; else s.unsubscribe();
        if (!hasCurrent) { current = compute(); hasCurrent = true; }
      }
      var sub = subject.subscribe(observer);
      observer.push(value);
      return new Subscription(() => {
        sub.unsubscribe();
        if (subject.observerCount == 0 && sourceSub != null) {
          var s = sourceSub;
          sourceSub = null;
          s.unsubscribe();
        }
      });
    }

    public new IRxVal<B> map<B>(Fn<A, B> f) => new RxVal<B>(() => f(value), set => subscribe(a => set(f(a))));

    public IRxVal<B> flatMap<B>(Fn<A, IRxVal<B>> f) => new RxVal<B>(() => f(value).value, set => {
      ISubscription inner = null;
      var outer = subscribe(a => {
        inner?.unsubscribe();
        inner = f(a).subscribe(set);
      });
      return outer.andThen(() => inner?.unsubscribe());
    });

    public IRxVal<Tpl<A, B>> zip<B>(IRxVal<B> b) =>
      RxVal.combine(() => F.t(value, b.value), RxVal.ch(this), RxVal.ch(b));
    public IRxVal<Tpl<A, B, C>> zip<B, C>(IRxVal<B> b, IRxVal<C> c) =>
      RxVal.combine(() => F.t(value, b.value, c.value), RxVal.ch(this), RxVal.ch(b), RxVal.ch(c));
    public IRxVal<Tpl<A, B, C, D>> zip<B, C, D>(IRxVal<B> b, IRxVal<C> c, IRxVal<D> d) =>
      RxVal.combine(() => F.t(value, b.value, c.value, d.value), RxVal.ch(this), RxVal.ch(b), RxVal.ch(c), RxVal.ch(d));
    public IRxVal<Tpl<A, B, C, D, E, G>> zip<B, C, D, E, G>(
      IRxVal<B> b, IRxVal<C> c, IRxVal<D> d, IRxVal<E> e, IRxVal<G> g
    ) => RxVal.combine(
      () => F.t(value, b.value, c.value, d.value, e.value, g.value),
      RxVal.ch(this), RxVal.ch(b), RxVal.ch(c), RxVal.ch(d), RxVal.ch(e), RxVal.ch(g)
    );

    public IObservable<Tpl<A, A>> changes() => new Observable<Tpl<A, A>>(o => {
      Option<A> prev = default;
      return subscribe(a => {
        if (prev.isSome) o.push(F.t(prev.get, a));
        prev = a;
      });
    });

    public override string ToString() => $"RxVal({value})";
  }

  public class RxRef<A> : RxVal<A>, IRxRef<A> {
    public RxRef(A value) : base(value) { current = value; }

    protected override A read() => current;

    public new A value {
      get => current;
      set {
        if (EqualityComparer<A>.Default.Equals(current, value)) return;
        current = value;
        subject.push(value);
      }
    }

    public override ISubscription subscribe(IObserver<A> observer) {
      var sub = subject.subscribe(observer);
      observer.push(current);
      return sub;
    }

    public IRxRef<B> comap<B>(Fn<A, B> mapper, Fn<B, A> comapper) =>
      new MappedRxRef<B>(map(mapper), b => value = comapper(b));

    public override string ToString() => $"RxRef({current})";
  }

  /// <summary>Reads follow a derived value, writes go back to the source.</summary>
  class MappedRxRef<A> : RxVal<A>, IRxRef<A> {
    readonly IRxVal<A> source;
    readonly Act<A> write;

    public MappedRxRef(IRxVal<A> source, Act<A> write) : base(() => source.value, set => source.subscribe(set)) {
      this.source = source;
      this.write = write;
    }

    public new A value { get => source.value; set => write(value); }

    public IRxRef<B> comap<B>(Fn<A, B> mapper, Fn<B, A> comapper) =>
      new MappedRxRef<B>(map(mapper), b => value = comapper(b));
  }

  /// <summary>Holds the last value a stream pushed, following it while observed.</summary>
  class ObservedRxVal<A> : RxVal<A> {
    readonly IObservable<A> source;
    A last;
    ISubscription srcSub;

    public ObservedRxVal(IObservable<A> source, A initial) : base(initial) {
      this.source = source;
      last = initial;
    }

    protected override A read() => last;

    public override ISubscription subscribe(IObserver<A> observer) {
      if (srcSub == null) srcSub = source.subscribe(a => { if (!EqualityComparer<A>.Default.Equals(last, a)) { last = a; subject.push(a); } });
      var sub = subject.subscribe(observer);
      observer.push(last);
      return new Subscription(() => {
        sub.unsubscribe();
        if (subject.observerCount == 0 && srcSub != null) { srcSub.unsubscribe(); srcSub = null; }
      });
    }
  }

  public static class RxVal {
    public static IRxVal<A> a<A>(A value) => new RxVal<A>(value);
    public static IRxVal<A> cached<A>(A value) => new RxVal<A>(value);

    internal static Fn<Act, ISubscription> ch<A>(IObservable<A> o) => act => o.subscribe(_ => act());

    internal static IRxVal<R> combine<R>(Fn<R> compute, params Fn<Act, ISubscription>[] sources) =>
      new RxVal<R>(compute, set => {
        var all = Subscription.empty;
        foreach (var s in sources) all = all.join(s(() => set(compute())));
        return all;
      });

    public static IRxVal<Option<A>> extract<A>(Option<IRxVal<A>> opt) =>
      opt.fold(() => a(F.none<A>()), rx => rx.map(F.some));

    public static IRxVal<Option<B>> optFlatMap<A, B>(IRxVal<Option<A>> source, Fn<A, IRxVal<Option<B>>> f) =>
      source.flatMap(opt => opt.fold(() => a(F.none<B>()), f));

    public static IRxVal<Option<B>> optFlatMap<A, B>(IRxVal<Option<A>> source, Fn<A, IRxVal<B>> f) =>
      source.flatMap(opt => opt.fold(() => a(F.none<B>()), x => f(x).map(F.some)));

    public static IRxVal<Option<B>> optFlatMap<A, B>(IRxVal<Option<A>> source, Fn<A, Option<IRxVal<Option<B>>>> f) =>
      source.flatMap(opt => opt.flatMap(f).getOrElse(() => a(F.none<B>())));

    public static IRxVal<Option<B>> optMap<A, B>(IRxVal<Option<A>> source, Fn<A, B> f) =>
      source.map(opt => opt.map(f));
  }

  public static class RxRef {
    public static IRxRef<A> a<A>(A value) => new RxRef<A>(value);
  }

  public struct RxDictChange<V> {
    public readonly Option<V> removal, adding;
    public RxDictChange(Option<V> removal, Option<V> adding) { this.removal = removal; this.adding = adding; }
    public override string ToString() => $"RxDictChange(removal: {removal}, adding: {adding})";
  }

  public interface IRxDictObs<K, V> : IEnumerable<KeyValuePair<K, V>> {
    int Count { get; }
    IObservable<KeyValuePair<K, V>> keyAdded { get; }
    IObservable<KeyValuePair<K, V>> keyRemoved { get; }
    IObservable<KeyValuePair<K, RxDictChange<V>>> keyChanged { get; }
    Option<V> get(K key);
    string asString(bool newlines = true);
  }

  public interface IRxDict<K, V> : IDictionary<K, V>, IRxDictObs<K, V> {
    new int Count { get; }
  }

  /// <summary>A dictionary that tells of every key added, removed or replaced.</summary>
  public class RxDict<K, V> : IRxDict<K, V> {
    readonly Dictionary<K, V> dict = new Dictionary<K, V>();
    readonly Subject<KeyValuePair<K, V>> _keyAdded = new Subject<KeyValuePair<K, V>>();
    readonly Subject<KeyValuePair<K, V>> _keyRemoved = new Subject<KeyValuePair<K, V>>();
    readonly Subject<KeyValuePair<K, RxDictChange<V>>> _keyChanged = new Subject<KeyValuePair<K, RxDictChange<V>>>();

    public IObservable<KeyValuePair<K, V>> keyAdded => _keyAdded;
    public IObservable<KeyValuePair<K, V>> keyRemoved => _keyRemoved;
    public IObservable<KeyValuePair<K, RxDictChange<V>>> keyChanged => _keyChanged;

    public Option<V> get(K key) => dict.TryGetValue(key, out var v) ? new Option<V>(v) : default;
    public string asString(bool newlines = true) => IEnumerableExts.asString(dict, newlines);

    void added(K key, V value) {
      _keyAdded.push(new KeyValuePair<K, V>(key, value));
      _keyChanged.push(new KeyValuePair<K, RxDictChange<V>>(key, new RxDictChange<V>(default, value)));
    }

    public void Add(K key, V value) { dict.Add(key, value); added(key, value); }
    public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);

    public bool Remove(K key) {
      if (!dict.TryGetValue(key, out var v)) return false;
      dict.Remove(key);
      _keyRemoved.push(new KeyValuePair<K, V>(key, v));
      _keyChanged.push(new KeyValuePair<K, RxDictChange<V>>(key, new RxDictChange<V>(v, default)));
      return true;
    }
    public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

    public V this[K key] {
      get => dict[key];
      set {
        if (dict.TryGetValue(key, out var old)) {
          dict[key] = value;
          _keyRemoved.push(new KeyValuePair<K, V>(key, old));
          _keyAdded.push(new KeyValuePair<K, V>(key, value));
          _keyChanged.push(new KeyValuePair<K, RxDictChange<V>>(key, new RxDictChange<V>(old, value)));
        }
        else Add(key, value);
      }
    }

    public void Clear() { foreach (var k in new List<K>(dict.Keys)) Remove(k); }

    public ICollection<K> Keys => dict.Keys;
    public ICollection<V> Values => dict.Values;
    public int Count => dict.Count;
    public bool IsReadOnly => false;
    public bool ContainsKey(K key) => dict.ContainsKey(key);
    public bool TryGetValue(K key, out V value) => dict.TryGetValue(key, out value);
    public bool Contains(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) dict).Contains(item);
    public void CopyTo(KeyValuePair<K, V>[] array, int index) => ((ICollection<KeyValuePair<K, V>>) dict).CopyTo(array, index);
    public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => dict.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public override string ToString() => asString(false);
  }
}
