// Stand-in for Smooth.Collections (Smooth.Foundations): the collection extension the game calls.
using System.Collections.Generic;

namespace Smooth.Collections {
  public static class ICollectionExtensions {
    public static ICollection<T> AddAll<T>(this ICollection<T> collection, IEnumerable<T> values) {
      foreach (var value in values) collection.Add(value);
      return collection;
    }
  }
}
