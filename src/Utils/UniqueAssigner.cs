using System;
using System.Collections.Generic;

namespace game_general.Utils {
  /// <summary>
  /// Gives each key its own value from a list once and remembers it; outOfValues answers when the
  /// list is used up.
  /// </summary>
  abstract class UniqueAssigner<K, V> {
    protected readonly List<V> freeValues;
    readonly Dictionary<K, V> assigned = new Dictionary<K, V>();

    protected UniqueAssigner(IEnumerable<V> values) { freeValues = new List<V>(values); }

    protected abstract int pick();
    protected abstract V outOfValues(K key);

    public V valueFor(K key) {
      if (assigned.TryGetValue(key, out var existing)) return existing;
      if (freeValues.Count == 0) return outOfValues(key);
      var idx = pick();
      var value = freeValues[idx];
      freeValues.RemoveAt(idx);
      assigned[key] = value;
      return value;
    }
  }

  /// <summary>
  /// Values are handed out in list order.
  /// </summary>
  abstract class LinearUniqueAssigner<K, V> : UniqueAssigner<K, V> {
    protected LinearUniqueAssigner(IEnumerable<V> values) : base(values) {}
    protected override int pick() => 0;
  }

  /// <summary>
  /// Values are picked at random from the free ones.
  /// </summary>
  abstract class RandomUniqueAssigner<K, V> : UniqueAssigner<K, V> {
    static readonly Random rng = new Random();
    protected RandomUniqueAssigner(IEnumerable<V> values) : base(values) {}
    protected override int pick() => rng.Next(freeValues.Count);
  }
}
