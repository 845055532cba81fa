using System.Collections.Generic;

namespace game_general.Utils.Algorithms {
  /// <summary>
  /// Min-priority queue: Dequeue gives the entry with the lowest key.
  /// </summary>
  class PriorityQueue<K, V> {
    readonly System.Collections.Generic.PriorityQueue<KeyValuePair<K, V>, K> queue =
      new System.Collections.Generic.PriorityQueue<KeyValuePair<K, V>, K>();

    public bool IsEmpty => queue.Count == 0;

    public void Enqueue(K priority, V value) => queue.Enqueue(new KeyValuePair<K, V>(priority, value), priority);

    public KeyValuePair<K, V> Dequeue() => queue.Dequeue();
  }
}
