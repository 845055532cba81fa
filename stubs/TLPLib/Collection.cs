// Replacement for com.beltelor.TLPLib.Collection, written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;

namespace com.beltelor.TLPLib.Collection {
  /// <summary>A read-only list with at least one element; equal by elements.</summary>
  public class NonEmptyROC<A> : ReadOnlyCollection<A>, IEquatable<NonEmptyROC<A>> {
    public NonEmptyROC(IList<A> list) : base(list) {
      if (list.Count == 0) throw new ArgumentException("NonEmptyROC needs at least one element");
    }

    public A head => this[0];

    public bool Equals(NonEmptyROC<A> o) => o is not null && this.SequenceEqual(o);
    public override bool Equals(object o) => o is NonEmptyROC<A> n && Equals(n);
    public override int GetHashCode() {
      var h = new HashCode();
      foreach (var a in this) h.Add(a);
      return h.ToHashCode();
    }
    public override string ToString() => this.asString(false);
  }

  public static class NonEmptyROC {
    public static NonEmptyROC<A> a<A>(A a) => new NonEmptyROC<A>(new[] { a });
    public static Option<NonEmptyROC<A>> fromList<A>(List<A> list) =>
      list.Count == 0 ? default : new Option<NonEmptyROC<A>>(new NonEmptyROC<A>(list.ToArray()));
  }

  /// <summary>A read-only list with at least two elements.</summary>
  public class NonEmptyROC2<A> : NonEmptyROC<A> {
    public NonEmptyROC2(IList<A> list) : base(list) {
      if (list.Count < 2) throw new ArgumentException("NonEmptyROC2 needs at least two elements");
    }
  }

  public static class NonEmptyROC2 {
    public static NonEmptyROC2<A> a<A>(A head, NonEmptyROC<A> tail) {
      var l = new List<A>(tail.Count + 1) { head };
      l.AddRange(tail);
      return new NonEmptyROC2<A>(l.ToArray());
    }
  }

  /// <summary>A read-only dictionary.</summary>
  public class RoDict<K, V> : IEnumerable<KeyValuePair<K, V>> {
    readonly IDictionary<K, V> dict;
    public RoDict(IDictionary<K, V> dict) { this.dict = dict; }

    public V this[K key] => dict[key];
    public Option<V> get(K key) => dict.TryGetValue(key, out var v) ? new Option<V>(v) : default;
    public IEnumerable<K> keys => dict.Keys;
    public IEnumerable<V> values => dict.Values;
    public IEnumerable<KeyValuePair<K, V>> pairs => dict;
    public int Count => dict.Count;
    public bool isEmpty => dict.Count == 0;

    public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => dict.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public override string ToString() => $"RoDict{dict.asString(false)}";
  }

  public static class RoDict {
    public static RoDict<K, V> a<K, V>(IDictionary<K, V> dict) => new RoDict<K, V>(dict);
  }
}
